/*
 * Lets a driver mark the selected job, or every job in its group, as futile with a reason from a
 * fixed list. The chosen reason is kept in the shared App._pickerData, which the constructor
 * clears, and FinalSubmit reads it to post one "Futile" tracking record per job through V6Api.
 * Server errors show an alert, and a killed session sends the user to the login page.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using ZalbeTro.Interfaces;
using ZalbeTro.Models;
using ZalbeTro.RestApi;

namespace ZalbeTro.View;

public partial class JobFutilePage : ContentPage, BarcodeScanningDeviceListener
{
    /// <summary>
    /// The picker shows these strings in this order, and FinalSubmit sends the chosen string
    /// itself, not its index, as the reason.
    /// </summary>
    List<string> pickerdata = new List<string> {
       "Bad Weather", "Traffic Delays","Refused Delivery","Short freight","Address not found","Receiver not available","Other"
    };



    public JobFutilePage()
    {
        InitializeComponent();
        picker.ItemsSource = pickerdata;
        // Each job picks its own reason.
        App._pickerData = null;

    }



    void OnPickerSelectedIndexChanged(object sender, EventArgs e)
    {
        var picker = (Picker)sender;
        int selectedIndex = picker.SelectedIndex;

        // SelectedIndex is -1 when nothing is selected, so the last reason chosen here is kept.
        if (selectedIndex != -1)
        {
            App._pickerData = picker.Items[selectedIndex];
        }
    }
    void Arrow_OnTapped(object sender, EventArgs e)
    {
        picker.Focus();

    }


    async void DisplayItemDetails(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobDetailsSinglePage());
    }

    async void BackButton(object sender, EventArgs args)
    {
        // A group with more than one job goes to the group details page, and a single job goes to
        // the single details page.
        if(App._selectedJob.GroupJobs.Count > 1)
        {
            await Navigation.PushAsync(new JobDetailsGroupPage());
        }
        else
        {
            await Navigation.PushAsync(new JobDetailsSinglePage());
        }
    }



    public void OnScanBtnClicked(object sender, EventArgs e)
    {
        BarcodeScannerConnector.SoftScanTrigger();
    }
    public async void OnBarcodeScan(String barcode)
    {

    }

    async void FinalSubmit(object sender, EventArgs args)
    {
        // Null here means no reason has been picked since the page was built, because the
        // constructor clears the value.
        if (App._pickerData == null)
        {
            await DisplayAlert("Error", "Please select a reason", "OK");
            return;
        }
        try
        {
            if (App._selectedJob.JobsCount > 1)
            {
                // Records are posted one at a time for indexes 0 to JobsCount - 1, so GroupJobs
                // must hold at least JobsCount entries, and if a call throws partway, the records
                // already posted stay sent.
                for (int i = 0; i < App._selectedJob.JobsCount; i++)
                {
                    // RefNumber fills two arguments, and the notes entry is not sent.
                    Jobtrackings jobtracking = new Jobtrackings(Convert.ToInt32(App._selectedJob.GroupJobs[i].ConsignmentId), 0, "Futile", App.UserName, App._selectedJob.GroupJobs[i].RefNumber, App._pickerData, App._selectedJob.GroupJobs[i].RefNumber, null, null, App._selectedJob.GroupJobs[i].legId);
                    await V6Api.AddJobtrackings(jobtracking);
                }
            }
            else
            {
                Jobtrackings jobtracking = new Jobtrackings(Convert.ToInt32(App._selectedJob.GroupJobs[0].ConsignmentId), 0, "Futile", App.UserName, App._selectedJob.GroupJobs[0].RefNumber, App._pickerData, App._selectedJob.GroupJobs[0].RefNumber, null, null, App._selectedJob.GroupJobs[0].legId);
                await V6Api.AddJobtrackings(jobtracking);
            }
        }
        catch (Exception ex)
        {
            // Only an exception whose message is exactly "Session was killed" leads to the login
            // page, and any other failure, including a failed Convert.ToInt32 call, gets the
            // generic alert.
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
        }
    }
}

/*
 * Loads the manifest named in App._getJobs, merges the driver's jobs that share an address into
 * JobGroup rows for the list, and lets the driver start or complete the manifest or add
 * consignments by scanning. State is shared through App statics: _getJobs supplies the jobs and
 * manifest number, DisplayUI fills _manifestInfo for later use of manNo and docNo, and
 * _selectedJob passes the tapped row to the detail pages. Hardware scans reach OnBarcodeScan,
 * which posts the consignment, reloads the legs and rebuilds the list by calling DisplayUI again.
 * A server error with the message "Session was killed" sends the driver to LoginPage, and other
 * errors show a generic alert.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using EntityModel.DriverUIModel;
using ZalbeTro.RestApi;
using System.Data.SqlTypes;
using ZalbeTro.Interfaces;
using System.Net.Http;
using System.Linq;
using static Microsoft.Maui.ApplicationModel.Permissions;
using ZalbeTro.Models;
using System.Collections;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using System.Net.Http.Json;
using System.Globalization;

namespace ZalbeTro.View;

public partial class ManifestDetailsPage : ContentPage, BarcodeScanningDeviceListener
{
    public ManifestDetailsPage()
	{
		InitializeComponent();
        // Registering here lets the scanner connector deliver scans to this instance's
        // OnBarcodeScan.
        App.barcodeScanningDeviceListener = this;
        // DisplayUI is async void, so the constructor returns before the server call completes and
        // the list fills in later.
        DisplayUI();
    }

    private async void DisplayUI()
    {
        title.Text = $"Jobs - {App._getJobs.manifestNumber}";
        try
        {
            // The result is kept on App because ValidateBarcode and the start and finish handlers
            // read manNo and docNo from it; on failure the method returns before building the
            // list.
            App._manifestInfo = await V6Api.GetManifestDetails(App._getJobs.manifestNumber);
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            return;
        }
        // The start and finish handlers send statuses 1 and 2, so the start button is disabled
        // once the manifest has been started or completed.
        if (App._manifestInfo.ManifestStatus == 1 || App._manifestInfo.ManifestStatus == 2)
        {
            StartButton.BackgroundColor = Colors.LightGray;
            StartButton.IsEnabled = false;
        }
        else
        {
            StartButton.BackgroundColor = Colors.DarkBlue;
        }

        foreach (var job in App._getJobs.jobs)
        {
            // Any LegType other than "DELIVERY" takes the pickup fields.
            job.Address = job.LegType == "DELIVERY" ? job.DeliverToAddress + ", " + job.DeliverToSuburb: job.PickupAddress + ", " + job.PickupSuburb;
            job.Street = job.LegType == "DELIVERY" ? job.DeliverToAddress: job.PickupAddress;
            // Collapsing whitespace runs makes "1  Main St" and "1 Main St" group as one address.
            job.Address = Regex.Replace(job.Address, @"\s+", " ");
        }

        TextInfo textinfo = new CultureInfo("en-US", false).TextInfo;
        // Grouping ignores case, so jobs at the same address become one row, and groups keep the
        // order in which their addresses first appear.
        var groupedList = App._getJobs.jobs.GroupBy(x => x.Address.ToUpperInvariant()).Select(grp => grp.ToList());
        var groupedJobs = new List<JobGroup>();
        foreach (var group in groupedList)
        {
            var leg = group.Select(x => x.LegType).Distinct().ToList();
            var LegDisplay = LegDisplayString(leg, group.Count());
            // A multi-job row shows only the first two Ids, and a single job shows its Id and Ref.
            var IdDisplay = group.Count() > 1 ? $"Id:  {group[0].IdNumber} |  {group[1].IdNumber}" : $"Id:  {group[0].IdNumber} | Ref:  {group[0].RefNumber}";
            var ItemsImage = group.Count() > 1 ? null : "st_box.png";
            // Multi-job rows get a dark green marker and no item count; the leg colour is yellow
            // for "DP", orange for "D" and light green otherwise, for example "P".
            var job = new JobGroup(group[0].Street.Trim(), group[0].Suburb, LegDisplay, group.Count, textinfo.ToTitleCase(group[0].CustomerName.ToLower()),
                IdDisplay, group.Count() > 1 ? null :group[0].ItemsCountDisplay, group.Count() > 1 ? Colors.DarkGreen : Colors.White,
                LegDisplay == "DD" || LegDisplay == "PP" || LegDisplay == "DP" || LegDisplay == "PD" ? Colors.Yellow : LegDisplay == "D" ? Colors.Orange
                : Colors.LightGreen, ItemsImage, group);
            groupedJobs.Add(job);
        }

        JobGroupListView.ItemsSource = groupedJobs;
    }

    private async void backButton(object sender, EventArgs args)
    {
        // Both back handlers push a new list page rather than popping this one.
        await Navigation.PushAsync(new ManifestListTextPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new ManifestListTextPage());
    }

    private async void OnMapButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new ManifestListMapPage());
    }

    private async void StartAdding(object sender, EventArgs args)
    {
        await DisplayAlert("", "Do you want to add jobs? Please scan the consignment.", "OK");
    }

    private async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        activityIndicator.IsRunning = true;
        // The tapped row goes on App for the next page to read, and JobsCount picks the group or
        // single detail page.
        App._selectedJob = e.Item as JobGroup;
        if(App._selectedJob.JobsCount > 1)
        {
            await Navigation.PushAsync(new JobDetailsGroupPage());
            activityIndicator.IsRunning = false;
        }
        else
        {
            await Navigation.PushAsync(new JobDetailsSinglePage());
            activityIndicator.IsRunning = false;
        }
    }

    private void OnScanClicked(object sender, EventArgs args)
    {
        BarcodeScannerConnector.SoftScanTrigger();
    }

    public void OnBarcodeScan(string barcode)
    {
        ValidateBarcode(barcode);
    }

    /// <summary>
    /// Add the scanned consignment to the current manifest
    /// </summary>
    public async void ValidateBarcode(string barcode)
    {
        // Newlines that scanners append to the code are removed before it is sent.
        barcode = barcode.Replace("\n", "");
        activityIndicator.IsRunning = true;
        try
        {
            var numberNames = new Hashtable
                {
                    { "connoteNo", barcode },
                    { "manifestNo", App._getJobs.manifestNumber },
                };

            string jInput = JsonConvert.SerializeObject(numberNames);
            // The order matters: the consignment is added first, then the legs are reloaded with
            // the manifest's identifiers, and then DisplayUI refetches the details and rebuilds
            // the list.
            await V6Api.ManifestConsignmentLeg(jInput);

            App._getJobs = await V6Api.GetDriverLegs(App._manifestInfo.manNo, App._manifestInfo.docNo);

            this.DisplayUI();
            activityIndicator.IsRunning = false;
            await DisplayAlert("Success", "Successfully added Job", "OK");

        }
        catch (Exception e)
        {
            activityIndicator.IsRunning = false;
            // Square brackets are removed from the server's message before it is shown.
            await DisplayAlert("Error", e.Message.Replace("[", string.Empty).Replace("]", string.Empty), "OK");
        }
    }

    /// <summary>
    /// Builds one letter per leg type, in the given order; for example ["PICKUP", "DELIVERY"] gives
    /// "PD", which becomes "DP" so that mixed groups get the same code in either order.
    /// </summary>
    public string LegDisplayString(List<string> legs, int count)
    {
        string value = "";
        foreach (var leg in legs)
        {
            value += leg.ToUpper() == "DELIVERY" ? "D" : "P";
        }
        return value == "PD" ? "DP" :value;
    }

    private async void OnStartClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;

        bool answer = await this.DisplayAlert("Alert", "Do you want to start this manifest?", "Yes", "No");
        if (!answer)
        {
            activityIndicator.IsRunning = false;
            return;
        }

        // Status 1 marks the manifest as started; after success DisplayUI reloads it, which
        // disables the start button.
        var manifestInfo = new ManifestInfo(1, App._manifestInfo.manNo);

        try
        {
            await V6Api.AddManifestStatus(manifestInfo);
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            return;
        }

        this.DisplayUI();
        activityIndicator.IsRunning = false;
    }

    private async void OnFinishClicked(object sender, EventArgs args)
    {
        bool answer = await DisplayAlert("Alert", "Do you want to complete this manifest?", "Yes", "No");

        if (!answer)
            return;

        // Status 2 completes the manifest; on success nothing on the page is reloaded.
        var manifestInfo = new ManifestInfo(2, App._manifestInfo.manNo);

        try
        {
            await V6Api.AddManifestStatus(manifestInfo);
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            return;
        }
    }

    private async void jobItemsClicked(object sender, EventArgs args)
    {
        
    }

    private async void jobPalletsClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobPalletPage());
    }

    private async void jobWeightClicked(object sender, EventArgs args)
    {

    }
}

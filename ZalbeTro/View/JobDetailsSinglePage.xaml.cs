/*
 * Shows the job held in App._selectedJob and routes the user to its related pages. The constructor
 * copies the job's fields into labels and picks the contact phone, heading and frame colour by leg
 * type. It also makes the phone label dial when tapped and registers the page as
 * App.barcodeScanningDeviceListener. The button handlers push other pages, passing data through
 * static App fields: item details first fill App._ConsignmentItems, and photos first load
 * App._photos.
 */
using Microsoft.Maui.ApplicationModel.Communication;
using ZalbeTro.Interfaces;
using ZalbeTro.RestApi;
using System;

namespace ZalbeTro.View;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class JobDetailsSinglePage : ContentPage , BarcodeScanningDeviceListener
{
    Boolean _collapsed = true;

    public JobDetailsSinglePage()
	{
        
        InitializeComponent();
        BindingContext = this;
        // Each new instance overwrites the listener stored on App, so the most recently
        // constructed page holds it.
        App.barcodeScanningDeviceListener = this;
        title.Text = App._selectedJob.Customer;
        conRef.Text = App._selectedJob.JobId;
        legTypeDisplay.Text = App._selectedJob.LegDisplay;
        customer_name.Text = App._selectedJob.Customer;
        address.Text = App._selectedJob.Street;
        suburb.Text = App._selectedJob.Suburb;
        // Delivery legs ("D") show the receiver's phone and every other leg shows the sender's.
        // GroupJobs must have at least one entry, or this and later [0] lookups throw.
        string phonenum = App._selectedJob.LegDisplay == "D" ? App._selectedJob.GroupJobs[0].RecieverContactPhone : App._selectedJob.GroupJobs[0].SenderContactPhone;
        phone.Text = phonenum;
        instructions.Text = App._selectedJob.GroupJobs[0].SpecialInstructions ?? "";
        // Keeps the text before the first space, so "3 items" shows "3"; a value with no space is
        // kept whole.
        count.Text = App._selectedJob.ItemCount.Split(' ')[0];
        name.Text = App._selectedJob.LegDisplay == "D" ? "Delivery Details" : "Pickup Details";
        // "D" is orange, "P" light green, "LINEHAUL" light pink, and any other leg blue.
        frame.BackgroundColor = App._selectedJob.LegDisplay == "D" ? Colors.Orange : App._selectedJob.LegDisplay == "P" ? Colors.LightGreen : App._selectedJob.LegDisplay == "LINEHAUL" ? Colors.LightPink : Colors.Blue;

        TapGestureRecognizer tapnum = new TapGestureRecognizer();
        // The lambda captures phonenum, so a tap dials the number chosen when the page was built.
        tapnum.Tapped += (s, e) => {
            PlacePhoneCall(phonenum);
        };
        //add delegate to allow calling this number
        phone.GestureRecognizers.Add(tapnum);


        sender.Text = $"Sender : {App._selectedJob.GroupJobs[0].SenderName}";
        reciever.Text = $"Receiver : {App._selectedJob.GroupJobs[0].ReceiverName}";
    }

    /// <summary>
    /// Dialer failures are turned into alerts here, with the specific exception types caught before
    /// the general one.
    /// </summary>
    public async void PlacePhoneCall(String number) {
        try
        {
             PhoneDialer.Open(number);
        }
        catch (ArgumentNullException anEx)
        {
            // Number was null or white space
            await DisplayAlert("Error", "Invalid Number", "OK");
        }
        catch (FeatureNotSupportedException ex)
        {
            // Phone Dialer is not supported on this device.
            await DisplayAlert("Error", "Phone Dialer is not supported on this device", "OK");
        }
        catch (Exception ex)
        {
            // Other error has occurred.
            await DisplayAlert("Error", "Error dialing the number", "OK");
        }
    }

    //Goto Item Details like Dimention, weight, quantity
    private async void DisplayItemDetails(object sender, EventArgs args)
    {
        // Only items whose ConsignmentId equals the first group job's id, converted to int, are
        // stored before the item page opens.
        App._ConsignmentItems = App._getJobs.items.Where(x => x.ConsignmentId == Convert.ToInt32(App._selectedJob.GroupJobs[0].ConsignmentId)).ToList();
        await Navigation.PushAsync(new JobItemScanPage());
    }

    private async void BackButton(object sender, EventArgs args)
    {
        // Back pushes a fresh ManifestDetailsPage onto the stack rather than popping this page.
        await  Navigation.PushAsync(new ManifestDetailsPage());
    }
    

    private async void OnFinishClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobFinishSingleTypePage());
    }

    private async void OnFutileClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobFutilePage());
    }

    public void OnScanBtnClicked(object sender, EventArgs e)
    {
       BarcodeScannerConnector.SoftScanTrigger();
    }

    public void OnBarcodeScan(string barcode) { }

    private async void PhotosClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        // legId.Value throws when the leg has no id; that and a failed GetPhotos are reported and
        // the photo page is not opened.
        try
        {
            App._photos = await V6Api.GetPhotos(App._selectedJob.GroupJobs[0].legId.Value);
        }
        catch (Exception ex)
        {
            // The spinner is stopped on every failure path before any alert is shown.
            activityIndicator.IsRunning = false;
            // Session expiry is recognised only by this exact exception message; it opens
            // LoginPage instead of showing the generic server alert.
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            return;
        }
        // Reached only when GetPhotos succeeded, so App._photos holds the new result.
        activityIndicator.IsRunning = false;
        await Navigation.PushAsync(new JobPhotoPage());
    }

    private async void serviceClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobServicePage());
    }
    private async void alertClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobEnroutePage());
    }
}

/*
 * Runs the screen where a driver completes a pickup or delivery. It shows how many of the job's
 * items have been scanned, checks scanned barcodes against the job's consignment items, and sends
 * a final tracking record once a recipient name and a signature exist. The constructor registers
 * the page as the barcode listener, and LoadUI fills App._ConsignmentItems and the completed
 * count; ValidateBarcode relies on that list and makes the same grouped-or-single choice when it
 * refreshes the count. Server failures whose message is "Session was killed" open LoginPage, and
 * other failures show a generic error.
 */
using EntityModel.DriverUIModel;
using ZalbeTro.Interfaces;
using ZalbeTro.Models;
using System.Linq;
using static ZalbeTro.RestApi.V6Api;

namespace ZalbeTro.View;

public partial class JobFinishSingleTypePage : ContentPage, BarcodeScanningDeviceListener
{
    /// <summary>
    /// Sum of Items.Count() across every grouped job. It is filled only on LoadUI's grouped path
    /// and shown as the "of N" total.
    /// </summary>
    int totalCount = 0;
    public JobFinishSingleTypePage()
	{
		InitializeComponent();
        // Registering the page on App lets scanner input reach OnBarcodeScan. Any later assignment
        // to the same field replaces this page as the receiver.
        App.barcodeScanningDeviceListener = this;
        // Two counters are kept. The grouped path in LoadUI fills _groupItemsCompletedCount and
        // the single path fills _itemsCompletedCount. Both start at zero so a previous job's totals
        // never show.
        App._itemsCompletedCount = 0;
        App._groupItemsCompletedCount = 0;
        // LoadUI is async void, so the constructor returns before the counts arrive, and the
        // labels fill in when the server calls finish.
        LoadUI();
    }

    async void LoadUI()
    {
        // Starting from an empty list means barcodes are matched only against the items gathered
        // below for this job.
        App._ConsignmentItems = new List<JobItem>();
        // Legs shown as "D" or "DD" read as deliveries, and anything else as pickups.
        name.Text = ( App._selectedJob.LegDisplay == "D" ||  App._selectedJob.LegDisplay == "DD") ? "Delivered" : "Picked Up";
        name2.Text = (App._selectedJob.LegDisplay == "D" ||  App._selectedJob.LegDisplay == "DD") ? "Delivered items" : "Picked Up items";
        try
        {
            // The grouped path takes a "D" leg, or a "P" leg with two or more jobs. A "DD" leg
            // gets the delivery labels but takes the single path.
            if(App._selectedJob.LegDisplay == "D" || ( App._selectedJob.LegDisplay == "P" && App._selectedJob.JobsCount >= 2 ))
            {
                foreach (var job in App._selectedJob.GroupJobs)
                {
                    totalCount += job.Items.Count();
                    // Items come from the loaded jobs' item list, matched by each grouped job's
                    // consignment id converted to an int.
                    var items = App._getJobs.items.Where(x => x.ConsignmentId == Convert.ToInt32(job.ConsignmentId)).ToList();
                    App._ConsignmentItems.AddRange(items);
                }    

                countName2.Text = string.Format("{0} {1}", "of" , totalCount);

                // The loop runs by JobsCount and indexes GroupJobs directly, so GroupJobs must
                // hold at least JobsCount entries. For example, two legs reporting 3 and 2 scans
                // show 5 in entry2.
                for (var i = 0; i < App._selectedJob.JobsCount; i++)
                {
                    App._groupItemsCompletedCount += await GetItemScanCount(App._selectedJob.GroupJobs[i].legId.Value);

                }
                entry2.Text = App._groupItemsCompletedCount.ToString();
            }
            else
            {
                // Takes the text before the first space of ItemCount, so "4 items" shows as "of
                // 4".
                countName2.Text = string.Format("{0} {1}", "of", App._selectedJob.ItemCount.Split(' ')[0]);
                // Only the first grouped job's leg is counted, and only its consignment's items
                // are loaded.
                App._itemsCompletedCount = await GetItemScanCount(App._selectedJob.GroupJobs[0].legId.Value);
                App._ConsignmentItems = App._getJobs.items.Where(x => x.ConsignmentId == Convert.ToInt32(App._selectedJob.GroupJobs[0].ConsignmentId)).ToList();
                entry2.Text = App._itemsCompletedCount.ToString();

            }
        }
        catch (Exception ex)
        {
            // A failed count load is reported as the page's other server calls are.
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
        }

    }

    async void Signature(System.Object sender, EventArgs args)
    {
        try
        {
            activityIndicator.IsRunning = true;
            // An existing signature for the first leg is displayed. When the server returns null,
            // the capture page opens instead.
            var submittedSign = await GetSignature(App._selectedJob.GroupJobs[0].legId.Value);

            if (submittedSign != null)
            {
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new JobSignatureDisplayPage(submittedSign));
            }
            else
            {
   
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new JobSignatureCapturePage());
            }

        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            activityIndicator.IsRunning = false;
            return;
        }
       
    }

    async void PhotosClicked(System.Object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        try
        {
            // Photos are stored on App before navigation, and JobPhotoPage opens only when this
            // call succeeds.
            App._photos = await GetPhotos(App._selectedJob.GroupJobs[0].legId.Value);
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

        activityIndicator.IsRunning = false;
        await Navigation.PushAsync(new JobPhotoPage());
    }

    async void FinalSubmit(System.Object sender, EventArgs args)
    {
        // Only a null Text is rejected here, so an entry holding an empty string goes on.
        if(firstName.Text == null)
        {
            await DisplayAlert("Error", "Please enter recipient name", "OK");
            return;  
        }

        try
        {
            // The signature is fetched again rather than remembered, so one captured on
            // JobSignatureCapturePage counts once the server returns it.
            var sign = await GetSignature(App._selectedJob.GroupJobs[0].legId.Value);
            if(sign == null)
            {
                await DisplayAlert("Alert", "Signature is required", "OK");
                return;
            }
        
            // The two names are joined with no separator, so "Ann" and "Lee" become "AnnLee". With
            // no second name, the first name stands alone.
            string fullName = secondName.Text != null ? string.Format(firstName.Text + secondName.Text) : firstName.Text;
            // The "Final Submit" tracking is built for the first grouped job's consignment,
            // reference and leg, with the joined name among its values.
            Jobtrackings finalSubmitted = new Jobtrackings(Convert.ToInt32(App._selectedJob.GroupJobs[0].ConsignmentId), 0, "Final Submit",App.UserName, App._selectedJob.GroupJobs[0].RefNumber, fullName, App._selectedJob.GroupJobs[0].RefNumber, null, null, App._selectedJob.GroupJobs[0].legId);

            await AddJobtrackings(finalSubmitted);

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
        }
    }

    async void DisplayItemDetails(System.Object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobDetailsSinglePage());
    }

    async void ItemScanDisplay(System.Object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobItemScanPage());
    }


    async void BackButton(System.Object sender, EventArgs args)
    {
        // With more than one grouped job the button opens the group details page, otherwise the
        // single details page.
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
        // Starts a software-triggered scan. The result arrives through OnBarcodeScan because of
        // the listener registered in the constructor.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    public void OnBarcodeScan(string barcode)
    {
        ValidateBarcode(barcode);
    }
    public async void ValidateBarcode(string barcode)
    {
        activityIndicator.IsRunning = true;
        // Newline characters are removed so a scan ending in "\n" can still match a stored ScanId.
        barcode = barcode.Replace("\n", "");
        // A barcode matches an item by either its ScanId or its ScanId2.
        var scannedItem = App._ConsignmentItems.FirstOrDefault(x => x.ScanId.Equals(barcode) || x.ScanId2.Equals(barcode));

        if (scannedItem == null)
        {
            try
            {
                // For a barcode outside this job, the server lookup picks the message: null means
                // the barcode is unknown, and a result means it belongs to another job.
                var articleCon = await FindArticleWithNoManifest(barcode);
                
                if (articleCon == null)
                {
                    await DisplayAlert("Error", "Wrong item", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }

                await DisplayAlert("Error", "Item does not belong to this Job", "OK");

                activityIndicator.IsRunning = false;
                return;
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
        }

        // A repeat scan of the same item stops here, with no tracking and no count refresh.
        if(scannedItem.isScanned)
        {
            await DisplayAlert("Alert", "Item has already been scanned", "OK");
            activityIndicator.IsRunning = false;
            return;
        }
        // ItemScanned on the loaded jobs decides whether the scan is accepted, and false ends in
        // the "Wrong item" alert.
        bool result = App._getJobs.ItemScanned(barcode, App.UserName, "");

        if (result)
        {
            // The tracking goes to the grouped job that owns the scanned item.
            var job = App._selectedJob.GroupJobs.First(x => Convert.ToInt32(x.ConsignmentId) == scannedItem.ConsignmentId);
            Jobtrackings itemScanTracking = new Jobtrackings(Convert.ToInt32(job.ConsignmentId), 0, "Task Item Scan", App.UserName, barcode, job.LegType, job.RefNumber, null, App.UserName, job.legId);

            try
            {
                await AddJobtrackings(itemScanTracking);
                // The count is reloaded from the server for the same legs that LoadUI counted.
                if (App._selectedJob.LegDisplay == "D" || (App._selectedJob.LegDisplay == "P" && App._selectedJob.JobsCount >= 2))
                {
                    // The count is reset to zero before summing, otherwise the fresh per-leg
                    // counts would add onto the old total.
                    App._groupItemsCompletedCount = 0;
                    for (var i = 0; i < App._selectedJob.JobsCount; i++)
                        App._groupItemsCompletedCount += await GetItemScanCount(App._selectedJob.GroupJobs[i].legId.Value);
                    entry2.Text = App._groupItemsCompletedCount.ToString();
                }
                else
                {
                    App._itemsCompletedCount = await GetItemScanCount(App._selectedJob.GroupJobs[0].legId.Value);
                    entry2.Text = App._itemsCompletedCount.ToString();
                }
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
            }
            activityIndicator.IsRunning = false;
            
        }
        else
        {
            await DisplayAlert("Error", "Wrong item", "OK");
            activityIndicator.IsRunning = false;
        }
    }

    /// <summary>
    /// Thin wrapper that awaits the V6Api lookup for articles with no manifest and returns its
    /// result.
    /// </summary>
    private async Task<Jobtrackings> FindArticleWithNoManifest(string barcode)
    {
        return await GetArticlesWithNoManifest(barcode);
    }
}

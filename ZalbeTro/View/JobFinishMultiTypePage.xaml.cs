/*
 * Shows how many delivery and pickup items the selected grouped job has and how many are already
 * scanned, lets the driver scan item barcodes, and posts tracking entries to the server. The
 * constructor registers the page as the app's barcode listener and starts DisplayUI, which narrows
 * the consignment items to this group and sums per-leg scan counts from V6Api. Scans arrive
 * through OnBarcodeScan and go to ValidateBarcode, which matches them against
 * App._ConsignmentItems, marks them via App._getJobs, posts a tracking entry and reloads the
 * counts. The buttons open the signature, photo, detail and scan pages. FinalSubmit needs a
 * recipient name and a stored signature before it posts one entry per job. All shared state sits
 * in static App fields such as _selectedJob, _getJobs, _ConsignmentItems, _photos and UserName.
 */
using EntityModel.DriverUIModel;
using ZalbeTro.Interfaces;
using ZalbeTro.Models;
using ZalbeTro.RestApi;
using System.Security;

namespace ZalbeTro.View;

public partial class JobFinishMultiTypePage : ContentPage, BarcodeScanningDeviceListener
{
    #region ui pageSetup

    public JobFinishMultiTypePage()
	{


        InitializeComponent();
        // From here on, scans reported to App.barcodeScanningDeviceListener reach OnBarcodeScan on
        // this page, replacing any listener set before it.
        App.barcodeScanningDeviceListener = this;
        // DisplayUI is async void and is not awaited, so the constructor returns at once and the
        // labels fill in only after the server calls finish.
        this.DisplayUI();
    }

    private async void DisplayUI()
    {
        name.Text = "Delivered items";
        name2.Text = "Picked Up Items";
        int totalPickUpItems = 0;
        int totalDeliveryItems = 0;
        int totalDeliveryCompletedItems = 0;
        int totalPickUpCompletedItems = 0;
        // Keeps only the items whose ConsignmentId matches a job in the group, e.g. jobs with ids
        // "12" and "15" keep the items of consignments 12 and 15. ValidateBarcode searches only
        // this list, and each refresh rebuilds it.
        App._ConsignmentItems = App._getJobs.items.Where(x => App._selectedJob.GroupJobs.Any(j => x.ConsignmentId == Convert.ToInt32(j.ConsignmentId))).ToList();
        try
        {
            // Any leg type other than "P" counts as a delivery. For example, a P leg with 3 items
            // and 1 scanned plus a D leg with 2 items and 2 scanned shows deliveries "2 of 2" and
            // pickups "1 of 3".
            for (int i = 0; i < App._selectedJob.JobsCount; i++)
            {

                if (App._selectedJob.GroupJobs[i].LegTypeDisplay == "P")
                {
                    totalPickUpItems += App._selectedJob.GroupJobs[i].Items.Count();
                    // Scan counts are awaited one leg at a time, so a group of n jobs makes n
                    // calls in a row.
                    totalPickUpCompletedItems += await V6Api.GetItemScanCount((int)App._selectedJob.GroupJobs[i].legId);
                }
                else
                {
                    totalDeliveryItems += App._selectedJob.GroupJobs[i].Items.Count();
                    totalDeliveryCompletedItems += await V6Api.GetItemScanCount((int)App._selectedJob.GroupJobs[i].legId);
                }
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
            return;
        }
        // Totals go into the "of N" labels, and the completed counts go into the entries shown
        // beside them.
        countName.Text = string.Format("{0} {1}", "of", totalDeliveryItems);
        countName2.Text = string.Format("{0} {1}", "of", totalPickUpItems);
        entry.Text = totalDeliveryCompletedItems.ToString();
        entry2.Text = totalPickUpCompletedItems.ToString();

    }
    #endregion


    #region ui button clicks methods

    /// <summary>
    /// Signature button event to get or create a signature page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private async void Signature(object sender, EventArgs args)
    {
        try
        {
            activityIndicator.IsRunning = true;
            // The first job's leg id stands for the whole group. A stored signature is displayed,
            // and without one the capture page opens.
            var submittedSign = await V6Api.GetSignature((int)App._selectedJob.GroupJobs[0].legId);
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
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
            }
        }
    }

    /// <summary>
    /// Event fot getting and displaying all attached photos to a job
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private async void PhotosClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        try
        {
            // The photos are kept in App._photos before JobPhotoPage is pushed; on failure the
            // page is not opened.
            App._photos = await V6Api.GetPhotos((int)App._selectedJob.GroupJobs[0].legId);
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

    /// <summary>
    /// Event that shows a single jobs details
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private async void DisplayItemDetails(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobDetailsSinglePage());
    }

    /// <summary>
    /// Event to display item scan page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private async void ItemScanDisplay(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobItemScanPage());
    }

    /// <summary>
    /// Back event to move to the previous page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private async void BackButton(object sender, EventArgs args)
    {
        // A new page is pushed rather than the current one popped: the group details page when the
        // job holds more than one job, otherwise the single details page.
        if (App._selectedJob.GroupJobs.Count > 1)
            await Navigation.PushAsync(new JobDetailsGroupPage());
        else
            await Navigation.PushAsync(new JobDetailsSinglePage());

    }
    #endregion


    #region barcode events

    /// <summary>
    /// OnScanbtnClicked used to trigger the barcode scanner
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void OnScanBtnClicked(object sender, EventArgs e)
    {
        // Only starts the scan; the result comes back later through OnBarcodeScan.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    /// <summary>
    /// Even trigger once the barcode has been scanned
    /// </summary>
    /// <param name="barcode"></param>
    public void OnBarcodeScan(string barcode)
    {
        ValidateBarcode(barcode);
    }

    /// <summary>
    /// Method that validates the barcode and determines the steps to follow once the barcode has bee scanned
    /// </summary>
    /// <param name="barcode"></param>
    public async void ValidateBarcode(string barcode)
    {
        activityIndicator.IsRunning = true;
        // Removes every "\n" so that a line feed attached to the scan does not stop the comparison
        // with ScanId.
        barcode = barcode.Replace("\n", "");
        // A match on either ScanId or ScanId2 counts, and the first matching item wins.
        var scannedItem =
            App._ConsignmentItems.FirstOrDefault(x => x.ScanId.Equals(barcode) || x.ScanId2.Equals(barcode));
        if (scannedItem == null)
        {
            try
            {
                // Runs only when the barcode is not among this group's items. A null result is
                // shown as "Wrong item", and a found article as one that belongs to another job.
                var articleCon = await FindArticleWithNoManifest(barcode);
                if (articleCon == null)
                {
                    await DisplayAlert("Error", "Wrong item", "OK");
                    activityIndicator.IsRunning = false;
                }
                else
                {
                    await DisplayAlert("Error", "Item does not belong to this Job", "OK");
                    activityIndicator.IsRunning = false;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                }
            }

        }
        else
        {
            // An item already marked as scanned is only reported, and nothing is sent to the
            // server.
            if (scannedItem.isScanned)
            {
                await DisplayAlert("Alert", "Item has already been scanned", "OK");
                activityIndicator.IsRunning = false;
            }
            else
            {
                // The item is marked through App._getJobs before any server call, and a false
                // result is shown as "Wrong item".
                var result = App._getJobs.ItemScanned(barcode, App.UserName, "");
                if (result)
                {
                    
                    // The scanned item's ConsignmentId finds the owning job in the group, whose
                    // consignment, leg and reference go into the tracking entry.
                    Job connote = App._selectedJob.GroupJobs.Where(x => x.ConsignmentId == scannedItem.ConsignmentId).FirstOrDefault();
                    // The entry has type "Task Item Scan" and carries the scanned barcode with the
                    // owning job's leg type, reference number and leg id.
                    Jobtrackings jobtracking = new((int)connote.ConsignmentId, 0, "Task Item Scan",
                    App.UserName, barcode, connote.LegType, connote.RefNumber, null, App.UserName, connote.legId);
                    try
                    {
                        // If this call fails, the error is shown and the counts are not reloaded.
                        await V6Api.AddJobtrackings(jobtracking);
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
                    // Reloads the counts from the server and rebuilds App._ConsignmentItems. It is
                    // not awaited, so the indicator stops before the new numbers arrive.
                    DisplayUI();
                    activityIndicator.IsRunning = false;
                }
                else
                {
                    await DisplayAlert("Error", "Wrong item", "OK");
                    activityIndicator.IsRunning = false;
                }
               
            }

        }
    }
    #endregion

    /// <summary>
    /// Method to do a background call on a long running service
    /// </summary>
    /// <param name="barcode"></param>
    /// <returns></returns>
    private async Task<Jobtrackings> FindArticleWithNoManifest(string barcode)
    {
        // ValidateBarcode reads a null result as a barcode the server does not know.
        return await V6Api.GetArticlesWithNoManifest(barcode);
    }

    /// <summary>
    /// Event to perform an final submit with all the required documents
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private async void FinalSubmit(object sender, EventArgs args)
    {
        try
        {
            // Only a null Text stops the submit; an empty string passes this check.
            if (firstName.Text == null)
            {
                await DisplayAlert("Error", "Please enter recipient name",
               "OK");
                return;
            }
            else
            {
               // As with the Signature button, the signature is looked up on the first job's leg
               // only.
               var sign = await V6Api.GetSignature((int)App._selectedJob.GroupJobs[0].legId);
                if (sign == null)
                {
                    await DisplayAlert("Alert", "Signature is required", "OK");
                    return;
                }
            }

            // The two names are joined as they stand, so "Ann" and "Lee" give "AnnLee". With no
            // second name, the first name alone is used.
            string fullName = secondName.Text != null ? string.Format(firstName.Text + secondName.Text) : firstName.Text;
            // Adds one "Final Submit" entry per consignment in order. If one call fails, the entries
            // for the jobs after it are not sent and the failure is shown. No navigation follows.
            for (int i = 0; i < App._selectedJob.JobsCount; i++)
            {
                // Each entry carries the job's consignment id, reference number, leg id and the
                // recipient's full name.
                Jobtrackings jobtrackings = new(Convert.ToInt32(App._selectedJob.GroupJobs[i].ConsignmentId), 0, "Final Submit",
                App.UserName, App._selectedJob.GroupJobs[i].RefNumber, fullName, App._selectedJob.GroupJobs[i].RefNumber, null, null, App._selectedJob.GroupJobs[i].legId);
                await V6Api.AddJobtrackings(jobtrackings);
            }

        }
        catch (Exception ex)
        {
            // A lost session sends the driver to the login page, and any other failure shows the
            // general server message.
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

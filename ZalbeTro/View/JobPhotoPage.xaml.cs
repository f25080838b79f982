/*
 * Shows the photos already held in App._photos and lets the driver capture a new photo for the
 * selected job. A captured photo is read into memory, saved to the cache directory, and then sent
 * to V6Api as a "Task Photo" tracking record for each job in App._selectedJob. After the upload,
 * or when the user goes back, the page opens the multi-job or single-job finish page. Server
 * errors are shown in an alert, and a killed session sends the user to login.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ZalbeTro.Models;
using ZalbeTro.RestApi;

namespace ZalbeTro.View;

public partial class JobPhotoPage : ContentPage
{
	public JobPhotoPage()
	{
		InitializeComponent();
		GetUI();
    }

    /// <summary>
    /// Any failure while building or binding the list is swallowed, so the list may simply stay
    /// empty.
    /// </summary>
    private async void GetUI()
    {
        try
        {
            foreach (Jobtrackings item in App._photos)
            {
                // The factory makes a new MemoryStream over the stored bytes each time the image
                // is loaded, so every load reads from position zero.
                item.photo = ImageSource.FromStream(() => new MemoryStream(item.Image));
            }


            PhotoListView.ItemsSource = App._photos;
          
        }
        catch (Exception) { }
    }


    public async void ClickPhoto(object sender, EventArgs e)
    {
        try
        {
            // Nothing happens if capture is unsupported or the photo is null, for example when the
            // user cancels: nothing is uploaded and the page does not change.
            if (MediaPicker.Default.IsCaptureSupported)
            {

                var photo = await MediaPicker.Default.CapturePhotoAsync();

                if (photo != null)
                {
                    // save the file into local storage
                    string localFilePath = Path.Combine(FileSystem.CacheDirectory, photo.FileName);


                    using Stream sourceStream = await photo.OpenReadAsync();
                    // The bytes are read once, so the same array is written to the cache file and
                    // attached to every tracking record.
                    byte[] photoByte = ReadFully(sourceStream);

                    using FileStream localFileStream = File.OpenWrite(localFilePath);
                    {
                        await localFileStream.WriteAsync(photoByte);

                        // A group with one job takes the single-job path and its finish page; an
                        // empty group throws on index zero and the outer catch reports it.
                        if (App._selectedJob.GroupJobs.Count > 1)
                        {
                            foreach (EntityModel.DriverUIModel.Job job in App._selectedJob.GroupJobs)
                            {
                                // Records are sent one at a time; if one fails, those already sent
                                // stay stored and control jumps to the catch block.
                                var photoTracking = new Jobtrackings(Convert.ToInt32(job.ConsignmentId), 0, "Task Photo", App.UserName, job.RefNumber, job.LegType, job.RefNumber, photoByte, App.UserName, job.legId);
                                await V6Api.AddJobtrackings(photoTracking);
                            }
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new JobFinishMultiTypePage());

                        }
                        else
                        {
                            var photoTracking = new Jobtrackings(Convert.ToInt32(App._selectedJob.GroupJobs[0].ConsignmentId), 0, "Task Photo", App.UserName, App._selectedJob.GroupJobs[0].RefNumber, App._selectedJob.GroupJobs[0].LegType, App._selectedJob.GroupJobs[0].RefNumber, photoByte, App.UserName, App._selectedJob.GroupJobs[0].legId);
                            await V6Api.AddJobtrackings(photoTracking);
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new JobFinishSingleTypePage());
                        }
                    }

                }
            }
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            // The session-expiry path is chosen only by an exact match on the exception message
            // text.
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
        }

    }

    /// <summary>
    /// Copies in 16 KB chunks until Read returns 0; a 40 KB stream is read as 16, 16, 8 and then 0,
    /// giving a 40 KB array.
    /// </summary>
    public static byte[] ReadFully(Stream input)
    {
        byte[] buffer = new byte[16 * 1024];
        using (MemoryStream ms = new MemoryStream())
        {
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                ms.Write(buffer, 0, read);
            }
            return ms.ToArray();
        }
    }

    private async void backButton(System.Object sender, System.EventArgs args)
    {
        // The choice depends on JobsCount, not on the GroupJobs count used after an upload;
        // backButtonClicked below repeats the same logic.
        if (App._selectedJob.JobsCount > 1)
            await Navigation.PushAsync(new JobFinishMultiTypePage());
        else
            await Navigation.PushAsync(new JobFinishSingleTypePage());

    }

    async void backButtonClicked(object sender, EventArgs args)
    {
        if (App._selectedJob.JobsCount > 1)
            await Navigation.PushAsync(new JobFinishMultiTypePage());
        else
            await Navigation.PushAsync(new JobFinishSingleTypePage());
    }
}

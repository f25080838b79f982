/*
 * Fills the header and the job list from App._selectedJob when the page is built. The photo button
 * loads the photos of the group's first job into App._photos before opening JobPhotoPage, while
 * futile and finish open their pages directly.
 */
using ZalbeTro.RestApi;

namespace ZalbeTro.View;

/// <summary>
/// The jobs of one address shown together: the group's header and its jobs, with photos, futile
/// and finish for the whole group.
/// </summary>
public partial class JobDetailsGroupPage : ContentPage
{
    public JobDetailsGroupPage()
    {
        InitializeComponent();
        title.Text = App._selectedJob.Customer;
        legTypeDisplay.Text = App._selectedJob.LegDisplay + "  (" + App._selectedJob.JobsCount + " jobs)";
        address.Text = App._selectedJob.Street;
        suburb.Text = App._selectedJob.Suburb;
        jobsList.ItemsSource = App._selectedJob.GroupJobs;
    }

    private async void BackButton(object sender, EventArgs args)
    {
        // Back pushes a new ManifestDetailsPage instead of popping, so each press adds to the
        // stack.
        await Navigation.PushAsync(new ManifestDetailsPage());
    }

    private async void PhotosClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        try
        {
            // An empty group, or a first job whose legId is null, also throws here and ends in the
            // generic server message below.
            App._photos = await V6Api.GetPhotos(App._selectedJob.GroupJobs[0].legId.Value);
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            // Only this exact message sends the driver back to login.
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

    private async void OnFinishClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobFinishMultiTypePage());
    }

    private async void OnFutileClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobFutilePage());
    }
}

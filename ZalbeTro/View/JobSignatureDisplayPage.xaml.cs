/*
 * Shows the signature image stored in a Jobtrackings record, and its back handlers push one of two
 * job-finish pages chosen from the shared App._selectedJob.
 */
using ZalbeTro.Models;
using System.Net.Http.Json;

namespace ZalbeTro.View;

public partial class JobSignatureDisplayPage : ContentPage
{

    public JobSignatureDisplayPage(Jobtrackings submittedSign)
    {
        InitializeComponent();

        // Each call of the factory gets a fresh stream over the stored bytes.
        imageView.Source = ImageSource.FromStream(() => new MemoryStream(submittedSign.Image));
    }

    private async void BackButton(object sender, EventArgs args)
    {
        // A JobsCount of 2 or more opens the multi-type finish page; 1, 0 or a negative count
        // opens the single-type page.
        if (App._selectedJob.JobsCount > 1)
        {
            await Navigation.PushAsync(new JobFinishMultiTypePage());
        }
        else
        {
            await Navigation.PushAsync(new JobFinishSingleTypePage());
        }
    }

    /// <summary>
    /// Makes the same choice as BackButton, reading App._selectedJob at click time.
    /// </summary>
    private async void BackButtonClicked(object sender, EventArgs args)
    {
        if (App._selectedJob.JobsCount > 1)
        {
            await Navigation.PushAsync(new JobFinishMultiTypePage());
        }
        else
        {
            await Navigation.PushAsync(new JobFinishSingleTypePage());
        }
    }
}

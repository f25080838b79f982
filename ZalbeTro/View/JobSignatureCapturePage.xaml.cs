/*
 * Captures a drawn signature and records it against the currently selected job group. On submit,
 * the drawing is rendered to a 200x200 image stream and read into bytes by ReadFully. One "Task
 * Sign" tracking record is then posted for each job in the group, and the page moves on to the
 * multi- or single-job finish page. Both back handlers push a new single-job finish page.
 */
using EntityModel.DriverUIModel;
using ZalbeTro.Models;
using ZalbeTro.RestApi;

namespace ZalbeTro.View;

public partial class JobSignatureCapturePage : ContentPage
{
	public JobSignatureCapturePage()
	{
		InitializeComponent();
	}

    public async void Clear(object sender, EventArgs e)
    {
		DrawView.Clear();
        
    }

    async void backButton(object sender, EventArgs args)
    {

            await Navigation.PushAsync(new JobFinishSingleTypePage());
     
    }

    async void backButtonClicked(object sender, EventArgs args)
    {

        await Navigation.PushAsync(new JobFinishSingleTypePage());
       
    }

    public async void FinalSubmit(object sender, EventArgs e)
    {
		// The spinner is switched off on every path before navigating or alerting.
		activityIndicator.IsRunning = true;
        try {
            var stream = await DrawView.GetImageStream(200, 200);
            byte[] sign = ReadFully(stream);

            // With more than one job, every job gets its own record carrying the same signature
            // bytes.
            if (App._selectedJob.GroupJobs.Count > 1)
            {
                foreach (Job job in App._selectedJob.GroupJobs)
                {
                    Jobtrackings jobtrackings = new Jobtrackings(Convert.ToInt32(job.ConsignmentId), 0, "Task Sign", App.UserName, job.RefNumber, job.LegType, job.RefNumber, sign, App.UserName, job.legId);
                    await V6Api.AddJobtrackings(jobtrackings);
                }
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new JobFinishMultiTypePage());
            }
            else
            {
                // A group of zero or one uses GroupJobs[0], so an empty group throws here and
                // lands in the catch.
                Jobtrackings jobtrackings = new Jobtrackings(Convert.ToInt32(App._selectedJob.GroupJobs[0].ConsignmentId), 0, "Task Sign", App.UserName, App._selectedJob.GroupJobs[0].RefNumber, App._selectedJob.GroupJobs[0].LegType, App._selectedJob.GroupJobs[0].RefNumber, sign, App.UserName, App._selectedJob.GroupJobs[0].legId);
                await V6Api.AddJobtrackings(jobtrackings);
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new JobFinishSingleTypePage());
            }
        }
        catch(Exception)
        {
            // Any failure, whether in rendering, reading or an API call, ends here with the same
            // server message.
            activityIndicator.IsRunning = false;
            await DisplayAlert("Error","Something went wrong with the server. Please try again later","OK");
        }
    }

    public static byte[] ReadFully(Stream input)
    {
        byte[] buffer = new byte[16 * 1024];
        using (MemoryStream ms = new MemoryStream())
        {
            int read;
            // The stream is copied in 16 KB chunks until Read returns 0; for example, a 40 KB
            // image is copied as 16 + 16 + 8 KB.
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                ms.Write(buffer, 0, read);
            }
            return ms.ToArray();
        }
    }
}

/*
 * Lists the tasks of the shared runsheet held in App and opens a tapped task's details page,
 * handing the task over through App.transportTask.
 */
using ZalbeTro.Data;

namespace ZalbeTro.View;

public partial class JobListPage : ContentPage
{
    List<TransportTask> taskList;

    public JobListPage()
    {
        InitializeComponent();
        // Runs once per construction, so the header and list show the runsheet as it was when the
        // page was built.
        loadData();
    }
        
    async private void loadData()
    {
        Title = App.transportRunsheet.Title;

        ManifestLocation.Text = App.transportRunsheet.Address + " " + App.transportRunsheet.Location;

        taskList = App.transportRunsheet.TaskList;
        JobListView.ItemsSource = taskList;
    }

    private async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        activityIndicator.IsRunning = true;
        // Set before the push so the shared task is in place when the details page is created; an
        // item that is not a TransportTask stores null.
        App.transportTask = e.Item as TransportTask;
        await Navigation.PushAsync(new JobDetailsPage());
        activityIndicator.IsRunning = false;
    }

    private void completeClicked(object sender, EventArgs args)
    {
        Navigation.PopAsync();
    }

    private void expressScanClicked(object sender, EventArgs args)
    {
        Navigation.PushAsync(new ExpressScanSetupPage(App.transportRunsheet.RefNo));
    }

}

/*
 * Shows the transport task held in App.transportTask as this page's title and labels, and pushes a
 * separate page for each job action. The labels are filled once, in the constructor, so later
 * changes to the task are not shown here.
 */
using ZalbeTro.Utils;

namespace ZalbeTro.View;

public partial class JobDetailsPage : ContentPage
{
    public JobDetailsPage()
	{
		InitializeComponent();
		// Must follow InitializeComponent, which creates the named labels that loadData writes.
		loadData();
	}
    void loadData()
    {
        this.Title = App.transportTask.TypeName+":"+App.transportTask.RefNo;
        Address.Text = App.transportTask.Address;
        Location.Text = App.transportTask.Location;
        string txt = App.transportTask.Contact;
        // A phone number is added only if it is not empty, so contact "Desk" with phone "555"
        // shows "Desk (ph)555".
        if (!Tools.isEmpty(App.transportTask.Phone)) txt += " (ph)" + App.transportTask.Phone;
        Contact.Text = txt;
        
    }
    void scanItemsClicked(object sender, EventArgs args)
    {
        this.Navigation.PushAsync(new JobItemsPage());
    }
    void eventLogClicked(object sender, EventArgs args)
    {
        this.Navigation.PushAsync(new JobEventPage());
    }
    void extraServiceClicked(object sender, EventArgs args)
    {
        this.Navigation.PushAsync(new JobServicePage());
    }
    void palletDataClicked(object sender, EventArgs args)
    {
        this.Navigation.PushAsync(new JobPalletPage());
    }
    async void enterNotesClicked(object sender, EventArgs args)
    {

        string notes = await DisplayPromptAsync("Notes "+App.transportTask.TypeName + ":" + App.transportTask.RefNo, "Please add notes", "Add Notes", "Cancel");
    }
    void sendEnrouteClicked(object sender, EventArgs args)
    {
        this.Navigation.PushAsync(new JobEnroutePage());
    }
    async void rejectJobClicked(object sender, EventArgs args)
    {
        string reason = await DisplayPromptAsync("Reject "+App.transportTask.TypeName + ":" + App.transportTask.RefNo, "Please provide reason", "Reject", "Continue");
        // Choosing "Continue" gives null and keeps the page open. Choosing Reject returns the
        // text, even if empty, and goes back.
        if(reason != null) {
            await this.Navigation.PopAsync();
        }
    }
}

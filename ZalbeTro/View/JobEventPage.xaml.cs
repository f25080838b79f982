/*
 * Shows the current transport task's events and delays in two lists bound to lists held on App.
 * Tapping a row prompts for a comment, which is handed to the tapped item, and that list is then
 * rebound so the row redraws.
 */
using ZalbeTro.Data;

namespace ZalbeTro.View;

public partial class JobEventPage : ContentPage
{
	public JobEventPage()
	{
		InitializeComponent();
		loadData();
	}

	private void loadData()
	{
		// Title reads as "TypeName:RefNo Event".
		Title = App.transportTask.TypeName + ":" + App.transportTask.RefNo + " Event";

        EventListView.ItemsSource = App.transportEventList;
        DelayListView.ItemsSource = App.transportDelayList;
    }

	async private void eventItemClicked(object sender, ItemTappedEventArgs e)
	{
		TransportEvent evt = e.Item as TransportEvent;
        // Cancel returns null, while Submit with no text returns an empty string that still gets
        // saved.
        string result = await DisplayPromptAsync(evt.Name, "Please comment", "Submit", "Cancel",
                                      initialValue: "");

        if (result != null)
        {
            evt.updateComment(result);
			
			// Clearing the source before reassigning the same list makes the view rebind and show
			// the edited row.
			EventListView.ItemsSource = null;
			EventListView.ItemsSource = App.transportEventList;
        }

	}

	async private void delayItemClicked(object sender, ItemTappedEventArgs e)
	{
		TransportDelay dly = e.Item as TransportDelay;
        string result = await DisplayPromptAsync(dly.Name, "Please comment", "Submit", "Cancel",
                                      initialValue: "");

        if (result != null)
        {
            dly.updateDelay(result);

			// Same rebind as the event list.
			DelayListView.ItemsSource = null;
			DelayListView.ItemsSource = App.transportDelayList;
        }
    }
}

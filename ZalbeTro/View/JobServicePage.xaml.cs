/*
 * Shows the shared transport service list for the current task, lets the user comment on a tapped
 * service to update it, and returns to the previous page on submit.
 */
using ZalbeTro.Data;

namespace ZalbeTro.View;

public partial class JobServicePage : ContentPage
{
	public JobServicePage()
	{
		InitializeComponent();
		loadData();
	}
	private void loadData() 
	{
		// The title combines the shared task's type name and reference number.
		Title = App.transportTask.TypeName+":"+App.transportTask.RefNo+" Service";
		ServiceListView.ItemsSource = App.transportServiceList;
	}
	//********************************
	// Click event
	//********************************
	private async void serviceItemClicked(Object sender, ItemTappedEventArgs e) {
		TransportService svc = e.Item as TransportService;
		string result = await DisplayPromptAsync(svc.Name, "Please comment", "Complete", "Cancel");
		// Cancel returns null, so only Complete updates the service.
		if (result != null) {
			svc.updateService(result);

		//*****************************
		// Redraw
		//*****************************
		ServiceListView.ItemsSource = null;
		// Clearing and reassigning the same list forces the ListView to rebuild its rows with the
		// updated service.
		ServiceListView.ItemsSource = App.transportServiceList;
		}
	}
	private async void submitClicked(System.Object sender, System.EventArgs args) {
		// Submit only leaves the page, because each service was already updated when tapped.
		await Navigation.PopAsync();
	}
}

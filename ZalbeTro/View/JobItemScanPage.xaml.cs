/*
 * Splits the shared consignment items into scanned and not-yet-scanned lists when the page is
 * built, and shows each list in its own list view. Tapping or selecting an item moves it to the
 * other list, then both views are rebound so they show the change. Moves change only these page
 * lists; each item's isScanned value stays as it was.
 */
using EntityModel.DriverUIModel;

namespace ZalbeTro.View;

public partial class JobItemScanPage : ContentPage
{
    /// <summary>
    /// Built once in the constructor from App._ConsignmentItems; later moves change these lists,
    /// not the source collection.
    /// </summary>
    List<JobItem> itemScannedList;
    List<JobItem> itemNotScannedList;
    //BACK BUTTON CLICKED
    async void BackButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new JobFinishSingleTypePage());
    }

    private async void BackButtonClicked(object sender, EventArgs args)
    {
        // Handle back button action
        await Navigation.PushAsync(new JobFinishSingleTypePage());
    }

    public JobItemScanPage()
	{
        InitializeComponent();

        // Each item passes exactly one of the two isScanned filters, so it starts in exactly one
        // list.
        itemScannedList = App._ConsignmentItems.Where(x => x.isScanned).ToList();
        ItemsScanned.ItemsSource = itemScannedList;

        itemNotScannedList = App._ConsignmentItems.Where(x => !x.isScanned).ToList();
        ItemsYetToBeScanned.ItemsSource = itemNotScannedList;


    }

    private void ItemsScanned_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        if (e.Item is JobItem item)
        {
            itemScannedList.Remove(item);
            itemNotScannedList.Add(item);
            // Move the item from scanned to not scanned
            ItemsScanned.ItemsSource = null;
            // List<T> raises no change notifications, so the source is cleared first and then
            // reassigned to make the view re-read it.
            ItemsScanned.ItemsSource = itemScannedList;
            ItemsYetToBeScanned.ItemsSource = null;
            ItemsYetToBeScanned.ItemsSource = itemNotScannedList;
        }
    }

    private void ItemsYetToBeScanned_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        if (e.Item is JobItem item)
        {
            itemNotScannedList.Remove(item);
            itemScannedList.Add(item);
            // Move the item from not scanned to scanned
            ItemsScanned.ItemsSource = null;
            ItemsScanned.ItemsSource = itemScannedList;
            ItemsYetToBeScanned.ItemsSource = null;
            ItemsYetToBeScanned.ItemsSource = itemNotScannedList;
        }
    }

    private void ItemsScanned_ItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        // Same move as a tap on the scanned list, but driven by the selection changing.
        if (e.SelectedItem is JobItem item)
        {
            // Move item to "not scanned" list
            itemScannedList.Remove(item);
            itemNotScannedList.Add(item);

            // Refresh the lists
            ItemsScanned.ItemsSource = null;
            ItemsScanned.ItemsSource = itemScannedList;
            ItemsYetToBeScanned.ItemsSource = null;
            ItemsYetToBeScanned.ItemsSource = itemNotScannedList;
        }
    }
}

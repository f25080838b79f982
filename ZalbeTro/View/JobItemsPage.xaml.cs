/*
 * Shows the current task's items and counts scans, adding one to an item's ScanQuantity when its
 * barcode is entered or its row is tapped. Submit and photo buttons open the signature and photo
 * pages.
 */
using ZalbeTro.Data;
using ZalbeTro.Utils;

namespace ZalbeTro.View;

public partial class JobItemsPage : ContentPage
{
    /// <summary>
    /// Holds the same list object as App.transportTask.ItemList, so scan counts change the shared
    /// task.
    /// </summary>
    private List<TransportItem> itemList;

    public JobItemsPage()
	{
		InitializeComponent();

        loadData();
    }

    private async void loadData()
    {
        Title = App.transportTask.TypeName + ":" + App.transportTask.RefNo + " Items";
        itemList = App.transportTask.ItemList;
        ItemListView.ItemsSource = itemList;
    }

    private void barcodeClicked(object sender, EventArgs args)
    {
        string barcode = Tools.trim(txtBarcode.Text);
        // Empty input returns early and leaves the text box as it is.
        if (Tools.isEmpty(barcode))
            return;
        TransportItem? item = findItemByBarcode(barcode);
        // An unmatched barcode changes no count but still clears the box.
        if (item != null)
        {
            item.ScanQuantity += 1;
            // Setting ItemsSource to null and back makes the ListView redraw the changed counts.
            ItemListView.ItemsSource = null;
            ItemListView.ItemsSource = itemList;
        }

        txtBarcode.Text = "";
        txtBarcode.Focus();
    }

    private void submitClicked(object sender, EventArgs args)
    {
        Navigation.PushAsync(new JobSignaturePage());
    }

    private void photoClicked(object sender, EventArgs args)
    {
        Navigation.PushAsync(new JobPhotoPage());
    }

    private void scanItemSelected(object sender, ItemTappedEventArgs e)
    {
        TransportItem item = e.Item as TransportItem;
        item.ScanQuantity += 1;
        ItemListView.ItemsSource = null;
        ItemListView.ItemsSource = itemList;
    }

    private TransportItem? findItemByBarcode(string barcode)
    {
        foreach(TransportItem tmpItem in itemList)
        {
            // Exact, case-sensitive match; when barcodes repeat, the first item in the list wins.
            if (tmpItem.Barcode.Equals(barcode))
                return tmpItem;
        }
        return null;
    }
}

/*
 * Builds one flat list of every task's items and makes the page the app's barcode listener. Each
 * scanned or typed barcode is counted against that list.
 */
using ZalbeTro.Data;
using ZalbeTro.Interfaces;
using ZalbeTro.Utils;

namespace ZalbeTro.View;

/// <summary>
/// Scans the items of every task on the run sheet in one list, by hardware scan or typed barcode.
/// </summary>
public partial class ExpressScanSetupPage : ContentPage, BarcodeScanningDeviceListener
{
    private readonly List<TransportItem> itemList;

    public ExpressScanSetupPage(string refNo)
    {
        InitializeComponent();
        Title = "Express Scan:" + refNo;
        itemList = App.transportRunsheet.TaskList.SelectMany(task => task.ItemList).ToList();
        ItemListView.ItemsSource = itemList;
        App.barcodeScanningDeviceListener = this;
    }

    public void OnBarcodeScan(string barcode) => countBarcode(barcode);

    private void barcodeClicked(object sender, EventArgs args)
    {
        countBarcode(txtBarcode.Text);
        txtBarcode.Text = "";
    }

    private async void countBarcode(string barcode)
    {
        // Trimming comes first, so a barcode made only of spaces is ignored.
        barcode = Tools.trim(barcode);
        if (Tools.isEmpty(barcode))
            return;
        // When items share a barcode, only the first matching item is counted.
        TransportItem item = itemList.FirstOrDefault(x => x.Barcode == barcode);
        if (item == null)
        {
            await DisplayAlert("Error", "Wrong item", "OK");
            return;
        }
        item.ScanQuantity += 1;
        // Resetting ItemsSource makes the list view read the items again, so the new count shows.
        ItemListView.ItemsSource = null;
        ItemListView.ItemsSource = itemList;
    }
}

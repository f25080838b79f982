using ZalbeTro.Utils.Bluetooth;

namespace ZalbeTro.View;

public partial class SettingsBarcodeView : ContentView
{
	public SettingsBarcodeView()
	{
		InitializeComponent();

		// Camera OCR is the default. All six radio buttons share the "scannerType" group, so
		// checking one unchecks the others.
		// The scanner type picked last is kept in Preferences and checked again here.
		string saved = Preferences.Get("scannerType", (string)rdoOcr.Content);
		foreach (var rdo in new[] { rdoOcr, rdoBluetooth, rdoSymbol, rdoSku, rdoUrovo, rdoCipherLab })
		{
			rdo.IsChecked = (string)rdo.Content == saved;
			rdo.CheckedChanged += (s, e) => { if (e.Value) Preferences.Set("scannerType", (string)((RadioButton)s).Content); };
		}
    }

	private void rdoOcr_CheckedChanged(object sender, CheckedChangedEventArgs e)
	{
		var isChecked = rdoOcr.IsChecked;
    }

    private void rdoBluetooth_CheckedChanged(object sender, CheckedChangedEventArgs e)
	{
		var isChecked = rdoBluetooth.IsChecked;
		// CheckedChanged fires on both check and uncheck, so the Connect button follows the
		// selection either way. The same applies to every brand handler below.
		btnBluetoothConnect.IsEnabled = isChecked;
    }

	private async void btnBluetoothReload_Clicked(object sender, EventArgs e)
	{
		var result = await BluetoothUtils.loadPairedDeviceList();
		// loadPairedDeviceList returns either a message string or a List<string> of devices. The
		// message is shown both as a picker entry and as the status text.
		if (result is string)
		{
			string msg = result as string;
			// Items can only be added once an earlier device list is let go.
			cbxBluetoothList.ItemsSource = null;
			cbxBluetoothList.Items.Add(msg);
            btnBluetoothConnect.IsEnabled = false;
			labBluetoothStatus.Text = msg;
		}
		else
		{
			var items = result as List<string>;
			cbxBluetoothList.ItemsSource = items;
            btnBluetoothConnect.IsEnabled = cbxBluetoothList.Items.Count > 0;
			// SelectedIndex is set only when the list is non-empty. An empty list still reports
			// "total=0".
			if (items.Count > 0)
				cbxBluetoothList.SelectedIndex = 0;
            labBluetoothStatus.Text = "total=" + items.Count;
        }
    }

    private void btnBluetoothConnect_Clicked(object sender, EventArgs e)
	{
		var selIdx = cbxBluetoothList.SelectedIndex;
		// Each code the connected scanner reads shows in the status line.
		BluetoothUtils.startBarcodeScan(selIdx, new BluetoothSppEventListener(labBluetoothStatus));
    }

    private void rdoSymbol_CheckedChanged(object sender, CheckedChangedEventArgs e)
	{
		var isChecked = rdoSymbol.IsChecked;
		btnSymbol.IsEnabled = isChecked;
    }

	private void btnSymbol_Clicked(object sender, EventArgs e)
	{

	}

	private void rdoSku_CheckedChanged(object sender, CheckedChangedEventArgs e)
	{
		var isChecked = rdoSku.IsChecked;
		btnSku.IsEnabled = isChecked;
    }

    private void btnSku_Clicked(object sender, EventArgs e)
	{

	}

    private void rdoUrovo_CheckedChanged(object sender, CheckedChangedEventArgs e)
	{
		var isChecked = rdoUrovo.IsChecked;
		btnUrovo.IsEnabled = isChecked;
    }

    private void btnUrovo_Clicked(object sender, EventArgs e)
	{

	}

    private void rdoCipherLab_CheckedChanged(object sender, CheckedChangedEventArgs e)
	{
		var isChecked = rdoCipherLab.IsChecked;
		btnCipherLab.IsEnabled = isChecked;
    }

    private void btnCipherLab_Clicked(object sender, EventArgs e)
	{

	}
}

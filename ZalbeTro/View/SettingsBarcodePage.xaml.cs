/*
 * Settings page for picking how barcodes are read. On construction it checks the OCR option and
 * fills the Bluetooth picker with bonded device names, or with a status entry when Bluetooth is
 * not on. Each radio handler ties its own button's enabled state to whether that option is
 * checked.
 */
using Microsoft.Maui.Controls;
using Plugin.BLE;

namespace ZalbeTro.View;

public partial class SettingsBarcodePage : ContentPage
{
	public SettingsBarcodePage()
	{
		// Must run before loadData, which fills controls this call creates.
		InitializeComponent();
        loadData();
    }
    private async void loadData()
    {
        rdoOcr.IsChecked = true;
        var ble = CrossBluetoothLE.Current;
        var state = ble.State;
        if (state != Plugin.BLE.Abstractions.Contracts.BluetoothState.On)
        {
             // With Bluetooth not on, the picker holds one entry from the state's enum name, such
             // as "Bluetooth Off".
             cbxBluetoothList.Items.Add("Bluetooth " + state.ToString());
        }
        else
        {
            var adapter = ble.Adapter;
            var list = adapter.BondedDevices;
            foreach (var device in list)
            {
                cbxBluetoothList.Items.Add(device.Name);
            }
            // Keeps the picker non-empty so SelectedIndex 0 below always points at an item.
            if(cbxBluetoothList.Items.Count == 0) cbxBluetoothList.Items.Add("(No Paired Devices)");
        }
        cbxBluetoothList.SelectedIndex = 0;
    }

    private void rdoOcr_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        var isChecked = rdoOcr.IsChecked;
    }

    private void rdoBluetooth_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        var isChecked = rdoBluetooth.IsChecked;
        // Enabled while checked, disabled again once unchecked.
        btnBluetooth.IsEnabled = isChecked;
    }

    private void rdoSymbol_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        var isChecked = rdoSymbol.IsChecked;
        btnSymbol.IsEnabled = isChecked;
    }

    private void rdoSku_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        var isChecked = rdoSku.IsChecked;
        btnSku.IsEnabled = isChecked;
    }

    private void rdoUrovo_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        var isChecked = rdoUrovo.IsChecked;
        btnUrovo.IsEnabled = isChecked;
    }

    private void rdoCipherLab_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        var isChecked = rdoCipherLab.IsChecked;
        btnCipherLab.IsEnabled = isChecked;
    }
}

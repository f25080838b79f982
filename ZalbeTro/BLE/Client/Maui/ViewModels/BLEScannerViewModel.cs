/*
 * Lists nearby Bluetooth LE devices. The toggle command either starts a scan on the shared adapter
 * and awaits its end, or cancels the scan that is running. Every DeviceDiscovered event adds a row
 * unless that device id is already listed. IsScanning drives the button label, so a change to it
 * announces both properties.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace BLE.Client.Maui.ViewModels;

/// <summary>
/// Scans for Bluetooth LE devices on the adapter and lists each one found once.
/// </summary>
public class BLEScannerViewModel : INotifyPropertyChanged
{
    private readonly IAdapter adapter = CrossBluetoothLE.Current.Adapter;
    private CancellationTokenSource scanCancellation;
    private bool isScanning;

    public BLEScannerViewModel()
    {
        ToggleScanning = new Command(async () => await ToggleScanningAsync());
        adapter.DeviceDiscovered += OnDeviceDiscovered;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public ObservableCollection<BLEDeviceViewModel> BLEDevices { get; } = new();

    public ICommand ToggleScanning { get; }

    public bool IsScanning
    {
        get => isScanning;
        private set
        {
            isScanning = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(ToggleScanningCmdLabelText));
        }
    }

    public string ToggleScanningCmdLabelText => IsScanning ? "Stop Scanning" : "Start Scanning";

    private async Task ToggleScanningAsync()
    {
        if (IsScanning)
        {
            // Cancelling the token ends the StartScanningForDevicesAsync awaited by the earlier
            // toggle, and that call then also sets IsScanning false.
            scanCancellation.Cancel();
            await adapter.StopScanningForDevicesAsync();
            IsScanning = false;
            return;
        }
        IsScanning = true;
        scanCancellation = new CancellationTokenSource();
        await adapter.StartScanningForDevicesAsync(scanCancellation.Token);
        // Reached when the scan ends by itself or is cancelled.
        IsScanning = false;
    }

    private void OnDeviceDiscovered(object sender, DeviceEventArgs e)
    {
        // A device seen again keeps its first row, so its RSSI text is not refreshed.
        if (BLEDevices.Any(d => d.DeviceId == e.Device.Id)) return;
        BLEDevices.Add(new BLEDeviceViewModel(e.Device));
    }

    private void OnPropertyChanged([CallerMemberName] string name = null) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
}

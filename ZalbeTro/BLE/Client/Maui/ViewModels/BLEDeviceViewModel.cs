using Plugin.BLE.Abstractions.Contracts;

namespace BLE.Client.Maui.ViewModels;

/// <summary>
/// One device found by a scan, as the scanner's list shows it.
/// </summary>
public class BLEDeviceViewModel
{
    public BLEDeviceViewModel(IDevice device)
    {
        Name = string.IsNullOrEmpty(device.Name) ? "(unnamed)" : device.Name;
        DeviceId = device.Id;
        Adverts = "RSSI " + device.Rssi + " dBm, " + device.State;
    }

    public string Name { get; }
    public Guid DeviceId { get; }
    public string Adverts { get; }
}

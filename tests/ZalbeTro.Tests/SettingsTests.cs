/*
 * Checks that the chosen scanner type survives leaving and reopening settings. Reload must list
 * two Bluetooth devices. Connect must show the scanner's reply for the first device and a refusal
 * for the second. With the Bluetooth plugin's State forced to Off, reload must report Bluetooth
 * off.
 */
using Xunit;

namespace ZalbeTro.Tests;

[Collection("app")]
public class SettingsTests
{
    [Fact]
    public void The_scanner_type_is_kept_and_a_bluetooth_scanner_connects()
    {
        using var server = new ServerStandIn();
        var host = server.LogIn();
        host.Run("tap Settings");
        host.Run("tap btnTab3");
        Assert.DoesNotContain("Manifest List Columns", host.Describe());
        host.Run("tap Urovo Built-in Scanner");
        host.Run("back");
        host.Run("tap Settings");
        host.Run("tap btnTab3");
        Assert.Contains("radio: OCR with Camero ( )", host.Describe());
        Assert.Contains("radio: Urovo Built-in Scanner (o)", host.Describe());

        host.Run("tap reload.png");
        Assert.Contains("picker: CS3000 Scanner | Printer RP4 -> CS3000 Scanner\n  image button: reload.png\n  button: Connect\n  label: total=2", host.Describe());
        host.Run("tap Connect");
        // Connect finishes asynchronously, so the label is polled up to 40 times at 50 ms
        // intervals (about 2 seconds), tapping btnTab3 each time to refresh it.
        for (int i = 0; i < 40 && !host.Describe().Contains("label: ART0002"); i++) { Thread.Sleep(50); host.Run("tap btnTab3"); }
        Assert.Contains("label: ART0002", host.Describe());
        host.Run("pick cbxBluetoothList 2");
        host.Run("tap Connect");
        for (int i = 0; i < 40 && !host.Describe().Contains("label: error : "); i++) { Thread.Sleep(50); host.Run("tap btnTab3"); }
        Assert.Contains("label: error : connection refused", host.Describe());

        // State is set by reflection on the plugin's shared instance. The finally block restores
        // On so later tests in the collection see Bluetooth on.
        var state = Plugin.BLE.CrossBluetoothLE.Current.GetType().GetProperty("State");
        state.SetValue(Plugin.BLE.CrossBluetoothLE.Current, Plugin.BLE.Abstractions.Contracts.BluetoothState.Off);
        try { host.Run("tap reload.png"); }
        finally { state.SetValue(Plugin.BLE.CrossBluetoothLE.Current, Plugin.BLE.Abstractions.Contracts.BluetoothState.On); }
        Assert.Contains("label: bluetooth is turned off", host.Describe());
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }
}

/*
 * Writes each received scan code into the given label, posting the write to the main thread so it
 * happens there whichever thread delivers the code.
 */
using Microsoft.Maui.ApplicationModel;

namespace ZalbeTro.Utils.Bluetooth;

public class BluetoothSppEventListener : BluetoothEventListener
{
    Microsoft.Maui.Controls.Label labText;

    public BluetoothSppEventListener(
        Microsoft.Maui.Controls.Label lab)
    {
        this.labText = lab;
    }


    public void dataReceived(string scanCode)
    {
        MainThread.BeginInvokeOnMainThread(() => { this.labText.Text = scanCode; });
    }
}

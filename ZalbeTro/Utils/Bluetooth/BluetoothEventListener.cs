/*
 * A callback that receives each scanned code string arriving over Bluetooth.
 */
namespace ZalbeTro.Utils.Bluetooth;

public interface BluetoothEventListener {
    public void dataReceived(string scanCode);
}

using System.Text;
using Android.Bluetooth;
using Java.Util;
using ZalbeTro.Interfaces;

namespace ZalbeTro.Platforms.Android;

/// <summary>
/// AndroidBluetoothService class.
/// </summary>
public class AndroidBlueToothService : IBlueToothService
{
    #region Methods

    /// <summary>
    /// Null when the device has no Bluetooth adapter, so every use below goes through
    /// null-conditional access.
    /// </summary>
    private readonly BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;

    /// <summary>
    /// GetDevice list.
    /// </summary>
    /// <returns>Returns the list of paired devices.</returns>
    public IList<string> GetDeviceList()
    {
        // Returns null rather than an empty list when there is no adapter or no bonded set;
        // callers must allow for null.
        return this.bluetoothAdapter?.BondedDevices?.Select(i => i.Name).ToList();
    }

    /// <summary>
    /// Print method.
    /// </summary>
    public async Task Print(string deviceName, string text)
    {
        // Matches on display name, so with two paired devices of the same name the first one
        // returned is used.
        var device = this.bluetoothAdapter?.BondedDevices?.Where(bd => bd?.Name == deviceName)?.FirstOrDefault();
        BluetoothSocket? socket = null;
        try
        {
            // Opens an RFCOMM socket on the Serial Port Profile UUID, the service used by
            // serial-style Bluetooth printers.
            socket = device?.CreateRfcommSocketToServiceRecord(UUID.FromString("00001101-0000-1000-8000-00805f9b34fb"));
            socket?.Connect();
            // The text is sent as UTF-8 bytes with no terminator or printer control codes added.
            var buffer = Encoding.UTF8.GetBytes(text);
            await socket?.OutputStream.WriteAsync(buffer, 0, buffer.Length)!;
        }
        catch (Exception exp)
        {
            throw exp;
        }
        finally
        {
            // Closed whether or not Connect and the write succeeded.
            socket?.Close();
        }
    }
    #endregion
}

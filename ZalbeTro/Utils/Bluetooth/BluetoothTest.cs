/*
 * Uses the Android Bluetooth adapter directly to list the names of bonded devices, either to the
 * console or into a caller's list. It also opens an RFCOMM socket on the Serial Port Profile UUID
 * to a device chosen by hardware address, then prints each chunk it reads as hex until the stream
 * ends. Each method fetches the default adapter itself, so the static UUID is the only state the
 * methods share.
 */
using Android.Bluetooth;
using Android.Content;
using Android.OS;

namespace ZalbeTro.Utils.Bluetooth;

public class BluetoothTest
{
    /// <summary>
    /// Standard Serial Port Profile service UUID; the remote device must offer this service record
    /// for the RFCOMM socket to connect.
    /// </summary>
    private static Java.Util.UUID btSerialPortServiceGuid = Java.Util.UUID.FromString("00001101-0000-1000-8000-00805f9b34fb");

    public async Task InitializeBluetooth()
    {
        BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;

        // DefaultAdapter is null on hardware without Bluetooth, so that case takes the else branch
        // along with a disabled adapter.
        if (bluetoothAdapter != null && bluetoothAdapter.IsEnabled)
        {
            // Bluetooth is enabled, proceed with listing devices
            ICollection<BluetoothDevice> devices = bluetoothAdapter.BondedDevices;
            foreach (BluetoothDevice device in devices)
            {
                System.Console.WriteLine($"Device: {device.Name}");
            }
        }
        else
        {
            // Request to enable Bluetooth
            await RequestBluetoothEnable();
        }
    }

    private async Task RequestBluetoothEnable()
    {
        if (Build.VERSION.SdkInt >= BuildVersionCodes.M) // android 6.0+
        {
            Intent enableBtIntent = new Intent(BluetoothAdapter.ActionRequestEnable);
        }
    }

    public async Task ConnectAndReadData(string deviceAddress)
    {
        BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;
        BluetoothDevice device = bluetoothAdapter.GetRemoteDevice(deviceAddress);
        BluetoothSocket socket = device.CreateRfcommSocketToServiceRecord(btSerialPortServiceGuid);

        // Connect blocks the calling thread until the link is up or it throws, even though the
        // method is async.
        socket.Connect();

        try
        {
            // Example: Reading data from the device
            System.IO.Stream inputStream = socket.InputStream;
            byte[] buffer = new byte[1024];
            int bytes;

            // Read returns 0 at end of stream, which ends the loop. Each pass copies only the
            // bytes actually read, so leftover bytes from a longer earlier read are not printed;
            // for example, 3 bytes print as "0A-1F-20".
            while ((bytes = inputStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                byte[] data = new byte[bytes];
                Array.Copy(buffer, data, bytes);
                // Handle the received data
                System.Console.WriteLine($"Received Data: {BitConverter.ToString(data)}");
            }
        }
        finally
        {
            socket.Close();
        }
    }

    public void init()
    {
    }


    /// <summary>
    /// Appends names to the given list without clearing it, so repeated calls add duplicates.
    /// </summary>
    public void getPairedDevices(List<string> list)
    {
        BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;

        ICollection<BluetoothDevice> devices = bluetoothAdapter.BondedDevices;
        foreach (BluetoothDevice device in devices)
        {
            list.Add(device.Name);
        }
    }
}

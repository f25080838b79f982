/*
 * Opens a Bluetooth RFCOMM link to a chosen paired device and turns the bytes it sends into text
 * lines for a listener. init must run first to fill the shared manager, adapter and device list.
 * getPairedDevices refills that list in the same order as the names it returns, so connectToDevice
 * takes an index into that list. connectToDevice starts a background task that connects, reads and
 * splits lines, passing each line on with a "txt:" prefix and any failure with an "error : "
 * prefix.
 */
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Java.Util;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZalbeTro.Utils.Bluetooth;

public class BluetoothTools
{
    /// <summary>
    /// Service record UUID used to ask the remote device for an RFCOMM socket.
    /// </summary>
    private static UUID btSerialPortServiceGuid = UUID.FromString("00001101-0000-1000-8000-00805f9b34fb");

    private static BluetoothManager manager;
    private static BluetoothAdapter adapter;
    /// <summary>
    /// Positions match the name list returned by getPairedDevices, which connectToDevice depends
    /// on.
    /// </summary>
    private static List<BluetoothDevice> deviceList;


    /// <summary>
    /// Loops until cancellation is seen, a read returns zero or less, or an exception is thrown;
    /// the finally block closes the socket in each of these cases.
    /// </summary>
    private static async Task connectAndReadDevice(BluetoothDevice device, BluetoothEventListener listener,
        CancellationTokenSource cts)
    {
        var socket = device.CreateRfcommSocketToServiceRecord(btSerialPortServiceGuid);
        //https://stackoverflow.com/questions/51204107/android-bluetooth-when-to-call-connect
        try
        {
            socket.Connect();
            var inputStream = socket.InputStream;
            var buffer = new byte[1024];
            StringBuilder lineBuilder = new StringBuilder();
            while (!cts.Token.IsCancellationRequested)
            {
                // Read blocks until data arrives, so cancellation is only noticed between reads.
                var bytes = inputStream.Read(buffer, 0, buffer.Length);
                if (bytes > 0)
                {
                    var debug = BitConverter.ToString(buffer, 0, bytes);
                    var txt = Encoding.UTF8.GetString(buffer, 0, bytes);
                    TextLogger.log("data[" + debug + "]" + txt);
                    lineBuilder.Append(txt);
                    // Every line ended by CR or LF is emitted on its own; text after the last
                    // terminator waits for the next chunk.
                    var text = lineBuilder.ToString();
                    // Example: chunk "ab\r" gives end 2 and emits "txt:ab", leaving an empty
                    // buffer; the next chunk "c\nd" gives end 1, emits "txt:c" and keeps "d".
                    int end = text.LastIndexOfAny(new[] { '\r', '\n' });
                    if (end >= 0)
                    {
                        // A CR LF pair yields an empty piece, which RemoveEmptyEntries drops.
                        foreach (var line in text.Substring(0, end).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            listener.dataReceived("txt:" + line.Trim());
                            TextLogger.log("line:" + line.Trim());
                        }
                        lineBuilder.Clear().Append(text.Substring(end + 1));
                    }

                }
                else
                {
                    // A read count of zero or less ends the loop, and the socket is then closed.
                    break;
                }
            }

        }
        finally
        {
            TextLogger.log("close socket");
            socket.Close();
        }
    }

    public static string init()
    {
        manager = (BluetoothManager)MainActivity.actMain.GetSystemService(Context.BluetoothService);
        adapter = manager.Adapter;
        deviceList = new List<BluetoothDevice>();
        return null;
    }

    public static List<string> getPairedDevices()
    {
        // Clearing here replaces the device list, so the current list's index order is the one
        // later connectToDevice calls will use.
        deviceList.Clear();
        List<string> deviceNames = new List<string>();
        var pairedDevices = adapter.BondedDevices;

        foreach (var bd in pairedDevices)
        {
            deviceList.Add(bd);
            deviceNames.Add(bd.Name);
        }

        return deviceNames;
    }

    /// <summary>
    /// Returns null once the reader task is started, or a message string when the index is outside
    /// the current device list.
    /// </summary>
    public static string connectToDevice(int deviceIndex, BluetoothEventListener listener)
    {
        if (deviceIndex < 0 || deviceIndex >= deviceList.Count)
            return "deviceIndex[" + deviceIndex + "]invalid";

        var device = deviceList[deviceIndex];
        CancellationTokenSource cts = new CancellationTokenSource();
        // The call returns at once. Connect and read failures happen inside the task and reach the
        // listener as a message.
        Task task = Task.Run(async () =>
        {
            try { await connectAndReadDevice(device, listener, cts); }
            catch (Exception e) { listener.dataReceived("error : " + e.Message); }
        }, cts.Token);

        return null;

    }

    /// <summary>
    /// Asks for the Bluetooth permission only when it is not already granted; if it is still
    /// denied, opens the app settings page and returns false.
    /// </summary>
    public static async Task<bool> hasCorrectPermissions()
    {
        PermissionStatus permissionResult = await Permissions.CheckStatusAsync<Permissions.Bluetooth>();

        if (permissionResult != PermissionStatus.Granted)
        {
            // Prompt the user for the permission
            permissionResult = await Permissions.RequestAsync<Permissions.Bluetooth>();
        }

        // Check if the user denied the permission
        if (permissionResult != PermissionStatus.Granted)
        {
            AppInfo.ShowSettingsUI();
            return false;
        }

        return true;
    }
}

/*
 * Wraps the Plugin.BLE cross-platform adapter to read text from a paired device.
 * loadPairedDeviceList checks permissions and adapter state, caches the bonded devices in a static
 * list and returns their names, or a message string when it cannot. startBarcodeScan picks a
 * device by its index in that cached list, so it must follow a successful load. It runs a
 * background loop that connects, reads the first characteristic of the serial-port service as
 * UTF-8 text and hands each reading to the listener, until stopBarcodeScan cancels it through the
 * shared token source. All state is static, so a second start replaces the token, task and
 * listener of the first.
 */
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;

namespace ZalbeTro.Utils.Bluetooth;

public class BluetoothUtils
{
    private static Guid btSerialPortServiceGuid = Guid.Parse("00001101-0000-1000-8000-00805f9b34fb");

    private static CancellationTokenSource cts;
    private static Task backgroundTask;

    private static BluetoothEventListener listener;

    /// <summary>
    /// Filled by loadPairedDeviceList in the same order as the names it returns, so a name's
    /// position is the index startBarcodeScan expects.
    /// </summary>
    private static List<IDevice> pairedDeviceList;

    /// <summary>
    /// Returns either a List&lt;string&gt; of device names or a string message, so callers must
    /// check the runtime type of the result.
    /// </summary>
    public static async Task<Object> loadPairedDeviceList()
    {
        // check permission
        if (!await hasCorrectPermissions()) return "no bluetooth permission";

        var ble = CrossBluetoothLE.Current;
        BluetoothState state = ble.State;
        if (state != BluetoothState.On) return "bluetooth is turned off";

        // The cache is replaced before the try, so an exception or a null BondedDevices leaves it
        // empty rather than holding the previous devices.
        pairedDeviceList = new List<IDevice>();
        List<string> nameList = new List<string>();
        try
        {
            IAdapter adapter= ble.Adapter;
            IReadOnlyList<IDevice> deviceList = adapter.BondedDevices;
            if (deviceList == null)
            {
                return nameList;
            }

            foreach (IDevice device in deviceList) 
            {
                pairedDeviceList.Add(device);
                nameList.Add(device.Name);
            }
            return nameList;
        }
        catch (System.Exception e)
        {
            return "error : " + e.Message;
        }
    }

    public static void startBarcodeScan(int deviceIndex, BluetoothEventListener bluetoothListener)
    {
        listener = bluetoothListener;
        cts = new CancellationTokenSource();

        // An index outside the cached list throws here, on the caller's thread, before the
        // background task is started.
        IDevice device = pairedDeviceList[deviceIndex];
        IBluetoothLE ble = CrossBluetoothLE.Current;
        IAdapter adapter = ble.Adapter;
        
        // Passing cts.Token to Task.Run only keeps the task from starting if it was already
        // cancelled. Once running, cancellation is seen only at the loop check between reads, so a
        // pending ReadAsync completes before the loop ends.
        backgroundTask = Task.Run(async () =>
        {
            try
            {
                // Connect to the device
                await adapter.ConnectToDeviceAsync(device);

                // Get the service and characteristic for the SP port
                IService serviceSp = await device.GetServiceAsync(btSerialPortServiceGuid);
                IReadOnlyList<ICharacteristic> charSps = await serviceSp.GetCharacteristicsAsync();
                // Only the first characteristic of the service is read.
                ICharacteristic charSp = charSps[0];

                while (!cts.Token.IsCancellationRequested)
                {
                    // Read data from SP port
                    var result = await charSp.ReadAsync();
                    if (result.resultCode == 0) // Assuming 0 is success
                    {
                        var sp1Data = System.Text.Encoding.UTF8.GetString(result.data);
                        listener.dataReceived(sp1Data);
                    }
                }
            }
            catch (System.Exception e)
            {
                // A failed connection or read is passed on as a message, as loadPairedDeviceList does.
                listener.dataReceived("error : " + e.Message);
            }
            finally
            {
                // Runs after success, error or cancellation alike, so the device is disconnected
                // however the loop exits.
                await adapter.DisconnectDeviceAsync(device);
            }
        }, cts.Token);
    }

    public static void stopBarcodeScan()
    {
        cts.Cancel();
    }

    private static async Task<bool> hasCorrectPermissions()
    {
        var permissionResult = await ZalbeTro.View.App.PlatformHelper.CheckAndRequestBluetoothPermissions();
        if (permissionResult != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
        {
            // On any status other than Granted, the app's system settings page is opened so the
            // user can grant access by hand.
            Microsoft.Maui.ApplicationModel.AppInfo.ShowSettingsUI();
            return false;
        }
        return true;
    }

}

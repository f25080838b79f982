// Stand-in for Plugin.BLE (not served here): the adapter, devices, services and characteristics
// the app calls. The devices come from ble-devices.json beside the program; each one connects or
// refuses as the file says, and its serial-port characteristic reads back the scans listed for it.
using System.Text;
using System.Text.Json;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        static IBluetoothLE current;
        public static IBluetoothLE Current => current ??= new FileBluetoothLE(Path.Combine(AppContext.BaseDirectory, "ble-devices.json"));
    }

    class FileBluetoothLE : IBluetoothLE
    {
        public FileBluetoothLE(string file)
        {
            var doc = JsonDocument.Parse(File.Exists(file) ? File.ReadAllText(file) : "{\"state\":\"Off\",\"devices\":[]}").RootElement;
            State = Enum.Parse<BluetoothState>(doc.GetProperty("state").GetString());
            var devices = doc.GetProperty("devices").EnumerateArray().Select(d => new FileDevice(
                d.GetProperty("name").GetString(), Guid.Parse(d.GetProperty("id").GetString()),
                d.GetProperty("bonded").GetBoolean(), d.GetProperty("connectable").GetBoolean(),
                d.GetProperty("scans").EnumerateArray().Select(s => s.GetString()))).ToList();
            Adapter = new FileAdapter(devices);
        }
        /// <summary>As the file says at start; switched off and on as the device's own setting is.</summary>
        public BluetoothState State { get; set; }
        public IAdapter Adapter { get; }
    }

    class FileAdapter : IAdapter
    {
        readonly List<FileDevice> devices;
        public FileAdapter(List<FileDevice> devices) { this.devices = devices; }
        public bool IsScanning { get; private set; }
        public event EventHandler<DeviceEventArgs> DeviceDiscovered;
        public IReadOnlyList<IDevice> BondedDevices => devices.Where(d => d.Bonded).ToList();

        public IReadOnlyList<IDevice> GetKnownDevicesByIds(Guid[] ids) =>
            devices.Where(d => d.Bonded && (ids == null || ids.Contains(d.Id))).ToList();

        /// <summary>
        /// In this stub the scan ends once each listed device has been announced once, unlike
        /// Plugin.BLE, which keeps scanning until its scan timeout or a cancellation.
        /// </summary>
        public async Task StartScanningForDevicesAsync(CancellationToken cancellationToken = default)
        {
            IsScanning = true;
            foreach (var device in devices)
            {
                if (cancellationToken.IsCancellationRequested) break;
                await Task.Yield();
                DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = device });
            }
            IsScanning = false;
        }

        public Task StopScanningForDevicesAsync() { IsScanning = false; return Task.CompletedTask; }

        public Task ConnectToDeviceAsync(IDevice device)
        {
            var d = (FileDevice)device;
            if (!d.Connectable) { d.State = DeviceState.Disconnected; throw new DeviceConnectionException(d.Id, d.Name, "connection refused"); }
            d.State = DeviceState.Connected;
            return Task.CompletedTask;
        }

        public Task DisconnectDeviceAsync(IDevice device)
        {
            ((FileDevice)device).State = DeviceState.Disconnected;
            return Task.CompletedTask;
        }
    }

    class FileDevice : IDevice, IService, ICharacteristic
    {
        readonly Queue<string> scans;
        public FileDevice(string name, Guid id, bool bonded, bool connectable, IEnumerable<string> scans)
        {
            Name = name; Id = id; Bonded = bonded; Connectable = connectable;
            this.scans = new Queue<string>(scans);
        }
        public string Name { get; }
        public Guid Id { get; }
        public bool Bonded { get; }
        public bool Connectable { get; }
        public DeviceState State { get; set; } = DeviceState.Disconnected;
        /// <summary>
        /// The signal strength is fixed in this stub, whereas Plugin.BLE reports the strength
        /// measured from the device.
        /// </summary>
        public int Rssi => -60;

        /// <summary>
        /// In this stub any id gives the device itself while it is connected, unlike Plugin.BLE,
        /// which looks the service up by its id.
        /// </summary>
        public Task<IService> GetServiceAsync(Guid id) => Task.FromResult<IService>(State == DeviceState.Connected ? this : null);
        public Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync() => Task.FromResult<IReadOnlyList<ICharacteristic>>(new ICharacteristic[] { this });

        /// <summary>Next scan held by the device; result code 0 for data, 1 when none is left.</summary>
        public async Task<(byte[] data, int resultCode)> ReadAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(50);
            // Each read takes the next listed scan off the queue, so each value is read only once,
            // whereas Plugin.BLE reads the characteristic's current value.
            return scans.Count > 0 ? (Encoding.UTF8.GetBytes(scans.Dequeue()), 0) : (Array.Empty<byte>(), 1);
        }
    }
}

namespace Plugin.BLE.Abstractions
{
    public enum DeviceState { Disconnected, Connecting, Connected, Limited }
}

namespace Plugin.BLE.Abstractions.Contracts
{
    public enum BluetoothState { Unknown, Unavailable, Unauthorized, TurningOn, On, TurningOff, Off }

    public interface IBluetoothLE
    {
        BluetoothState State { get; }
        IAdapter Adapter { get; }
    }

    public interface IAdapter
    {
        bool IsScanning { get; }
        event EventHandler<DeviceEventArgs> DeviceDiscovered;
        IReadOnlyList<IDevice> BondedDevices { get; }
        IReadOnlyList<IDevice> GetKnownDevicesByIds(Guid[] ids);
        Task StartScanningForDevicesAsync(CancellationToken cancellationToken = default);
        Task StopScanningForDevicesAsync();
        Task ConnectToDeviceAsync(IDevice device);
        Task DisconnectDeviceAsync(IDevice device);
    }

    public interface IDevice
    {
        string Name { get; }
        Guid Id { get; }
        DeviceState State { get; }
        int Rssi { get; }
        Task<IService> GetServiceAsync(Guid id);
    }

    public interface IService
    {
        Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync();
    }

    public interface ICharacteristic
    {
        Task<(byte[] data, int resultCode)> ReadAsync(CancellationToken cancellationToken = default);
    }
}

namespace Plugin.BLE.Abstractions.EventArgs
{
    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device { get; set; }
    }
}

namespace Plugin.BLE.Abstractions.Exceptions
{
    public class DeviceConnectionException : Exception
    {
        public DeviceConnectionException(Guid deviceId, string deviceName, string message) : base(message)
        {
            DeviceId = deviceId; DeviceName = deviceName;
        }
        public Guid DeviceId { get; }
        public string DeviceName { get; }
    }
}

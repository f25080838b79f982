// Stand-in for DroidPlatformHelpers (Android only): this machine has no runtime permission prompt,
// so Bluetooth access is granted.
namespace ZalbeTro.Interfaces
{
    public class DevicePlatformHelpers : IPlatformHelpers
    {
        public Task<PermissionStatus> CheckAndRequestBluetoothPermissions() => Task.FromResult(PermissionStatus.Granted);
    }
}

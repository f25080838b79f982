/*
 * A platform hook that checks for and requests Bluetooth permissions, then returns the resulting
 * status.
 */
namespace ZalbeTro.Interfaces;

public interface IPlatformHelpers
{
    Task<PermissionStatus> CheckAndRequestBluetoothPermissions();
}

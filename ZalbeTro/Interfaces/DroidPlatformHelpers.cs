/*
 * Checks the permissions that Bluetooth scanning relies on, asks for any that are missing, and
 * folds them into one result. On Android 12 (API level S) and later, the Bluetooth scan and
 * connect pair is checked and requested first. On every version, location while in use is then
 * checked and requested.
 */
using Android.OS;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using System;
using System.Threading.Tasks;

namespace ZalbeTro.Interfaces
{
    public class DroidPlatformHelpers : IPlatformHelpers
    {

        public async Task<PermissionStatus> CheckAndRequestBluetoothPermissions()
        {
            // Starts as granted, so below API level S only the location result decides the
            // outcome.
            var permissionStatus = PermissionStatus.Granted;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.S)
            {
                permissionStatus = await Permissions.CheckStatusAsync<BluetoothSPermission>();

                if (permissionStatus != PermissionStatus.Granted)
                    permissionStatus = await Permissions.RequestAsync<BluetoothSPermission>();
            }
            var locationStatus = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            if (locationStatus != PermissionStatus.Granted)
            {
                // When the platform says a rationale is due, an explanatory alert is shown first.
                // This needs a current main page.
                if (Permissions.ShouldShowRationale<Permissions.LocationWhenInUse>())
                    await Application.Current.MainPage.DisplayAlert("Permission required", "Location permission is required for bluetooth scanning. We do not store or use your location at all.", "OK");

                locationStatus = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();

            }
            // Returns Granted only when both checks pass. Any other mix, including limited or
            // unknown statuses, comes back as Denied.
            if (permissionStatus == PermissionStatus.Granted && locationStatus == PermissionStatus.Granted)
                return PermissionStatus.Granted;

            return PermissionStatus.Denied;
        }
    }
}

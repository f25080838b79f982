/*
 * Groups the Android Bluetooth scan and connect permissions into one MAUI permission. Both are
 * flagged as runtime permissions, so they are checked and requested while the app runs.
 */
using Android;
using Android.OS;
using Microsoft.Maui.ApplicationModel;
using System.Collections.Generic;
using System.Linq;

namespace ZalbeTro.Interfaces
{
    public class BluetoothSPermission : Permissions.BasePlatformPermission
    {
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
            => new List<(string androidPermission, bool isRuntime)>
            {
                (Manifest.Permission.BluetoothScan, true),
                (Manifest.Permission.BluetoothConnect, true)
            }.ToArray();
    }
}

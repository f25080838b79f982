/*
 * Keeps the cross-platform Bluetooth LE instance and its adapter in static fields. init must run
 * before getCurrentStatus, which reports the radio state as text.
 */
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;

namespace ZalbeTro.Utils
{
    public class BluetoothManager
    {

        static IBluetoothLE ble;
        static IAdapter adapter;

        public static void init()
        {
            ble = CrossBluetoothLE.Current;
            adapter = ble.Adapter;
        }

        public static void exit()
        {
        }

        public static string getCurrentStatus()
        {
            return ble.State.ToString();
        }
    }
}

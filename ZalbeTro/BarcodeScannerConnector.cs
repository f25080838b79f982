/*
 * Passes a software scan-trigger request from shared code to MainActivity's static
 * SoftScanTrigger.
 */
namespace ZalbeTro
{
    public class BarcodeScannerConnector
    {
        public static void SoftScanTrigger()
        {
            SoftScanTriggerNative();

        }

        public static void SoftScanTriggerNative()
        {

            MainActivity.SoftScanTrigger();
        }

    }
}

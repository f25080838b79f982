// Stand-in for the Android MainActivity's Cipherlab reader (no device here). The soft trigger asks
// whoever plays the device (the host stand-in) for the barcode in front of the reader and hands it
// on through View.App.OnBarcodeScan, as the reader's SOFTTRIGGER_DATA broadcast does.
namespace ZalbeTro
{
    public class MainActivity
    {
        /// <summary>Set by the host: returns the barcode the reader sees, or null for none.</summary>
        public static Func<string> ReadBarcode;

        public static void SoftScanTrigger()
        {
            if (ReadBarcode == null) return;
            ZalbeTro.View.App.OnBarcodeScan(ReadBarcode() ?? "");
        }
    }
}

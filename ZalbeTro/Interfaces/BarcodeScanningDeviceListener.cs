/*
 * A callback for code that wants each scanned barcode string passed to it.
 */
namespace ZalbeTro.Interfaces;

public interface BarcodeScanningDeviceListener {
    public void OnBarcodeScan(string barcode);
}

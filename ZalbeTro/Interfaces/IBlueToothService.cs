/*
 * Abstracts Bluetooth work: listing device names and sending text to print on a named device.
 */
namespace  ZalbeTro.Interfaces;

public interface IBlueToothService {
    
    IList<string> GetDeviceList();

    Task Print(string deviceName, string text);
}

/*
 * A depot bay keyed by depot code and bay code, with optional barcode and name.
 */
namespace ZalbeTro.Models;

public class DepotBay
{
    public string DepotCode { get; set; }
    public string Code { get; set; }
    public string? Barcode { get; set; }
    public string? Name { get; set; }
}

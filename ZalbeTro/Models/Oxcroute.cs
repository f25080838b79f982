/*
 * Route code, optional carrier and manifest type for a document number.
 */
namespace ZalbeTro.Models;

public class Oxcroute
{
    public int DocNo { get; set; }
    public string RouteCode { get; set; }
    public int? CarrierId { get; set; }
    public string? ManifestType { get; set; }
}

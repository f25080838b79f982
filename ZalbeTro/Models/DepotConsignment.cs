/*
 * A consignment as seen at a depot: document number, reference number, and sender and receiver
 * names.
 */
namespace ZalbeTro.Models;

public class DepotConsignment
{
    public int DocNo { get; set; }
    public string RefNo { get; set; }
    public string? SendName { get; set; }
    public string? RecName { get; set; }
}

/*
 * An action logged against a document number: action code, date and time as strings, user,
 * description, reference, delay reason and a customer-visibility flag held as a string.
 */
namespace ZalbeTro.Models;

public class Oxccactd
{
    public int DocNo { get; set; }
    public string? DocType { get; set; }
    public string? ActionCode { get; set; }
    public string? ActDateStr { get; set; }
    public string? ActTimeStr { get; set; }
    public string UserId { get; set; }
    public string? Description { get; set; }
    public string? RefNo { get; set; }
    public string? DelayReason { get; set; }
    public string? HideFromCust { get; set; }
}

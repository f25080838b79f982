/*
 * Sender and receiver details for a consignment reference: names, addresses, states, postcodes,
 * contacts and phones, a destination code, a Hazchem value and a stage number.
 */
namespace ZalbeTro.Models;

public class Oxcconne
{
    public string? SendName { get; set; }
    public string? RecName { get; set; }
    public string? RAddress1 { get; set; }
    public string? RecState { get; set; }
    public string? RecPostCode { get; set; }
    public string? SAddress1 { get; set; }
    public string? SendState { get; set; }
    public string? SendPostCode { get; set; }
    public string? DestinCode { get; set; }
    public string? Hazchem { get; set; }
    public int? StageNum { get; set; }
    public string? RecvContactPh { get; set; }
    public string? RecvContact { get; set; }
    public string? Contact { get; set; }
    public string? ContactPh { get; set; }
    public string RefNo { get; set; }
    /// <summary>
    /// Combines receiver address line, destination code, state and postcode, e.g. A, B, C and D
    /// give "A, B,C-D". Assignments are ignored.
    /// </summary>
    public string address
    {
        get => $"{RAddress1}, {DestinCode},{RecState}-{RecPostCode}";
        set
        {

        }
    }
}

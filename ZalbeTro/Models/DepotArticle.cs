/*
 * An article held at a depot, with its bay, vehicle registration, consignment and manifest links,
 * receipt details and measurements. The lower-case string properties compose labelled display text
 * from these fields and ignore assignments.
 */
namespace ZalbeTro.Models;

public class DepotArticle
{
    public long Id { get; set; }
    public string? DepotCode { get; set; }
    public string? Rego { get; set; }
    public long? ConDocNo { get; set; }
    public string? ConRefNo { get; set; }
    public long? ManDocNo { get; set; }
    public string? ManRefNo { get; set; }
    public string? Articleid { get; set; }
    public string? RecievedTimeStr { get; set; }
    public string? RecievedBy { get; set; }
    public int? count { get; set; }
    public string? conSender { get; set; }
    public string? conReciever { get; set; }
    public string? Bay { get; set; }
    public decimal? ItemWt { get; set; }
    public decimal? ItemVol { get; set; }
    public decimal? Length { get; set; }
    public decimal? Width { get; set; }
    public decimal? Height { get; set; }		
    public string? address { get; set; } //to,from,dest

    /// <summary>
    /// One list shared by every instance. Only code inside this class can replace it, and it starts
    /// as null.
    /// </summary>
    public static IList<DepotArticle> All { get; private set; }

    public string dimensions
    {
        get => $"{Length}*{Width}*{Height}";
        set
        {

        }
    }
    public string weight
    {
        get => $"Weight: {ItemWt}kg";
        set
        {

        }
    }
    public string volume
    {
        get => $"Volume: {ItemVol}m3";
        set
        {

        }
    }
    /// <summary>
    /// Uses the document number rather than the reference, e.g. ConDocNo 1234 gives "Consignment:
    /// 1234", and null gives "Consignment: ".
    /// </summary>
    public string conDoc
    {
        get => $"Consignment: {ConDocNo}";
        set
        {

        }
    }
    public string manDoc
    {
        get => $"Manifest: {ManDocNo}";
        set
        {

        }
    }
    public string depot
    {
        get => $"Depot: {DepotCode}";
        set
        {

        }
    }
    public string bayLoc
    {
        get => $"Bay: {Bay}";
        set
        {

        }
    }
}

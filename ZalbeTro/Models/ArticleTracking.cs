/*
 * Records one tracking event for an article: its consignment and manifest links, who scanned it,
 * where and when, and its size and weight. The lower-case string properties are read-only views
 * built from the other fields for display. Their setters discard whatever is assigned.
 */
namespace ZalbeTro.Models;

public class ArticleTracking
{
    public long Id { get; set; }
    public long? ConDocNo { get; set; }
    public string? ConRefNo { get; set; }
    public long? ManDocNo { get; set; }
    public string? ManRefNo { get; set; }
    public string UserId { get; set; }
    public string? ActivityTimeStr { get; set; }
    public string? ActivityType { get; set; }
    public string? ScanId { get; set; }
    public string? DepotCode { get; set; }
    public string? BayCode { get; set; }
    public string? TrailerNo { get; set; }
    public int? count { get; set; }
    public string? conSender { get; set; }
    public string? conReciever { get; set; }
    public string? address { get; set; } //to,from,dest
    public decimal? ItemWt { get; set; }
    public decimal? ItemVol { get; set; }
    public decimal? Length { get; set; }
    public decimal? Width { get; set; }
    public decimal? Height { get; set; }
    public string? location { get; set; }

    public string? InTransit { get; set; }
    public string? markedMissingOrLost { get; set; }

    /// <summary>
    /// Joins the three sizes with asterisks, e.g. 1.2, 0.8 and 0.5 give "1.2*0.8*0.5". A null size
    /// renders as nothing, so all three null give "**".
    /// </summary>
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
    public string carrier
    {
        get => $"Carrier: {TrailerNo}";
        set
        {

        }
    }
    /// <summary>
    /// Shows the consignment reference number, not the document number, with a space before the
    /// colon and two after it.
    /// </summary>
    public string consignment
    {
        get => $"Consignment :  {ConRefNo}";
        set
        {

        }
    }
    public string manifest
    {
        get => $"Manifest :  {ManRefNo}";
        set
        {

        }
    }
}

/*
 * Totals for one manifest: its status, from and to depots, up to three trailers each with weight
 * and volume, article and equipment counts, and the user and time of the activity.
 */
namespace ZalbeTro.Models;

public class Manifestsummary
{
    /// <summary>
    /// Leaves every property at its default, including a null ActivityTimeStr.
    /// </summary>
    public Manifestsummary()
    {

    }

    /// <summary>
    /// Arguments run in this order: trailers, the two counts, weights for trailers one to three,
    /// then volumes. The property list is ordered differently, so match by name when editing.
    /// </summary>
    public Manifestsummary(string manNo, string status, string fromDepot, string toDepot, string? trailer1, string? trailer2, string? trailer3, int? articlesCount, int? equipmentCount, decimal? trailer1Weight, decimal? trailer2Weight, decimal? trailer3Weight, decimal? trailer1Volume, decimal? trailer2Volume, decimal? trailer3Volume, string? userId)
    {
        ManNo = manNo;
        Status = status;
        FromDepot = fromDepot;
        ToDepot = toDepot;
        Trailer1 = trailer1;
        Trailer2 = trailer2;
        Trailer3 = trailer3;
        ArticlesCount = articlesCount;
        EquipmentCount = equipmentCount;
        Trailer1Weight = trailer1Weight;
        Trailer2Weight = trailer2Weight;
        Trailer3Weight = trailer3Weight;
        Trailer1Volume = trailer1Volume;
        Trailer2Volume = trailer2Volume;
        Trailer3Volume = trailer3Volume;
        // Set to the UTC creation time on the 24-hour clock.
        ActivityTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        UserId = userId;
    }
    /// <summary>
    /// Not set by either constructor, so it stays 0 unless assigned.
    /// </summary>
    public int Id { get; set; }
    public string ManNo { get; set; }
    public string Status { get; set; }
    public string FromDepot { get; set; }
    public string ToDepot { get; set; }
    public string? Trailer1 { get; set; }
    public string? Trailer2 { get; set; }
    public int? ArticlesCount { get; set; }
    public int? EquipmentCount { get; set; }
    public decimal? Trailer1Weight { get; set; }
    public decimal? Trailer2Weight { get; set; }
    public decimal? Trailer1Volume { get; set; }
    public decimal? Trailer2Volume { get; set; }
    public string? Trailer3 { get; set; }
    public decimal? Trailer3Weight { get; set; }
    public decimal? Trailer3Volume { get; set; }
    public string ActivityTimeStr { get; set; }
    public string UserId { get; set; }
}

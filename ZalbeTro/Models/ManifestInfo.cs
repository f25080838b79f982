/*
 * Manifest details for display: document and manifest numbers, route locations and depots, fleet
 * and trailers, loading and unloading statuses, a job count and a colour.
 */
using Microsoft.Maui.Graphics;

namespace ZalbeTro.Models;

public class ManifestInfo
{
    /// <summary>
    /// Sets only the status and the manifest number. Every other property keeps its default.
    /// </summary>
    public ManifestInfo(int? manifestStatus, string man_no)
    {
        ManifestStatus = manifestStatus;
        manNo = man_no;
    }

    public ManifestInfo()
    {
    }

    public int docNo { get; set; }
    public string fromLoc { get; set; }
    public string toLoc { get; set; }
    /// <summary>
    /// Typed as object, so any value may be stored here, and a reader must cast it.
    /// </summary>
    public object regNo { get; set; }
    public string manNo { get; set; }
    public string? fleetNo { get; set; }
    public string fromDepot { get; set; }
    public string toDepot { get; set; }
    public object? manifestType { get; set; }
    public string? Trailer1 { get; set; }
    public string? Trailer2 { get; set; }
    public string? Trailer3 { get; set; }
    public int? LoadingStatus { get; set; }
    public int? UnloadingStatus { get; set; }
    public int? jobsCount { get; set; }
    public Color ManifestColor { get; set; }
    public string ManDoc { get; set; }
    public int? ManifestStatus { get; set; }
    public bool? CurrentActivities { get; set; }
}

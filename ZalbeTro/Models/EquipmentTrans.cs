/*
 * Tracks equipment carried on a manifest by fleet number: which depots load and unload it, how
 * many were loaded and unloaded, and when and by whom.
 */
namespace ZalbeTro.Models;

public class EquipmentTrans
{
    public int Id { get; set; }
    public string? FleetNo { get; set; }
    public int? ManDocNo { get; set; }
    public string? LoadingDepotCode { get; set; }
    public string? UnloadingDepotCode { get; set; }
    public int? Status { get; set; }
    public string? EquipmentCode { get; set; }
    public string? EquipmentName { get; set; }
    public decimal? EquipmentWeight { get; set; }
    public int QuantityLoaded { get; set; }
    public string? DateTimeLoadedStr { get; set; }
    public string? LoadedByUser { get; set; }
    public int QuantityUnloaded { get; set; }
    public string? DateTimeUnloadedStr { get; set; }
    public string? UnloadedByUser { get; set; }
    /// <summary>
    /// Shows unloaded over loaded, e.g. 3 unloaded of 5 loaded gives "3/5". Assignments are
    /// ignored.
    /// </summary>
    public string equipmentScanStatus 
    { 
        get => $"{QuantityUnloaded}/{QuantityLoaded}"; 
        set
        {

        }
    }
}

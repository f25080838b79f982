/*
 * Equipment stock at one depot, matched by barcode, with assigned, current and loaded quantities
 * and an equipment code.
 */
namespace ZalbeTro.Models;

public class DepotEquipment
{
    /// <summary>
    /// Sets every property except Name, which stays null until assigned. The loaded quantity
    /// arrives as a plain int and is stored as a nullable one.
    /// </summary>
    public DepotEquipment(string barcode, string depotCode, int? assignedQuantity, int? currentQuantity, int? equipmentCode, int quantitiyLoaded)
    {
        Barcode = barcode;
        DepotCode = depotCode;
        AssignedQuantity = assignedQuantity;
        CurrentQuantity = currentQuantity;
        EquipmentCode = equipmentCode;
        QuantitiyLoaded = quantitiyLoaded;
    }
    public string Name { get; set; }
    public string Barcode { get; set; }
    public string DepotCode { get; set; }
    public int? AssignedQuantity { get; set; }
    public int? CurrentQuantity { get; set; }
    public int? EquipmentCode { get; set; }
    public int? QuantitiyLoaded { get; set; }
}

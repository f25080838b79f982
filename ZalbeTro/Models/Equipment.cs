/*
 * A kind of equipment identified by code, with its name, quantity, weight, barcode details and the
 * quantity loaded.
 */
namespace ZalbeTro.Models;

public class Equipment
{
    public string? Name { get; set; }
    public int? Quantity { get; set; }
    public decimal? Weight { get; set; }
    public string? ClassBarcode { get; set; }
    public string? BarcodeLevel { get; set; }
    public int Code { get; set; }
    public int? QuantitiyLoaded { get; set; }
}

/*
 * Holds one transport line item: its product, barcode, expected quantity, and a scanned count that
 * starts at zero.
 */
namespace ZalbeTro.Data;

public class TransportItem {
    
    public int Id { get; set; }

    public int ProductId { get; set; }

    public string Description { get; set; }

    public string Barcode { get; set; }

    public int Quantity { get; set; }

    public int ScanQuantity { get; set; }

    public TransportItem(int id, int product, string name, string barcode, int quantity) {
        this.Id = id;
        this.ProductId = product;
        // The name argument is stored as Description.
        this.Description = name;
        this.Barcode = barcode;
        this.Quantity = quantity;
        this.ScanQuantity = 0;
    }
}

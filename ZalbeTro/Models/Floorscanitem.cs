/*
 * One scanned barcode within a floor scan, tied to its parent by ParentId, with a quantity and a
 * consignment number.
 */
namespace ZalbeTro.Models;

public class Floorscanitem
{
    public Floorscanitem(int? parentId, string barcode, int? quantity, int? conDocNo)
    {
        this.ParentId = parentId;
        this.Barcode = barcode;
        this.Quantity = quantity;
        this.ConDocNo = conDocNo;
    }

    public int? ParentId { get; set; }
    public string? Barcode { get; set; }
    public int? Quantity { get; set; }
    public int? ConDocNo { get; set; }
}

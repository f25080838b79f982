/*
 * Pairs a pallet type code with its display name, both set at construction.
 */
namespace ZalbeTro.Data;

public class TransportPalletType {
    
    public string Code { get; set; }
    public string Name { get; set; }

    public TransportPalletType(string code, string name) {
        this.Code = code;
        this.Name = name;
    }
}

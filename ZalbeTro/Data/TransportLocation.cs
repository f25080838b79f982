/*
 * Pairs a location code with its display name, both set at construction.
 */
namespace ZalbeTro.Data;

public class TransportLocation {
    
    public string Code { get; set; }
    public string Name { get; set; }

    public TransportLocation(string code, string name) {
        this.Code = code;
        this.Name = name;
    }
}

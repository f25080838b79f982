/*
 * Pairs a status code with its display name, both given at construction.
 */
namespace ZalbeTro.Data;

public class TransportStatus {
    
    public string Code { get; set; }
    public string Name { get; set; }

    public TransportStatus(string code, string name) {
        this.Code = code;
        this.Name = name;
    }
}

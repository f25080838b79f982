/*
 * A depot as a code paired with a display name, both set at construction.
 */
namespace ZalbeTro.Data;

public class Depot
{
    public string Code { get; set; }
    public string Name { get; set; }
    public Depot(string code, string name)
    { 
        Code = code; Name = name;
    }
}

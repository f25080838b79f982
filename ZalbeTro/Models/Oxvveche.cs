/*
 * A vehicle registration with an optional fleet number.
 */
namespace ZalbeTro.Models;

public class Oxvveche
{
    public string? FleetNo { get; set; }
    public string Rego { get; set; }
}

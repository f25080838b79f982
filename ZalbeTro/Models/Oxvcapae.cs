/*
 * Capacity limits: maximum weight, pallets, volume and items, each optional.
 */
namespace ZalbeTro.Models;

public class Oxvcapae
{
    public int? MaxWeight { get; set; }
    public int? MaxPallets { get; set; }
    public decimal? MaxVolume { get; set; }
    public int? MaxItems { get; set; }
}

/*
 * Item weight, volume and sizes with a list of equipment strings. The dimensions property joins
 * length, width and height with asterisks and ignores assignments.
 */
using System.Collections.Generic;

namespace ZalbeTro.Models;

public class Oxciteme
{
    public decimal? ItemWt { get; set; }
    public decimal? ItemVol { get; set; }
    public decimal? Length { get; set; }
    public decimal? Width { get; set; }
    public decimal? Height { get; set; }
    public List<string> equipmentsList { get; set; }
    public string dimensions
    {
        get => $"{Length}*{Width}*{Height}";
        set
        {

        }
    }
}

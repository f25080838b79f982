/*
 * One line of a stock take, pairing an article or equipment identifier with its expected and
 * counted quantities.
 */
namespace ZalbeTro.Models;

public class DepotStockTakeLine
{
    public int Id { get; set; }
    public int? StockTakeId { get; set; }
    public string? ArticleId { get; set; }
    public int? QuantityExpected { get; set; }
    public int? QuantityCounted { get; set; }
    public int? Type { get; set; }
    public string? eqName { get; set; }
    public string? depot { get; set; }
    /// <summary>
    /// Display text built from depot, e.g. "D1" gives "Expected at: D1". Assignments are ignored.
    /// </summary>
    public string? expectedDepot
    {
        get => $"Expected at: {depot}";
        set
        {

        }
    }
    /// <summary>
    /// Leaves Id, eqName and depot unset.
    /// </summary>
    public DepotStockTakeLine(int? stockTakeId, string articleId, int? quantityExpected, int? quantityCounted, int? type)
    {
        StockTakeId = stockTakeId;
        ArticleId = articleId;
        QuantityExpected = quantityExpected;
        QuantityCounted = quantityCounted;
        Type = type;
    }
}

/*
 * Records an article reported missing and found: depot, bay, user, comment and next action for
 * each side, plus its measurements. The lower-case properties give labelled display text and
 * discard assignments.
 */
namespace ZalbeTro.Models;

public class MissingArticle
{
    public int Id { get; set; }
    public string? ScanId { get; set; }
    public string? MissingDepot { get; set; }
    public string? MissingBay { get; set; }
    public string? MissingTimeStr { get; set; }
    public string? MissingUser { get; set; }
    public string? MissingComment { get; set; }
    public string? MissingNextAction { get; set; }
    public string? FoundDepot { get; set; }
    public string? FoundBay { get; set; }
    public string? FoundTimeStr { get; set; }
    public string? FoundUser { get; set; }
    public string? FoundComment { get; set; }
    public string? FoundNextAction { get; set; }
    public decimal? ItemWt { get; set; }
    public decimal? ItemVol { get; set; }
    public decimal? Length { get; set; }
    public decimal? Width { get; set; }
    public decimal? Height { get; set; }

    /// <summary>
    /// E.g. sizes 2, 1 and 0.5 give "2*1*0.5". Null sizes leave gaps, as in "2**".
    /// </summary>
    public string dimensions
    {
        get => $"{Length}*{Width}*{Height}";
        set
        {

        }
    }
    public string weight
    {
        get => $"Weight: {ItemWt}kg";
        set
        {

        }
    }
    public string volume
    {
        get => $"Volume: {ItemVol}m3";
        set
        {

        }
    }

    /// <summary>
    /// Takes the missing and found details together. The measurements are not parameters and stay
    /// null.
    /// </summary>
    public MissingArticle(string scanId, string missingDepot, string missingBay, string missingUser, string missingComment, string missingNextAction, string foundDepot, string foundBay, string foundUser, string foundComment, string foundNextAction)
    {
        this.ScanId = scanId;
        this.MissingDepot = missingDepot;
        this.MissingBay = missingBay;
        this.MissingUser = missingUser;
        this.MissingComment = missingComment;
        this.MissingNextAction = missingNextAction;
        this.FoundDepot = foundDepot;
        this.FoundBay = foundBay;
        this.FoundUser = foundUser;
        this.FoundComment = foundComment;
        this.FoundNextAction = foundNextAction;
        // Both times get the current UTC time at construction, so the found time starts equal to
        // the missing time apart from the gap between the two calls.
        this.MissingTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        this.FoundTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
    }

    /// <summary>
    /// Leaves every field null and Id at 0.
    /// </summary>
    public MissingArticle()
    {
    }
}

namespace ZalbeTro.Models;

public class Floorscan
{
    /// <summary>
    /// The timestamp is set at creation in UTC on the 24-hour clock.
    /// </summary>
    public Floorscan(string depot, string warehouse, string description, string userid, string timezone)
    {
        this.Depot = depot;
        this.Warehouse = warehouse;
        this.Description = description;
        this.Userid = userid;
        this.Datetime = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        this.Timezone = timezone;
    }

    public string? Depot { get; set; }
    public string? Warehouse { get; set; }
    public string? Description { get; set; }
    public string? Userid { get; set; }
    public string? Datetime { get; set; }
    public string? Timezone { get; set; }
}

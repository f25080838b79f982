/*
 * Header for one stock take at a depot: who ran it, its type, status and scope, and start and end
 * times kept as formatted strings. Both value-taking constructors stamp the times with the current
 * UTC time. The parameterless one leaves them null.
 */
namespace ZalbeTro.Models;

public class DepotStockTake
{
    public int Id { get; set; }
    public string DepotCode { get; set; }
    public string? StartTimeStr { get; set; }
    public string? EndTimeStr { get; set; }
    public string? UserId { get; set; }
    public string? Type { get; set; }
    public string? Status { get; set; }
    public int? Scope { get; set; }

    public DepotStockTake()
    {

    }

    public DepotStockTake(string depotCode, string userId, string type, string status, int? scope)
    {
        DepotCode = depotCode;
        UserId = userId;
        Type = type;
        Status = status;
        // UTC on the 24-hour clock, so 01:00 and 13:00 stay apart.
        StartTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        // The end time starts equal to the start time, so a freshly built header shows zero
        // duration.
        EndTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        Scope = scope;
    }

    /// <summary>
    /// Same as the previous constructor but also sets Id, which the other leaves at 0.
    /// </summary>
    public DepotStockTake(int id, string depotCode, string userId, string type, string status, int? scope)
    {
        Id = id;
        DepotCode = depotCode;
        UserId = userId;
        Type = type;
        Status = status;
        StartTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        EndTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        Scope = scope;
    }
}

/*
 * Runs one run-sheet task from the job list through item scanning, the event and delay log, an
 * extra service, pallet data, an en-route notice and rejection. The first Reject, answered
 * Continue, stays on the job details page. Answering with a reason instead returns to the job
 * list, and Complete ends on home. Any logged error fails the test.
 */
using Xunit;

namespace ZalbeTro.Tests;

[Collection("app")]
public class RunSheetTests
{
    [Fact]
    public void A_run_sheet_task_is_scanned_logged_serviced_and_rejected()
    {
        using var server = new ServerStandIn();
        var host = server.LogIn();
        host.Run("tap Jobs");
        Assert.Contains("JobListView list: 1 rows\n    1. CN0001 | Sunshine Coast", host.Describe());
        host.Run("pick JobListView 1");
        host.Run("tap Scan Items");
        // A known barcode, an unknown one and a list pick run in turn, and the assertion below
        // checks both rows after all three.
        foreach (var line in new[] { "type txtBarcode TI0002", "tap Scan", "type txtBarcode NOPE", "tap Scan", "pick ItemListView 1" }) host.Run(line);
        Assert.Contains("1. Carton of paper | 2 | 1 | TI0001\n    2. Printer | 1 | 1 | TI0002", host.Describe());
        host.Run("back");

        host.Run("tap Event Log");
        // Event 2 is picked and its prompt cancelled, then delay 1 gets a typed reason, which the
        // description shows under that delay row.
        foreach (var line in new[] { "pick EventListView 2", "answer Cancel", "pick DelayListView 1", "answer Road works" }) host.Run(line);
        Assert.Contains("2. Departed\n  DelayListView list: 2 rows\n    1. Traffic\nRoad works", host.Describe());
        host.Run("back");
        host.Run("tap Extra Service");
        host.Run("pick ServiceListView 1");
        host.Run("answer Used the lift");
        Assert.Contains("1. Tail lift completed | Used the lift", host.Describe());
        host.Run("tap Submit");
        host.Run("tap Pallet Data");
        Assert.Contains("picker: CHEP pallet | Loscam pallet", host.Describe());
        host.Run("tap Submit");
        host.Run("tap En Route");
        host.Run("tap 15 Minutes Away");
        // The fixed 15-minute text must appear in the alert sent to the sender.
        Assert.Contains("[alert] Send notification to Sender: I will arrive in around 15 minutes ! [Ok]", host.Log.ToString());

        host.Run("tap Reject Job");
        host.Run("answer Continue");
        Assert.StartsWith("== JobDetailsPage", host.Describe());
        host.Run("tap Reject Job");
        host.Run("answer No access");
        Assert.StartsWith("== JobListPage", host.Describe());
        host.Run("tap Complete");
        Assert.StartsWith("== HomePage", host.Describe());
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }
}

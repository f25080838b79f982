using System.Net.Http;
using System.Text;
using Xunit;

namespace ZalbeTro.Tests;

[Collection("app")]
public class JobTests
{
    /// <summary>
    /// Gives each tracking of the given event type as "Content/Comment", in stored order; for
    /// example "ART0001/DELIVERY" for an item scan.
    /// </summary>
    static IEnumerable<string> Trackings(ServerStandIn server, string type) =>
        server.Data["trackings"].AsArray().Where(t => (string)t["Eventtype"] == type).Select(t => (string)t["Content"] + "/" + (string)t["Comment"]);

    /// <summary>
    /// Logs in, opens Manifests, picks the first manifest, and then picks the job group at the
    /// given 1-based row.
    /// </summary>
    internal static ZalbeTro.Host.Driver OpenJob(ServerStandIn server, int row)
    {
        var host = server.LogIn();
        host.Run("tap Manifests");
        host.Run("pick ManifestListView 1");
        host.Run("pick JobGroupListView " + row);
        return host;
    }

    [Fact]
    public void A_single_job_is_scanned_signed_and_finished()
    {
        using var server = new ServerStandIn();
        var host = OpenJob(server, 1);
        host.Run("tap FINISH");
        // Of these five scans, only two are stored as Task Item Scan trackings (asserted below).
        // The other three produce the three alerts checked next.
        foreach (var code in new[] { "ART0001", "ART0001", "ZZZ", "ART0006", "ART0002" }) host.Run("scan " + code);
        string log = host.Log.ToString();
        Assert.Contains("[alert] Alert: Item has already been scanned [OK]", log);
        Assert.Contains("[alert] Error: Wrong item [OK]", log);
        Assert.Contains("[alert] Error: Item does not belong to this Job [OK]", log);
        // Describe joins named labels with a newline and two spaces, so this matches the scanned
        // count directly followed by its total.
        Assert.Contains("entry2 label: 2\n  countName2 label: of 2", host.Describe());
        Assert.Equal(new[] { "ART0001/DELIVERY", "ART0002/DELIVERY" }, Trackings(server, "Task Item Scan"));
        host.Run("tap Item Scan");
        Assert.Contains("ItemsScanned list: 2 rows", host.Describe());
        host.Run("back");

        host.Run("tap SUBMIT");
        Assert.Contains("[alert] Error: Please enter recipient name [OK]", host.Log.ToString());
        host.Run("type firstName Ann");
        host.Run("tap SUBMIT");
        Assert.Contains("[alert] Alert: Signature is required [OK]", host.Log.ToString());
        host.Run("tap Signature");
        host.Run("tap submit");
        Assert.Contains("[alert] Error: Something went wrong with the server. Please try again later [OK]", host.Log.ToString());
        host.Run("tap DrawView");
        host.Run("tap submit");
        Assert.StartsWith("== JobFinishSingleTypePage", host.Describe());
        host.Run("type firstName Ann");
        host.Run("tap SUBMIT");
        Assert.Equal(new[] { "R5001/Ann" }, Trackings(server, "Final Submit"));
        // The stamp is read as MM/dd/yyyy HH:mm:ss in the invariant culture. It must fall between
        // five minutes before and one minute after the current UTC time.
        var stamp = DateTime.ParseExact((string)server.Data["trackings"].AsArray().Last()["EventdateStr"], "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        Assert.InRange(stamp, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(1));
        // The driver prints "[error]" for any exception from a queued handler or a command, so
        // this shows none occurred during the run.
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }

    [Fact]
    public void A_group_is_marked_futile_and_finished_per_job()
    {
        using var server = new ServerStandIn();
        var host = OpenJob(server, 2);
        host.Run("tap FUTILE");
        host.Run("tap SUBMIT");
        host.Run("pick picker 3");
        host.Run("tap SUBMIT");
        // After picking the third reason, one Futile tracking is stored for each of the group's
        // two jobs, both with the reason as the comment.
        Assert.Equal(new[] { "R5002/Refused Delivery", "R5003/Refused Delivery" }, Trackings(server, "Futile"));
        host.Run("tap back_arrow");
        Assert.StartsWith("== JobDetailsGroupPage", host.Describe());
        host.Run("tap <");
        host.Run("pick JobGroupListView 1");
        host.Run("tap FUTILE");
        host.Run("tap SUBMIT");
        Assert.Equal(2, host.Log.ToString().Split("[alert] Error: Please select a reason [OK]").Length - 1);
        Assert.Equal(2, Trackings(server, "Futile").Count());
        host.Run("tap back_arrow");
        host.Run("tap back_arrow");
        host.Run("pick JobGroupListView 2");

        host.Run("tap FINISH");
        host.Run("scan ART0003");
        Assert.Contains("entry label: 0\n  countName label: of 1\n  name2 label: Picked Up Items\n  entry2 label: 1", host.Describe());
        host.Run("tap Signature");
        host.Run("tap DrawView");
        host.Run("tap submit");
        // One signature submit on the group's finish page stores two Task Sign trackings, one per
        // job.
        Assert.Equal(2, server.Data["trackings"].AsArray().Count(t => (string)t["Eventtype"] == "Task Sign"));
        host.Run("type firstName Ann");
        host.Run("type secondName Lee");
        host.Run("tap SUBMIT");
        // The first and second names are stored joined with no space between them.
        Assert.Equal(new[] { "R5002/AnnLee", "R5003/AnnLee" }, Trackings(server, "Final Submit"));
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }

    [Fact]
    public void A_scan_on_the_single_finish_page_of_a_group_is_tracked_for_its_own_job()
    {
        using var server = new ServerStandIn();
        var host = server.LogIn();
        host.Run("tap Manifests");
        host.Run("pick ManifestListView 2");
        host.Run("pick JobGroupListView 1");
        host.Run("tap FINISH");
        host.Run("tap Item Scan");
        host.Run("tap back_arrow");
        Assert.Contains("entry2 label: 0\n  countName2 label: of 2", host.Describe());
        host.Run("scan ART0007");
        host.Run("scan ART0005");
        // Only these two trackings exist, each stored under the job reference of the item that was
        // scanned, in scan order.
        Assert.Equal(new[] { "R5006", "R5004" }, server.Data["trackings"].AsArray().Select(t => (string)t["Jobref"]));
        Assert.Contains("entry2 label: 2", host.Describe());
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }

    [Fact]
    public void A_dropped_session_returns_to_the_login_page_wherever_the_server_is_called()
    {
        using var server = new ServerStandIn();
        using var other = new HttpClient();
        const string job = "tap Manifests|pick ManifestListView 1|pick JobGroupListView ";
        // Each pair is a setup script and a trigger script, with commands separated by '|'. The
        // setup runs while the session is live; the trigger must then meet the dropped session.
        foreach (var (before, after) in new[] { ("", "tap Manifests"), ("tap Manifests|pick ManifestListView 1", "tap START|answer Yes"),
            (job + "1", "tap Photos"), (job + "1", "tap back_arrow"), (job + "1", "tap FINISH"), (job + "2", "tap FINISH"),
            (job + "1|tap FINISH|type firstName Ann", "tap SUBMIT"), (job + "2|tap FINISH|type firstName Ann", "tap SUBMIT"),
            (job + "2|tap FUTILE|pick picker 3", "tap SUBMIT"), (job + "1|tap FINISH", "scan ZZZ"), (job + "1|tap FINISH", "scan ART0001"),
            (job + "2|tap FINISH", "scan ART0003"), (job + "1|tap FINISH|tap Photos", "tap camera.png") })
        {
            var host = server.LogIn();
            // RemoveEmptyEntries lets the first case, whose setup is empty, run no commands.
            foreach (var command in before.Split('|', StringSplitOptions.RemoveEmptyEntries)) host.Run(command);
            other.PostAsync(server.Url + "login", new StringContent("{\"username\":\"driver1\",\"password\":\"secret1\"}", Encoding.UTF8, "application/json")).Wait();
            foreach (var command in after.Split('|')) host.Run(command);
            // The trigger script is passed as the failure message, so a failing case can be told
            // apart.
            Assert.True(host.Log.ToString().Contains("[alert] Error: Session was killed [OK]") && !host.Log.ToString().Contains("[error]"), after);
            Assert.StartsWith("== LoginPage", host.Describe());
        }
    }
}

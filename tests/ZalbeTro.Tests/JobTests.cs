using System.Net.Http;
using System.Text;
using Xunit;

namespace ZalbeTro.Tests;

[Collection("app")]
public class JobTests
{
    static IEnumerable<string> Trackings(ServerStandIn server, string type) =>
        server.Data["trackings"].AsArray().Where(t => (string)t["Eventtype"] == type).Select(t => (string)t["Content"] + "/" + (string)t["Comment"]);

    internal static ZalbeTro.Host.Driver OpenJob(ServerStandIn server, int row)
    {
        var host = server.LogIn();
        host.Run("tap Manifests");
        host.Run("pick VehiclesListView 1");
        host.Run("pick list1 " + row);
        return host;
    }

    [Fact]
    public void A_single_job_is_scanned_signed_and_finished()
    {
        using var server = new ServerStandIn();
        var host = OpenJob(server, 1);
        host.Run("tap FINISH");
        foreach (var code in new[] { "ART0001", "ART0001", "ZZZ", "ART0006", "ART0002" }) host.Run("scan " + code);
        string log = host.Log.ToString();
        Assert.Contains("[alert] Alert: Item has already been scanned [OK]", log);
        Assert.Contains("[alert] Error: Wrong item [OK]", log);
        Assert.Contains("[alert] Error: Item does not belong to this Job [OK]", log);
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
        var stamp = DateTime.ParseExact((string)server.Data["trackings"].AsArray().Last()["EventdateStr"], "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        Assert.InRange(stamp, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(1));
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }

    [Fact]
    public void A_group_is_marked_futile_and_finished_per_job()
    {
        using var server = new ServerStandIn();
        var host = OpenJob(server, 2);
        host.Run("tap FUTILE");
        host.Run("pick picker 3");
        host.Run("tap SUBMIT");
        Assert.Equal(new[] { "R5002/Refused Delivery", "R5003/Refused Delivery" }, Trackings(server, "Futile"));
        host.Run("tap back_arrow");
        Assert.StartsWith("== JobDetailsGroupPage", host.Describe());

        host.Run("tap FINISH");
        host.Run("scan ART0003");
        Assert.Contains("entry label: 0\n  countName label: of 1\n  name2 label: Picked Up Items\n  entry2 label: 1", host.Describe());
        host.Run("tap Signature");
        host.Run("tap DrawView");
        host.Run("tap submit");
        Assert.Equal(2, server.Data["trackings"].AsArray().Count(t => (string)t["Eventtype"] == "Task Sign"));
        host.Run("type firstName Ann");
        host.Run("type secondName Lee");
        host.Run("tap SUBMIT");
        Assert.Equal(new[] { "R5002/AnnLee", "R5003/AnnLee" }, Trackings(server, "Final Submit"));
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }

    [Fact]
    public void A_dropped_session_returns_to_the_login_page()
    {
        using var server = new ServerStandIn();
        var host = OpenJob(server, 1);
        host.Run("tap FINISH");
        using var other = new HttpClient();
        other.PostAsync(server.Url + "login", new StringContent("{\"username\":\"driver1\",\"password\":\"secret1\"}", Encoding.UTF8, "application/json")).Wait();
        host.Run("scan ZZZ");
        Assert.Contains("[alert] Error: Session was killed [OK]", host.Log.ToString());
        Assert.StartsWith("== LoginPage", host.Describe());
    }
}

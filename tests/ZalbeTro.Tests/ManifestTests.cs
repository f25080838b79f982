/*
 * Walks one manifest through start, adding a consignment, the map and finish, checking both the
 * screen and the server's saved data. START sets ManifestStatus to 1 and disables the button. An
 * unknown consignment raises an error alert, while R5005 adds a leg stamped with manNo M101. The
 * map lists every stop, and FINISH sets status 2 and turns the first row dark green.
 */
using Microsoft.Maui.Graphics;
using Xunit;

namespace ZalbeTro.Tests;

[Collection("app")]
public class ManifestTests
{
    [Fact]
    public void A_manifest_is_started_given_a_consignment_mapped_and_finished()
    {
        using var server = new ServerStandIn();
        var host = server.LogIn();
        host.Run("tap Manifests");
        Assert.Contains("ManifestListView list: 2 rows\n    1. 3 | Man No : 101 | Sunshine Coast | Brisbane", host.Describe());
        // The colours are read from the app's static list because Describe does not print them.
        Assert.Equal(new[] { Colors.Red, Colors.DarkGreen }, View.App._manifestList.Select(m => m.ManifestColor));

        host.Run("pick ManifestListView 1");
        host.Run("tap START");
        host.Run("answer Yes");
        // Data rereads the server's file on every access, so this checks what the server stored,
        // not what the app holds.
        Assert.Equal(1, (int)server.Data["manifests"][0]["ManifestStatus"]);
        Assert.Contains("StartButton button: START (disabled)", host.Describe());

        host.Run("tap +");
        host.Run("scan 9999");
        Assert.Contains("[alert] Error: Consignment 9999 not found [OK]", host.Log.ToString());
        host.Run("scan R5005");
        Assert.Contains("[alert] Success: Successfully added Job [OK]", host.Log.ToString());
        Assert.Contains("3. D | 1 | 21 Beach Pde | Mooloolaba | Palm Florist", host.Describe());
        // Single fails if consignment 5005 has no leg or more than one.
        Assert.Equal("M101", (string)server.Data["legs"].AsArray().Single(l => (int)l["ConsignmentId"] == 5005)["manNo"]);

        host.Run("tap map.png");
        Assert.Contains("map: Bay Cafe, 12 Ocean St, Maroochydore | Acme Supplies, 3 Ridge Rd, Nambour | Hill Books, 3 Ridge Rd, Nambour | Palm Florist, 21 Beach Pde, Mooloolaba", host.Describe());
        host.Run("back");
        host.Run("tap FINISH");
        host.Run("answer Yes");
        Assert.Equal(2, (int)server.Data["manifests"][0]["ManifestStatus"]);
        host.Run("tap back_arrow");
        Assert.Contains("1. 4 | Man No : 101", host.Describe());
        Assert.Equal(Colors.DarkGreen, View.App._manifestList[0].ManifestColor);
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }
}

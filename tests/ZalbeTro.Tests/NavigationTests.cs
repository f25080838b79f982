/*
 * Checks that every home entry opens its page and that back returns home. It then follows deeper
 * paths, from manifest to job group to job details or item scan and from jobs to express scan and
 * signature, asserting the page type and list sizes at each stop. No step may log an error.
 */
using Xunit;

namespace ZalbeTro.Tests;

[Collection("app")]
public class NavigationTests
{
    [Fact]
    public void Home_opens_each_of_its_pages_and_back_returns()
    {
        using var server = new ServerStandIn();
        var host = server.LogIn();
        // Each pair maps a home entry's text to the page name Describe must start with. Returning
        // home after every entry means a failure shows at the entry that caused it.
        foreach (var (entry, page) in new[] { ("Manifests", "ManifestListTextPage"), ("Jobs", "JobListPage"),
                     ("Warehouse", "WarehouseMenuPage"), ("Settings", "SettingsAllPage"), ("About", "AboutPage") })
        {
            host.Run("tap " + entry);
            Assert.StartsWith("== " + page, host.Describe());
            host.Run("back");
            Assert.StartsWith("== HomePage", host.Describe());
        }
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }

    [Fact]
    public void Pages_the_code_names_open_from_their_callers()
    {
        using var server = new ServerStandIn();
        var host = server.LogIn();
        host.Run("tap Manifests");
        host.Run("pick ManifestListView 1");
        host.Run("pick JobGroupListView 2");
        Assert.Contains("jobsList list: 2 rows", host.Describe());
        Assert.StartsWith("== JobDetailsGroupPage", host.Describe());
        host.Run("back");
        host.Run("pick JobGroupListView 1");
        host.Run("tap Item Details");
        Assert.StartsWith("== JobItemScanPage", host.Describe());
        Assert.Contains("ItemsYetToBeScanned list: 2 rows", host.Describe());

        // Four backs unwind the pages pushed since home, so Jobs is tapped on HomePage.
        host.Run("back"); host.Run("back"); host.Run("back"); host.Run("back");
        host.Run("tap Jobs");
        host.Run("tap Express Scan");
        Assert.StartsWith("== ExpressScanSetupPage \"Express Scan:CN0001\"", host.Describe());
        host.Run("back");
        host.Run("pick JobListView 1");
        host.Run("tap Scan Items");
        host.Run("tap Submit");
        Assert.StartsWith("== JobSignaturePage", host.Describe());
        Assert.DoesNotContain("[error]", host.Log.ToString());

        // The settings page is built directly, outside navigation, and must have exactly three
        // children.
        Assert.Equal(3, new ZalbeTro.View.SettingsPage().Children.Count);
    }
}

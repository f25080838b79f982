/*
 * Exercises login against a live stub server: a rejected password keeps the login page, and the
 * right one opens home and fetches the task items and event lookups. A fresh Driver then shows
 * what the device store kept from that login, and the server lookup replaces a typed address with
 * the answered one. Logging in with the check box ticked leaves empty entries on the next start,
 * and a server stopped before login produces the server error alert.
 */
using Xunit;
using ZalbeTro.Host;

namespace ZalbeTro.Tests;

/// <summary>
/// xUnit runs classes in the same collection one after another, which the static device store and
/// static app state shared by these tests rely on.
/// </summary>
[Collection("app")]
public class LoginTests
{
    [Fact]
    public void Wrong_password_stays_then_right_one_opens_home_and_the_next_start_remembers()
    {
        using var server = new ServerStandIn();
        var host = server.LogIn(password: "wrong");
        Assert.Contains("[alert] Alert: Invalid Username or Password or Role", host.Log.ToString());
        Assert.StartsWith("== LoginPage", host.Describe());

        host.Run("type password secret1");
        host.Run("tap LOG IN");
        Assert.StartsWith("== HomePage", host.Describe());
        Assert.Contains(server.Calls, c => c.StartsWith("GET /tasks/1/items -> 200"));
        Assert.Contains(server.Calls, c => c.StartsWith("GET /lookups/events -> 200"));

        var next = new Driver();
        Assert.Contains("username entry: driver1", next.Describe());
        Assert.Contains("password entry: *******", next.Describe());
        next.Run("type server http://elsewhere/");
        next.Run("tap lookup");
        next.Run("answer " + server.Url);
        Assert.Contains("server entry: " + server.Url, next.Describe());
    }

    [Fact]
    public void Login_without_remember_me_forgets_the_username_and_password()
    {
        using var server = new ServerStandIn();
        // The store is wiped before this login, so the empty entries on the next start come from
        // this login alone.
        ZalbeTro.Host.Device.Forget();
        var host = new Driver();
        host.Run("type server " + server.Url);
        host.Run("type username driver1");
        host.Run("type password secret1");
        host.Run("check checkBox");
        host.Run("tap LOG IN");
        Assert.StartsWith("== HomePage", host.Describe());

        var next = new Driver();
        Assert.Contains("username entry: \n", next.Describe());
        Assert.Contains("password entry: \n", next.Describe());
    }

    [Fact]
    public void A_server_that_does_not_answer_shows_the_server_error()
    {
        var server = new ServerStandIn();
        // Disposing first kills the process and deletes its data copy, so Url now names a port
        // with nothing listening.
        server.Dispose();
        var host = server.LogIn();
        Assert.Contains("[alert] Error: Something went wrong with the server", host.Log.ToString());
        Assert.StartsWith("== LoginPage", host.Describe());
    }
}

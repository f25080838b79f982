/*
 * Starts the app with no server and checks that the login page opens with an https server default
 * and that the password eye toggle switches to open_eye.png.
 */
using Xunit;
using ZalbeTro.Host;

namespace ZalbeTro.Tests;

[Collection("app")]
public class StartTests
{
    [Fact]
    public void App_opens_the_login_page_with_the_eye_toggle()
    {
        var host = new Driver();
        Assert.StartsWith("== LoginPage", host.Describe());
        Assert.Contains("server entry: https://", host.Describe());
        host.Run("tap ibToggleLoginPass");
        Assert.Contains("ibToggleLoginPass image button: open_eye.png", host.Describe());
    }
}

/*
 * Adds two photos and a signature to the leg of job 1 and checks that the server saves them as
 * tracking events and the app shows them again. Each camera tap returns to the finish page, and
 * the photo list then shows both photos. The drawing is cleared and drawn again before submit, and
 * the stored signature can be reopened and left with the back button.
 */
using Xunit;

namespace ZalbeTro.Tests;

[Collection("app")]
public class PhotoSignatureTests
{
    [Fact]
    public void Photos_and_a_signature_are_stored_for_a_leg_and_shown_again()
    {
        using var server = new ServerStandIn();
        var host = JobTests.OpenJob(server, 1);
        host.Run("tap Photos");
        host.Run("tap camera.png");
        Assert.StartsWith("== JobFinishSingleTypePage", host.Describe());
        host.Run("tap Photos");
        host.Run("tap camera.png");
        host.Run("tap Photos");
        Assert.Contains("PhotoListView list: 2 rows", host.Describe());
        var photos = server.Data["trackings"].AsArray().Where(t => (string)t["Eventtype"] == "Task Photo").ToList();
        Assert.Equal(2, photos.Count);
        // The first saved photo's base64 must decode to the exact bytes of camera-photo.png, so
        // the picture is uploaded unaltered.
        Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "camera-photo.png")), Convert.FromBase64String((string)photos[0]["Image"]));

        host.Run("tap back_arrow");
        host.Run("tap Signature");
        host.Run("tap DrawView");
        host.Run("tap clear");
        Assert.Contains("DrawView drawing: 0 lines", host.Describe());
        // After clear leaves 0 lines, the drawing is made again so the submitted signature is not
        // empty.
        host.Run("tap DrawView");
        host.Run("tap submit");
        var sign = server.Data["trackings"].AsArray().Single(t => (string)t["Eventtype"] == "Task Sign");
        // Only the start of the base64 image is checked, not the full picture.
        Assert.StartsWith("Qk", (string)sign["Image"]);
        host.Run("tap Signature");
        Assert.StartsWith("== JobSignatureDisplayPage", host.Describe());
        host.Run("tap <");
        Assert.StartsWith("== JobFinishSingleTypePage", host.Describe());
        Assert.DoesNotContain("[error]", host.Log.ToString());
    }
}

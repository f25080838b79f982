// Stand-in for CommunityToolkit.Maui's builder hook (not served here); DrawingView needs no handler
// without a screen, so there is nothing to register.
namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
}

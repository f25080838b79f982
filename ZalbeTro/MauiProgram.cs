using Microsoft.Extensions.Logging;
using ZalbeTro.View;
using ZalbeTro.Interfaces;
using CommunityToolkit.Maui;

namespace ZalbeTro
{
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {

            var builder = MauiApp.CreateBuilder();
            builder
                .UseMauiApp<ZalbeTro.View.App>()
                .UseMauiCommunityToolkit()
                .ConfigureFonts(fonts =>
                {
                    fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                    fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                });
#if ANDROID
            AddPlatformSpecificItems(builder); 
#else
            builder.Services.AddSingleton<IPlatformHelpers, DevicePlatformHelpers>();
#endif
            return builder.Build();

        }

#if ANDROID
        static void AddPlatformSpecificItems(MauiAppBuilder builder)
        {
            builder.Services.AddSingleton<IPlatformHelpers, DroidPlatformHelpers>();
        }
#endif


    }
}

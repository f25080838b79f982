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
                .UseMauiApp<App>()
                .ConfigureFonts(fonts =>
                {
                    fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                    fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                });
#if ANDROID
            AddPlatformSpecificItems(builder); 
#endif
            return builder.Build();

        }

        static void AddPlatformSpecificItems(MauiAppBuilder builder)
        {
            builder.Services.AddSingleton<IPlatformHelpers, DroidPlatformHelpers>();
        }


    }
}

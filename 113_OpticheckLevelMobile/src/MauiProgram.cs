using Microsoft.Maui;
using Microsoft.Maui.Hosting;
using Microsoft.Extensions.DependencyInjection;
using CommunityToolkit.Maui;
using OpticheckMobile.Platforms.Android;

namespace OpticheckLevelMobile
{
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {
            var builder = MauiApp.CreateBuilder();
            // The app class comes from the shared runtime, and this project only adds handlers,
            // effects, dependencies and fonts.
            builder.UseMauiApp<OpticheckMobile.App>();

#if ANDROID
            builder.ConfigureMauiHandlers(handlers =>
            {
                // These handlers replace the default ones for every CollectionView and WebView in
                // the app.
                handlers.AddHandler<Microsoft.Maui.Controls.CollectionView, CustomCollectionViewHandler>();
                handlers.AddHandler<Microsoft.Maui.Controls.WebView, CustomWebViewHandler>();
            });
#endif
            builder.ConfigureEffects(effects =>
			{
				effects.Add<OpticheckMobile.Effects.FlyoutPagePresenterEffect, OpticheckMobile.Effects.FlyoutPagePresenterPlatformEffect>();
            });
            // The app's dependency setup and assembly init are passed as delegates, so the shared
            // runtime decides when they run.
            builder.UseOpticheckMobile(OpticheckLevelMobile.Dependencies.Setup, Assemblies.Init, Strings.ApplicationName)
                   .ConfigureFonts(fonts =>
            {
                // NotoSansSC is registered alongside OpenSans, which gives the Chinese text (zho)
                // a font that covers its glyphs.
                fonts.AddFont("NotoSansSC-Regular.ttf", "NotoSansSCRegular");
                fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
            })
            .UseMauiCommunityToolkit();
            return builder.Build();
        }
    }
}

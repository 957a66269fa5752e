/*
 * Starts every platform library the Android app relies on: Xamarin.Forms, Material visuals,
 * Xamarin.Essentials, the current-activity plugin, the cached-image and plot renderers, and the
 * tabs library. Init takes the launching activity and its saved-state bundle and must run before
 * any Forms page is shown.
 */
using Android.OS;
using FFImageLoading.Forms.Platform;
using Plugin.CurrentActivity;
using OxyPlot.Xamarin.Forms.Platform.Android;
using Sharpnado.Tabs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Material.Android;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;
using Context = Android.Content.Context;

namespace OpticheckMobile.Android
{
    public static class PlatformDependencies
    {
        public static void Init(FormsAppCompatActivity activty, Bundle bundle)
        {
            Forms.Init(activty, bundle);
            FormsMaterial.Init(activty, bundle);
            Xamarin.Essentials.Platform.Init(activty, bundle);
            CrossCurrentActivity.Current.Init(activty, bundle);
            CachedImageRenderer.Init(true);
            PlotViewRenderer.Init();
            Initializer.Initialize(false, false);
        }
    }
}

/*
 * Android application class; it passes app construction to MauiProgram.CreateMauiApp.
 */
using Android.App;
using Android.Runtime;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;

namespace OpticheckLevelMobile
{
    [Application]
    public class MainApplication : MauiApplication
    {
        /// <summary>
        /// Android calls this JNI constructor when it creates the application.
        /// </summary>
        public MainApplication(IntPtr handle, JniHandleOwnership ownership)
            : base(handle, ownership)
        {
        }

        protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
    }
}

/*
 * WebView handler that adds Print, which sends the current page to the system print dialog through
 * the WebView's own print adapter.
 */
using Android.Content;
using Android.Print;
using Android.Views;
using Android.Webkit;
using HMI.Controls.Mobile.Controls;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;

namespace OpticheckMobile.Platforms.Android;

public class CustomWebViewHandler : WebViewHandler, ICustomWebViewHandler
{

    protected override void ConnectHandler(global::Android.Webkit.WebView platformView)
    {
        base.ConnectHandler(platformView);
    }

    public void Print()
    {
        // Does nothing until the handler has a native view.
        if(PlatformView is not null)
        {
            var printManager = (PrintManager)(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity).GetSystemService(Context.PrintService);
            var printAdapter = PlatformView.CreatePrintDocumentAdapter("PrintJob");
            // Null attributes let the print dialog supply its default page settings.
            printManager.Print("Print Job", printAdapter, null);

        }
    }
}

/*
 * WebViewClient that watches the offscreen load. Once the page counts as finished, through a
 * load-finished event or a 10-second fallback after a resource load, it builds A4 print attributes
 * and starts the print adapter's layout. That layout hands off to PdfLayoutResultCallback, which
 * carries the same TaskCompletionSource. Any load or HTTP error completes the task as FAILED.
 */
using Android.Print;
using Android.Webkit;
using HMI.Controls.Mobile.HTMLtoPDF;
using HMI.Controls.Mobile.Services;
using System.Threading.Tasks;
using OSUri = Android.Net.Uri;
using ClientError = Android.Webkit.ClientError;

namespace OpticheckMobile.Android.Tools.HTMLtoPDF;

public class WebViewCallback : WebViewClient
{
    /// <summary>
    /// Ensures OnPageLoaded is scheduled at most once, even when the real finish event and a
    /// fallback timer both fire.
    /// </summary>
    private bool _complete;
    private readonly PDFGeneratorModel HtmlToPdf;
    private TaskCompletionSource<PDFConverterResult> taskCompletionSource;

    public WebViewCallback(PDFGeneratorModel htmlToPdf, TaskCompletionSource<PDFConverterResult> taskCompletionSource)
    {
        HtmlToPdf = htmlToPdf;
        this.taskCompletionSource = taskCompletionSource;
    }


    public override void OnPageFinished(global::Android.Webkit.WebView? view, string? url)
    {
        if (_complete == false)
        {
            _complete = true;
            // The print adapter work is posted to the main thread.
            MainThread.BeginInvokeOnMainThread(() => OnPageLoaded(view));
        }
    }

    public override void OnLoadResource(global::Android.Webkit.WebView? view, string? url)
    {
        base.OnLoadResource(view, url);

        // Each resource load starts its own one-shot 10-second timer (returning false stops it
        // repeating), which forces the finish path if the page has not finished loading by then.
        Device.StartTimer(TimeSpan.FromSeconds(10.0), () =>
        {
            if (_complete == false)
            {
                OnPageFinished(view, url);
            }
            return false;
        });
    }


    internal void OnPageLoaded(global::Android.Webkit.WebView webView)
    {
        try
        {
            //Set the dimensions of your PDF

            var margins = new PrintAttributes.Margins(100, 200, 100, 0);
            var builder = new PrintAttributes.Builder();
            builder.SetMediaSize(PrintAttributes.MediaSize.IsoA4);
            // The model's DPI is used for both horizontal and vertical resolution.
            builder.SetResolution(new PrintAttributes.Resolution("pdf", "pdf", (int)HtmlToPdf.PageDPI, (int)HtmlToPdf.PageDPI));
            builder.SetMinMargins(margins);

            var attributes = builder.Build();
            var printAdapter = webView.CreatePrintDocumentAdapter(HtmlToPdf.FileName);
            var writeResultCallback = new PdfLayoutResultCallback(taskCompletionSource)
            {
                Adapter = printAdapter,
                HtmlToPdf = HtmlToPdf
            };
            // No previous attributes, cancellation signal or extras are passed; the layout outcome
            // arrives through the callback.
            printAdapter.OnLayout(null, attributes, null, writeResultCallback, null);

        }
        catch
        {
            // Any exception while setting up layout completes the conversion as FAILED.
            taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);

            return;
        }
    }

    /// <summary>
    /// Legacy error overload for versions below API 23; the request-based overloads below cover 23
    /// and up.
    /// </summary>
    [System.Runtime.Versioning.UnsupportedOSPlatform("android23.0")]
    public override void OnReceivedError(global::Android.Webkit.WebView? view, [global::Android.Runtime.GeneratedEnum] ClientError errorCode, string? description, string? failingUrl)
    {
        base.OnReceivedError(view, errorCode, description, failingUrl);
        taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);
    }

    [System.Runtime.Versioning.SupportedOSPlatform("android23.0")]
    public override void OnReceivedHttpError(global::Android.Webkit.WebView? view, IWebResourceRequest? request, WebResourceResponse? errorResponse)
    {
        // An HTTP error on any requested resource, not only the main page, fails the whole
        // conversion.
        base.OnReceivedHttpError(view, request, errorResponse);
        taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);
    }

    [System.Runtime.Versioning.SupportedOSPlatform("android23.0")]
    public override void OnReceivedError(global::Android.Webkit.WebView? view, IWebResourceRequest? request, WebResourceError? error)
    {
        base.OnReceivedError(view, request, error);
        taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);
    }
}

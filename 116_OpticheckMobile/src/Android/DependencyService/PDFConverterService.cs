/*
 * Converts HTML into a PDF file by loading it into an offscreen WebView and passing the rendered
 * page to the Android print framework. The stream overload reads the stream to text and hands off
 * to the string overload. The string overload sets up the WebView, attaches a WebViewCallback that
 * shares one TaskCompletionSource with the layout and write callbacks, and awaits it. The
 * conversion finishes when any of those callbacks sets a result.
 */
using Android;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Print;
using Android.Views;
using Android.Webkit;
using HMI.Controls.Mobile.HTMLtoPDF;
using HMI.Controls.Mobile.Services;
using OpticheckMobile.Android.Tools.HTMLtoPDF;
using System;
using System.IO;
using System.Threading.Tasks;
using AndroidUri = Android.Net.Uri;


namespace OpticheckMobile.Android.DependencyService;

public class PDFConverterService : IPDFConverterService
{
    public async Task<PDFConverterResult> ConvertHTMLtoPDF(Stream htmlStream, string pdfPath)
    {
        using (StreamReader reader = new StreamReader(htmlStream))
        {
            string htmlCode = await reader.ReadToEndAsync();
            return await ConvertHTMLtoPDF(htmlCode, pdfPath);
        }
    }

    public async Task<PDFConverterResult> ConvertHTMLtoPDF(string htmlContent, string pdfPath)
    {
        // Below API level 19 the conversion is not attempted and no file is touched.
        if ((int)Build.VERSION.SdkInt < 19)
        {
            return PDFConverterResult.PLATFORM_NOT_AVAILABLE;
        }

        var htmlToPdf = new PDFGeneratorModel(pdfPath, htmlContent);

        //if file exists, we want to overwrite it, otherwise the print job will append the content to the existing file instead

        if (File.Exists(htmlToPdf.FilePath))
        {
            File.Delete(htmlToPdf.FilePath);
        }
        // The print step opens this path in read-write mode without a create flag, so the file has
        // to exist before layout finishes.
        File.Create(htmlToPdf.FilePath);

        var webview = new global::Android.Webkit.WebView(global::Android.App.Application.Context)

        {
            Settings = { JavaScriptEnabled = true }
        };
        webview.DrawingCacheEnabled = true;
        // Software rendering and a manual layout to the model's page size give the detached
        // WebView real dimensions to draw and print.
        webview.SetLayerType(LayerType.Software, null!);
        webview.Layout(0, 0, (int)PDFGeneratorModel.PageSize.Width,(int)PDFGeneratorModel.PageSize.Height);
        webview.LoadDataWithBaseURL("", htmlToPdf.HTMLString, "text/html; charset=utf-8", "UTF-8", null!);

        TaskCompletionSource<PDFConverterResult> taskCompletionSource = new TaskCompletionSource<PDFConverterResult>();
        
        webview.SetWebViewClient(new WebViewCallback(htmlToPdf, taskCompletionSource));

        // No timeout is applied here, so this waits until a load error, a layout or write outcome,
        // or the page-loaded path sets a result.
        return await taskCompletionSource.Task;
    }
}

/*
 * Two callbacks chain the print adapter's layout and write phases. When layout finishes, the
 * layout callback opens the target file and asks the adapter to write all pages into it, passing a
 * write callback that holds the same TaskCompletionSource. The write callback reports success, and
 * every cancel, failure or exception path reports FAILED. TrySetResult ensures only the first
 * outcome reaches the awaiting caller.
 */
using Android.Graphics.Pdf;
using Android.OS;
using Android.Print;
using Android.Runtime;
using AndroidUri = Android.Net.Uri;
using HMI.Controls.Mobile.HTMLtoPDF;
using HMI.Controls.Mobile.Services;
using Java.IO;
using Java.Lang;
using System.IO;
using System.Threading.Tasks;
using static Android.Print.PrintAttributes;

namespace OpticheckMobile.Android.Tools.HTMLtoPDF;

/// <summary>
/// The registered name puts the Java peer in the android.print package, where the framework's
/// LayoutResultCallback constructor can be reached.
/// </summary>
[global::Android.Runtime.Register("android/print/PdfLayoutResultCallback")]
public class PdfLayoutResultCallback : global::Android.Print.PrintDocumentAdapter.LayoutResultCallback
{
    /// <summary>
    /// Shared with WebViewCallback and the write callback; whichever sets it first decides the
    /// conversion result.
    /// </summary>
    private TaskCompletionSource<PDFConverterResult> taskCompletionSource;
    /// <summary>
    /// Both Adapter and HtmlToPdf must be set before layout finishes, as the WebViewCallback object
    /// initializer does.
    /// </summary>
    public PrintDocumentAdapter Adapter { get; set; }

    public PDFGeneratorModel HtmlToPdf { get; set; }

    /// <summary>
    /// Used by the runtime when it wraps an existing Java instance.
    /// </summary>
    public PdfLayoutResultCallback(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	public PdfLayoutResultCallback(TaskCompletionSource<PDFConverterResult> taskCompletionSource) : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
        this.taskCompletionSource = taskCompletionSource;
		// With no handle from the base, this creates the Java object through its no-argument
		// constructor and takes over the returned local reference.
		if (Handle == global::System.IntPtr.Zero)
		{
            var __rm = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

    public override void OnLayoutFinished(PrintDocumentInfo info, bool changed)
    {
        try
        {
            // Opens the file created earlier by the converter service; if it is missing or cannot
            // be opened, the catch reports FAILED.
            var parcelFileDescriptor = ParcelFileDescriptor.Open(
                new Java.IO.File(HtmlToPdf.FilePath),
                ParcelFileMode.ReadWrite);

            var callback = new PdfWriteResultCallback(taskCompletionSource);
            // Writes every page; the new cancellation signal is never cancelled, so the write ends
            // only through the write callback.
            Adapter.OnWrite(new[] { PageRange.AllPages },parcelFileDescriptor, new global::Android.OS.CancellationSignal(),callback);
        }
        catch
        {
            taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);
        }
        // The base call runs after the write has been started or the failure has been recorded.
        base.OnLayoutFinished(info, changed);
    }

    public override void OnLayoutCancelled()
    {
        base.OnLayoutCancelled();
        taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);
    }

    public override void OnLayoutFailed(ICharSequence error)
    {
        base.OnLayoutFailed(error);
        taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);
    }
}

/// <summary>
/// Registered in the same android.print package, for the same constructor-access reason as the
/// layout callback.
/// </summary>
[global::Android.Runtime.Register("android/print/PdfWriteResult")]
public class PdfWriteResultCallback : global::Android.Print.PrintDocumentAdapter.WriteResultCallback
{
    private TaskCompletionSource<PDFConverterResult> taskCompletionSource;

    public PdfWriteResultCallback(TaskCompletionSource<PDFConverterResult> taskCompletionSource) : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        this.taskCompletionSource = taskCompletionSource;
		// Same Java peer creation as in the layout callback.
		if (Handle == global::System.IntPtr.Zero)
		{
            var __rm = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

    public override void OnWriteFinished(PageRange[] pages)
    {
        base.OnWriteFinished(pages);
        // Success is reported only here, once the adapter has finished writing the pages into the
        // file.
        taskCompletionSource.TrySetResult(PDFConverterResult.SUCCESSFUL);
    }

    public override void OnWriteCancelled()
    {
        base.OnWriteCancelled();
        taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);
    }
    public override void OnWriteFailed(ICharSequence error)
    {
        base.OnWriteFailed(error);
        taskCompletionSource.TrySetResult(PDFConverterResult.FAILED);
    }
}

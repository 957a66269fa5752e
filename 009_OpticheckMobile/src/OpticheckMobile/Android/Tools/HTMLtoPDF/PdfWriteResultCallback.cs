/*
 * Write stage of the HTML-to-PDF export. It turns the print adapter's write outcome into a
 * PDFConverterResult on the TaskCompletionSource shared with the layout stage: Success when
 * writing finishes, and CannotCreate when writing is cancelled or fails. Because TrySetResult is
 * used, a result that was already set is kept.
 */
using System.Threading.Tasks;
using Android.Print;
using Android.Runtime;
using HMI.Controls.Xamarin.Services;

namespace OpticheckMobile.Android.Tools.HTMLtoPDF
{
    [Register("android/print/PdfWriteResult")]
    public class PdfWriteResultCallback : PrintDocumentAdapter.WriteResultCallback
    {
        TaskCompletionSource<HMI.Controls.Xamarin.Services.PDFConverterResult> taskCompletionSource;

        /// <summary>
        /// If the base constructor left no Java peer, one is created through the parameterless Java
        /// constructor, and this object takes ownership of its local reference.
        /// </summary>
        public unsafe PdfWriteResultCallback(TaskCompletionSource<PDFConverterResult> taskCompletionSource) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            this.taskCompletionSource = taskCompletionSource;
            if (Handle == System.IntPtr.Zero)
            {
                const string __id = "()V";
                var __o = JniPeerMembers.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
        }

        public override void OnWriteFinished(PageRange[] pages)
        {
            base.OnWriteFinished(pages);
            // The pages argument is not checked; any finished write counts as Success.
            taskCompletionSource.TrySetResult(PDFConverterResult.Success);
        }

        public override void OnWriteCancelled()
        {
            base.OnWriteCancelled();
            taskCompletionSource.TrySetResult(PDFConverterResult.CannotCreate);
        }

        public override void OnWriteFailed(Java.Lang.ICharSequence error)
        {
            base.OnWriteFailed(error);
            taskCompletionSource.TrySetResult(PDFConverterResult.CannotCreate);
        }
    }
}

/*
 * Layout stage of the HTML-to-PDF export. When the print adapter finishes layout, it opens the
 * target file read-write and asks the same adapter to write all pages, passing a
 * PdfWriteResultCallback that shares this TaskCompletionSource. Adapter and HtmlToPdf must be set
 * before layout finishes. Layout cancellation, layout failure or any exception while starting the
 * write ends the task with CannotCreate.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using HMI.Controls.Xamarin.HTMLtoPDF;

namespace OpticheckMobile.Android.Tools.HTMLtoPDF
{
    [Register("android/print/PdfLayoutResultCallback")]
    public class PdfLayoutResultCallback : global::Android.Print.PrintDocumentAdapter.LayoutResultCallback
    {
        /// <summary>
        /// Shared with the write callback, so the export has one result; TrySetResult keeps
        /// whichever result comes first.
        /// </summary>
        TaskCompletionSource<HMI.Controls.Xamarin.Services.PDFConverterResult> taskCompletionSource;

        public global::Android.Print.PrintDocumentAdapter Adapter { get; set; }

        public PDFGeneratorModel HtmlToPdf { get; set; }

        /// <summary>
        /// Constructor the runtime uses to wrap an existing Java object; it sets no
        /// TaskCompletionSource.
        /// </summary>
        public PdfLayoutResultCallback(IntPtr javaReference, JniHandleOwnership transfer)
                        : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// If the base constructor left no Java peer, one is created through the parameterless Java
        /// constructor, and this object takes ownership of its local reference.
        /// </summary>
        public unsafe PdfLayoutResultCallback(TaskCompletionSource<HMI.Controls.Xamarin.Services.PDFConverterResult> taskCompletionSource) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            this.taskCompletionSource = taskCompletionSource;
            if (Handle == IntPtr.Zero)
            {
                const string __id = "()V";
                var __o = JniPeerMembers.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
        }

        public override void OnLayoutFinished(global::Android.Print.PrintDocumentInfo info, bool changed)
        {
            try
            {
                // Throws if HtmlToPdf or its FilePath is unusable; the catch below turns that into
                // CannotCreate.
                var documentFileDescriptor = global::Android.OS.ParcelFileDescriptor.Open(new Java.IO.File(HtmlToPdf.FilePath), global::Android.OS.ParcelFileMode.ReadWrite);
                var callback = new PdfWriteResultCallback(taskCompletionSource);

                // A new CancellationSignal is passed each time, and nothing here ever cancels it.
                Adapter.OnWrite(new[] { global::Android.Print.PageRange.AllPages }, documentFileDescriptor, new global::Android.OS.CancellationSignal(), callback);
            }
            catch
            {
                taskCompletionSource.TrySetResult(HMI.Controls.Xamarin.Services.PDFConverterResult.CannotCreate);
            }

            // The base call runs after the write has started or the failure has been recorded.
            base.OnLayoutFinished(info, changed);
        }

        public override void OnLayoutCancelled()
        {
            base.OnLayoutCancelled();
            taskCompletionSource.TrySetResult(HMI.Controls.Xamarin.Services.PDFConverterResult.CannotCreate);
        }

        public override void OnLayoutFailed(Java.Lang.ICharSequence error)
        {
            base.OnLayoutFailed(error);
            taskCompletionSource.TrySetResult(HMI.Controls.Xamarin.Services.PDFConverterResult.CannotCreate);
        }
    }
}

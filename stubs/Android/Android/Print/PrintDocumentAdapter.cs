// Stand-in for the Android platform (Android.Print): nothing here has Android.

using Android.OS;

namespace Android.Print
{
    /// <summary>Lays a document out and writes it to the print spooler's file when a print job asks.</summary>
    public abstract class PrintDocumentAdapter : Java.Lang.Object
    {
        public virtual void OnStart()
        {
        }

        public abstract void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras);

        public abstract void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback);

        public virtual void OnFinish()
        {
        }

        public abstract class LayoutResultCallback : Java.Lang.Object
        {
            public virtual void OnLayoutFinished(PrintDocumentInfo info, bool changed)
            {
            }

            public virtual void OnLayoutFailed(string error)
            {
            }

            public virtual void OnLayoutCancelled()
            {
            }
        }

        public abstract class WriteResultCallback : Java.Lang.Object
        {
            public virtual void OnWriteFinished(PageRange[] pages)
            {
            }

            public virtual void OnWriteFailed(string error)
            {
            }

            public virtual void OnWriteCancelled()
            {
            }
        }
    }
}

/*
 * Base class for print adapters whose layout and write work runs off the calling thread. OnLayout
 * and OnWrite ask the subclass for a runnable job and submit it to a one-thread executor, so jobs
 * run one at a time in submission order. Each job carries the framework's arguments in public
 * fields and must answer through its callback. OnFinish shuts the executor down when the print job
 * ends.
 */
using Android.Content;
using Android.OS;
using Android.Print;
using Java.Util.Concurrent;

namespace Dorsaro.Droid.Common.Views.Pdf
{
    public abstract class ThreadedPrintDocumentAdapter : PrintDocumentAdapter
    {
        private readonly Context _ctxt;
        /// <summary>
        /// One worker thread, so a write can never overlap a layout submitted before it.
        /// </summary>
        private readonly IExecutorService _threadPool = Executors.NewFixedThreadPool(1);

        /// <summary>
        /// The framework's extras bundle is passed through unchanged.
        /// </summary>
        public abstract LayoutJob BuildLayoutJob(PrintAttributes oldAttributes,
                                                PrintAttributes newAttributes,
                                                CancellationSignal cancellationSignal,
                                                LayoutResultCallback callback,
                                                Bundle extras);

        /// <summary>
        /// Receives the context stored at construction, in addition to the framework's arguments.
        /// </summary>
        public abstract WriteJob BuildWriteJob(PageRange[] pages,
                                                        ParcelFileDescriptor destination,
                                                        CancellationSignal cancellationSignal,
                                                        WriteResultCallback callback, Context ctxt);

        public ThreadedPrintDocumentAdapter(Context ctxt)
        {
            _ctxt = ctxt;
        }

        /// <summary>
        /// Returns at once; the job reports its result through the callback on the worker thread.
        /// </summary>
        public override void OnLayout(PrintAttributes oldAttributes,
                                            PrintAttributes newAttributes,
                                            CancellationSignal cancellationSignal,
                                            LayoutResultCallback callback,
                                            Bundle extras)
        {
            _threadPool.Submit(BuildLayoutJob(oldAttributes,
                                            newAttributes,
                                            cancellationSignal,
                                            callback,
                                            extras));
        }

        public override void OnWrite(PageRange[] pages,
                                    ParcelFileDescriptor destination,
                                    CancellationSignal cancellationSignal,
                                    WriteResultCallback callback)
        {
            _threadPool.Submit(BuildWriteJob(pages,
                                            destination,
                                            cancellationSignal,
                                            callback,
                                            _ctxt));
        }

        /// <summary>
        /// Shutdown lets already submitted jobs finish but rejects new ones, so the adapter cannot
        /// be used for another print after this.
        /// </summary>
        public override void OnFinish()
        {
            _threadPool.Shutdown();
            base.OnFinish();
        }

        /// <summary>
        /// Implements Java's Runnable so the Java executor can run it; subclasses read these fields
        /// in Run.
        /// </summary>
        public abstract class LayoutJob : Java.Lang.Object, Java.Lang.IRunnable
        {
            public PrintAttributes OldAttributes;
            public PrintAttributes NewAttributes;
            public CancellationSignal CancellationSignal;
            public LayoutResultCallback Callback;

            public abstract void Run();

            public LayoutJob(PrintAttributes oldAttributes,
                                        PrintAttributes newAttributes,
                                        CancellationSignal cancellationSignal,
                                        LayoutResultCallback callback)
            {
                OldAttributes = oldAttributes;
                NewAttributes = newAttributes;
                CancellationSignal = cancellationSignal;
                Callback = callback;
            }
        }

        /// <summary>
        /// Same shape as LayoutJob, for writing to the destination descriptor.
        /// </summary>
        public abstract class WriteJob : Java.Lang.Object, Java.Lang.IRunnable
        {
            public ParcelFileDescriptor Destination;
            public CancellationSignal CancellationSignal;
            public WriteResultCallback Callback;

            public abstract void Run();

            public WriteJob(ParcelFileDescriptor destination,
                                        CancellationSignal cancellationSignal,
                                        WriteResultCallback callback)
            {
                Destination = destination;
                CancellationSignal = cancellationSignal;
                Callback = callback;
            }
        }
    }
}

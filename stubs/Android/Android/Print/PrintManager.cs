// Stand-in for the Android platform (Android.Print): nothing here has Android.
// The print spooler: a print job lays the document out, has it written to a file in the app's
// files folder (print/<job name>) and then finishes the adapter. There is no printer to send it to.
using Android.OS;
using Android.Util;

namespace Android.Print
{
    public class PrintManager : Java.Lang.Object
    {
        private readonly Java.IO.File _folder;

        internal PrintManager(Java.IO.File filesDir)
        {
            _folder = new Java.IO.File(filesDir, "print");
        }

        /// <summary>
        /// Runs OnStart and OnLayout on the caller's thread before returning, and returns no print
        /// job; Android returns a PrintJob, shows its print dialog and calls the adapter later on
        /// the main thread.
        /// </summary>
        public void Print(string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
        {
            _folder.Mkdirs();
            var job = new Job(new Java.IO.File(_folder, printJobName).Path, documentAdapter);
            documentAdapter.OnStart();
            documentAdapter.OnLayout(null, attributes ?? new PrintAttributes(), job.Signal, new Layout(job), null);
        }

        private sealed class Job
        {
            public Job(string path, PrintDocumentAdapter adapter)
            {
                Path = path;
                Adapter = adapter;
            }

            public string Path { get; }

            public PrintDocumentAdapter Adapter { get; }

            public CancellationSignal Signal { get; } = new CancellationSignal();
        }

        private sealed class Layout : PrintDocumentAdapter.LayoutResultCallback
        {
            private readonly Job _job;

            public Layout(Job job)
            {
                _job = job;
            }

            public override void OnLayoutFinished(PrintDocumentInfo info, bool changed)
            {
                _job.Adapter.OnWrite(new[] { PageRange.AllPages }, new ParcelFileDescriptor(_job.Path), _job.Signal, new Write(_job));
            }

            public override void OnLayoutFailed(string error)
            {
                Log.Warn("PrintManager", $"Layout of {_job.Path} failed: {error}");
                _job.Adapter.OnFinish();
            }

            public override void OnLayoutCancelled()
            {
                _job.Adapter.OnFinish();
            }
        }

        private sealed class Write : PrintDocumentAdapter.WriteResultCallback
        {
            private readonly Job _job;

            public Write(Job job)
            {
                _job = job;
            }

            public override void OnWriteFinished(PageRange[] pages)
            {
                Log.Info("PrintManager", $"Spooled {_job.Path}");
                _job.Adapter.OnFinish();
            }

            public override void OnWriteFailed(string error)
            {
                Log.Warn("PrintManager", $"Writing {_job.Path} failed: {error}");
                _job.Adapter.OnFinish();
            }

            public override void OnWriteCancelled()
            {
                _job.Adapter.OnFinish();
            }
        }
    }
}

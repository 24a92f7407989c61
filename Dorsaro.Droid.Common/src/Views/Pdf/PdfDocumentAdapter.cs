/*
 * Prints an existing PDF file through Android's print framework. The layout job reports one
 * document, named after the file, with an unknown page count. The write job copies the file's raw
 * bytes into the print destination in 16 KB chunks and reports all pages. Both jobs run on the
 * single worker thread of ThreadedPrintDocumentAdapter.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Print;
using Android.Util;
using Java.IO;
using System;
using System.IO;

namespace Dorsaro.Droid.Common.Views.Pdf
{
    public class PdfDocumentAdapter : ThreadedPrintDocumentAdapter
    {
        private string _filePath;

        /// <summary>
        /// The context goes to the base class, which later passes it to BuildWriteJob.
        /// </summary>
        public PdfDocumentAdapter(string filePath, Context ctxt) : base(ctxt)
        {
            _filePath = filePath;
        }

        public override LayoutJob BuildLayoutJob(PrintAttributes oldAttributes,
                                            PrintAttributes newAttributes,
                                            CancellationSignal cancellationSignal,
                                            PrintDocumentAdapter.LayoutResultCallback callback,
                                            Bundle extras)
        {
            // Only the last path segment is used as the print job's document name; for example, a
            // path ending in PdfResults/r.pdf gives "r.pdf".
            string name = Path.GetFileName(_filePath);

            return (new PdfLayoutJob(name, oldAttributes, newAttributes, cancellationSignal, callback));
        }

        /// <summary>
        /// The requested page ranges and the context are not used: the whole file is always copied.
        /// </summary>
        public override WriteJob BuildWriteJob(PageRange[] pages,
                                         ParcelFileDescriptor destination,
                                         CancellationSignal cancellationSignal,
                                         PrintDocumentAdapter.WriteResultCallback callback, Context ctxt)
        {
            return (new PdfWriteJob(_filePath, destination, cancellationSignal, callback));
        }

        public class PdfLayoutJob : LayoutJob
        {
            private string _fileName;

            public PdfLayoutJob(string fileName, PrintAttributes oldAttributes,
                                PrintAttributes newAttributes,
                                CancellationSignal cancellationSignal,
                                LayoutResultCallback callback)
                : base(oldAttributes, newAttributes, cancellationSignal, callback)
            {
                _fileName = fileName;
            }

            /// <summary>
            /// A cancelled signal ends layout with OnLayoutCancelled. Otherwise layout finishes
            /// with the document info. The "changed" flag is true only when NewAttributes is
            /// non-null and differs from OldAttributes; with null NewAttributes the comparison
            /// yields null, which is not false, so the flag is false.
            /// </summary>
            public override void Run()
            {
                PrintDocumentInfo.Builder builder;

                if (CancellationSignal?.IsCanceled == true)
                {
                    Callback?.OnLayoutCancelled();
                }
                else
                {
                    builder = new PrintDocumentInfo.Builder(_fileName);

                    builder.SetContentType(Android.Print.PrintContentType.Document)
                            .SetPageCount(PrintDocumentInfo.PageCountUnknown)
                            .Build();

                    Callback?.OnLayoutFinished(builder.Build(),
                                                    NewAttributes?.Equals(OldAttributes) == false);
                }
            }
        }

        public class PdfWriteJob : WriteJob
        {
            private string _filePath;

            public PdfWriteJob(string filePath,
                                ParcelFileDescriptor destination,
                                CancellationSignal cancellationSignal,
                                PrintDocumentAdapter.WriteResultCallback callback)
                : base(destination, cancellationSignal, callback)
            {
                _filePath = filePath;
            }

            /// <summary>
            /// Copies the file into the destination descriptor until Read returns -1 at end of
            /// file. Cancellation is checked after each read, so a chunk read at the moment of
            /// cancelling is not written.
            /// </summary>
            public override void Run()
            {
                int numRead;
                InputStream input = null;
                OutputStream output = null;
                try
                {
                    input = new FileInputStream(_filePath);
                    output = new FileOutputStream(Destination?.FileDescriptor);

                    var buf = new byte[16384];

                    while (CancellationSignal != null &&
                                ((numRead = input.Read(buf)) >= 0) &&
                                !CancellationSignal.IsCanceled)
                    {
                        output.Write(buf, 0, numRead);
                    }

                    // Cancellation is reported instead of completion even when some bytes were
                    // already written.
                    if (CancellationSignal?.IsCanceled == true)
                    {
                        Callback?.OnWriteCancelled();
                    }
                    else
                    {
                        Callback?.OnWriteFinished(new PageRange[] { PageRange.AllPages });
                    }
                }
                catch (Exception ex)
                {
                    Callback?.OnWriteFailed(ex.Message);
                    Log.Error("V-Consult", "Exception printing PDF", ex);
                }
                finally
                {
                    // Errors while closing are only logged; the callback has already been called
                    // by this point.
                    try
                    {
                        input?.Close();
                        output?.Close();
                    }
                    catch (Java.IO.IOException ex)
                    {
                        Log.Error("V-Consult", "Exception cleaning up from printing PDF", ex);
                    }
                }
            }
        }
    }
}

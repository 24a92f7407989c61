/*
 * Manages a PDF viewing screen hosted by an MvxFragment. OnCreateView inflates the layout, finds
 * the PDF view, the progress views and the share and print buttons, and shows the progress views.
 * When WasDownloaded is set to true, the file LocalPath inside the app's PdfResults folder is
 * streamed into the PDF view. Once loading has been started, or the load-complete listener fires,
 * the progress views are hidden and _canShareOrPrint is raised. From then on the share button
 * sends the file through a FileProvider URI, and the print button prints it through
 * PdfDocumentAdapter. OnCreateView and LocalPath must come before WasDownloaded, and OnDestroyView
 * unhooks the buttons.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Print;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Com.Github.Evdalix.Pdfviewer;
using Com.Github.Evdalix.Pdfviewer.Listener;
using Com.Github.Evdalix.Pdfviewer.Scroll;
using Com.Github.Evdalix.Pdfviewer.Util;
using CommonCore.ViewModels.Implementation;
using Java.IO;
using MvvmCross.Platforms.Android.Views.Fragments;
using System;
using System.IO;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Services;
using File = Java.IO.File;
using Stream = System.IO.Stream;

namespace Dorsaro.Droid.Common.Views.Pdf
{
    public class PDFViewerViewManager
    {
        private PDFView _pdfView;
        private ImageView _shareImage;
        private ImageView _printImage;
        /// <summary>
        /// Static so the nested OnLoadComplete listener can set it; it is shared by all instances,
        /// and each constructor resets it to false.
        /// </summary>
        private static bool _canShareOrPrint = false;
        private View _view;
        /// <summary>
        /// Static for the same listener; each OnCreateView overwrites them for every instance.
        /// </summary>
        private static ProgressBar _barProgress;
        private static RelativeLayout _progressLayout;
        private MvxFragment _mvxFragment;
        private string _title;
        private string _prettyFileName;
        /// <summary>
        /// Created per view in OnCreateView and passed to the PDF view in CreatePdfReader.
        /// </summary>
        private OnLoadComplete _onLoadComplete;

        /// <summary>
        /// A null view model leaves title and file name null. Resetting the flag keeps share and
        /// print disabled until this screen's document loads.
        /// </summary>
        public PDFViewerViewManager(CommonPDFViewerViewModel vm)
        {
            _title = vm?.Title;
            _prettyFileName = vm?.PrettyFileName;
            _canShareOrPrint = false;
        }

        private string _localPath;

        /// <summary>
        /// File name relative to the PdfResults folder; it must be set before WasDownloaded becomes
        /// true, or nothing is loaded.
        /// </summary>
        public string LocalPath
        {
            get => _localPath;
            set
            {
                _localPath = value;
            }
        }

        private bool _wasDownloaded;
        /// <summary>
        /// The setter both stores the value and, when it is true, loads the file. Loading needs the
        /// fragment from OnCreateView, an existing PdfResults folder, and a readable file. Any
        /// failure is only logged. Setting true again reloads the file.
        /// </summary>
        public bool WasDownloaded 
        { 
            get 
            { 
                return _wasDownloaded; 
            }
            set 
            {
                _wasDownloaded = value;

                try
                {
                    if (_mvxFragment?.Context != null)
                    {
                        File path = new File(_mvxFragment.Context.FilesDir, "PdfResults");
                        if (path.Exists() && _wasDownloaded == true)
                        {
                            if (LocalPath != null)
                            {
                                File file = new File(path, LocalPath);
                                if (file.Exists() && file.CanRead())
                                {
                                    FileStream fileStreams = new FileStream(file.Path, FileMode.Open, FileAccess.Read);
                                    StreamReader reader = new StreamReader(fileStreams);
                                    // BaseStream is the FileStream itself, handed to the PDF view
                                    // while still open.
                                    Stream pdfStream = reader.BaseStream;
                                    CreatePdfReader(pdfStream);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("PDF", ex.Message);
                }
            }
        }

        /// <summary>
        /// inflatefunc receives the layout id and does the actual inflation; the fragment is stored
        /// because WasDownloaded, share and print all read its context.
        /// </summary>
        public View OnCreateView(Func<LayoutInflater, ViewGroup, Bundle, int, View> inflatefunc,
            LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState, MvxFragment mvxFragment, int layout)
        {
            _mvxFragment = mvxFragment;
            _view = inflatefunc(inflater, container, savedInstanceState, layout);

            _pdfView = _view.FindViewById<PDFView>(Resource.Id.pdfview);
            _progressLayout = _view.FindViewById<RelativeLayout>(Resource.Id.progressLayout);
            _barProgress = _view.FindViewById<ProgressBar>(Resource.Id.idPBLoading);
            _shareImage = _view.FindViewById<ImageView>(Resource.Id.share);
            _printImage = _view.FindViewById<ImageView>(Resource.Id.print);

            _onLoadComplete = new OnLoadComplete();

            if (_pdfView != null)
            {
                _pdfView.SetBackgroundColor(VColors.ToAndroidColor(VColors.VLightGray));
            }

            if (_printImage != null)
            {
                _printImage.Click += PrintImageOnClick;
            }

            if (_shareImage != null)
            {
                _shareImage.Click += ShareImageOnClick;
            }

            // The progress views stay visible until CreatePdfReader or the load listener hides
            // them.
            if (_barProgress != null)
            {
                _barProgress.Visibility = ViewStates.Visible;
            }

            if (_progressLayout != null)
            {
                _progressLayout.Visibility = ViewStates.Visible;
            }

            return _view;
        }

        /// <summary>
        /// Ignored until a document has loaded. The authority is the package name plus
        /// ".fileprovider", so package a.b uses a.b.fileprovider. When _prettyFileName is set, the
        /// overload taking a display name is used so the recipient sees that name. Errors are
        /// logged as warnings.
        /// </summary>
        private void ShareImageOnClick(object sender, EventArgs e)
        {
            if (_canShareOrPrint)
            {
                try
                {
                    if (_mvxFragment?.Context != null)
                    {
                        File path = new(_mvxFragment.Context.FilesDir, "PdfResults");
                        if (LocalPath != null)
                        {
                            File file = new(path, LocalPath);
                            Intent shareIntent = new(Intent.ActionSend);
                            if (file.Exists())
                            {
                                StrictMode.VmPolicy.Builder builder = new()
                                {
                                };
                                // A builder with no options builds a default VM policy, which
                                // replaces the process-wide StrictMode VM policy.
                                StrictMode.SetVmPolicy(builder.Build());
                                shareIntent.SetType("application/pdf");

                                // Without a current activity's application, no stream extra is
                                // added, but the chooser is still shown with the subject only.
                                if (VApplicationServices.CurrentActivity?.Application != null)
                                {
                                    Android.Net.Uri data;
                                    if (string.IsNullOrWhiteSpace(_prettyFileName))
                                    {
                                        data = FileProvider.GetUriForFile(VApplicationServices.CurrentActivity, $"{VApplicationServices.CurrentActivity.Application.PackageName}.fileprovider", file);
                                    }
                                    else
                                    {
                                        data = FileProvider.GetUriForFile(VApplicationServices.CurrentActivity, $"{VApplicationServices.CurrentActivity.Application.PackageName}.fileprovider", file, _prettyFileName);
                                    }

                                    shareIntent.PutExtra(Intent.ExtraStream, data);
                                }

                                shareIntent.PutExtra(Intent.ExtraSubject, _title);
                                _mvxFragment.StartActivity(Intent.CreateChooser(shareIntent, "Share File"));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Warn("PDF Exception", ex.Message);
                }
            }
        }

        /// <summary>
        /// Ignored until a document has loaded; it needs the system print service and the
        /// fragment's context. The file's existence is not checked here, so a missing file surfaces
        /// when PdfWriteJob fails to open it.
        /// </summary>
        private void PrintImageOnClick(object sender, EventArgs e)
        {
            if (_canShareOrPrint)
            {
                try
                {
                    PrintManager printManager = null;

#pragma warning disable CA1416 // Validate platform compatibility
                    printManager = (PrintManager)_mvxFragment?.Activity?.GetSystemService(Context.PrintService);
#pragma warning restore CA1416 // Validate platform compatibility

                    if (printManager != null)
                    {
                        if (_mvxFragment?.Context != null)
                        {
                            File path = new(_mvxFragment?.Context?.FilesDir, "PdfResults");
                            if (LocalPath != null)
                            {
                                File file = new(path, LocalPath);

#pragma warning disable CA1416 // Validate platform compatibility
                                // The adapter falls back to the application context when the
                                // fragment has no activity.
                                printManager.Print("PDF", new PdfDocumentAdapter(file.Path, _mvxFragment?.Activity ?? Application.Context), null);
#pragma warning restore CA1416 // Validate platform compatibility
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Warn("PDF Exception", ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the stream at page 0 with a scroll handle, 4 dp page spacing and fit-both scaling.
        /// The progress views are hidden and sharing enabled right after Load is called, whether or
        /// not it threw, without waiting for the listener.
        /// </summary>
        private void CreatePdfReader(Stream pdf)
        {
#pragma warning disable CA1416 // Validate platform compatibility
            try
            {
                _pdfView
                .FromStream(pdf)
                .OnLoad(_onLoadComplete)
                .DefaultPage(0)
                .ScrollHandle(new DefaultScrollHandle(_view.Context))
                .Spacing(4) // in dp
                .PageFitPolicy(FitPolicy.Both)
                .Load();
            }
            catch (Exception ex)
            {
                Log.Info("PDF", ex.Message);
            }
#pragma warning restore CA1416 // Validate platform compatibility

            if (_barProgress != null)
            {
                _barProgress.Visibility = ViewStates.Gone;
            }

            if (_progressLayout != null)
            {
                _progressLayout.Visibility = ViewStates.Gone;
            }

            _canShareOrPrint = true;
        }

        private void PdfView_DocumentLoaded(object sender, EventArgs e)
        {
            if (_barProgress != null)
            {
                _barProgress.Visibility = ViewStates.Gone;
            }

            if (_progressLayout != null)
            {
                _progressLayout.Visibility = ViewStates.Gone;
            }

            _canShareOrPrint = true;
        }

        /// <summary>
        /// Unsubscribes the button handlers; the static progress views and flag keep their values.
        /// </summary>
        public void OnDestroyView()
        {
            if (_printImage != null)
            {
                _printImage.Click -= PrintImageOnClick;
            }

            if (_shareImage != null)
            {
                _shareImage.Click -= ShareImageOnClick;
            }
        }

        /// <summary>
        /// Java listener passed to the PDF view. As a nested class it has no reference to a manager
        /// instance, so it can only update the static fields; the page count argument is ignored.
        /// </summary>
        public class OnLoadComplete : Java.Lang.Object, IOnLoadCompleteListener
        {
            public void LoadComplete(int p0)
            {
                if (_barProgress != null)
                {
                    _barProgress.Visibility = ViewStates.Gone;
                }

                if (_progressLayout != null)
                {
                    _progressLayout.Visibility = ViewStates.Gone;
                }

                _canShareOrPrint = true;
            }
        }
    }

}

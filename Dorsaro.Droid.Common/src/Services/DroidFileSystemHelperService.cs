/*
 * Keeps downloaded PDFs in the app's private "PdfResults" folder. The path handed out is a file
 * name made from the title (characters a file name can't hold become '_', ".pdf" is added); the
 * PDF viewer finds the file under FilesDir/PdfResults by that name.
 */
using System.IO;
using System.Linq;
using Android.App;
using CommonCore.Services.Interface;

namespace Dorsaro.Droid.Common.Services
{
    public class DroidFileSystemHelperService : ICommonFileSystemHelperService
    {
        private const string PdfFolder = "PdfResults";
        private const string InvalidFileNameChars = "\\/:*?\"<>|";

        public string GetPdfPathAndFilename(string originalTitle)
        {
            var name = new string((originalTitle ?? string.Empty).Select(c => InvalidFileNameChars.Contains(c) || char.IsControl(c) ? '_' : c).ToArray());
            return name + ".pdf";
        }

        public void WriteStreamToFile(Stream stream, string path)
        {
            var folder = new Java.IO.File(Application.Context.FilesDir, PdfFolder);
            folder.Mkdirs();

            using var output = File.Create(new Java.IO.File(folder, path).Path);
            stream.CopyTo(output);
        }
    }
}

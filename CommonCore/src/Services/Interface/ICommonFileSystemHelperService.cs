/*
 * Contract for building a PDF path from a title and writing streams to files.
 */
using System.IO;

namespace CommonCore.Services.Interface
{
    public interface ICommonFileSystemHelperService
    {
        string GetPdfPathAndFilename(string originalTitle);

        void WriteStreamToFile(Stream stream, string path);
    }
}

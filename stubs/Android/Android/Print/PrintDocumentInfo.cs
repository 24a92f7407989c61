// Stand-in for the Android platform (Android.Print): nothing here has Android.

namespace Android.Print
{
    /// <summary>What a document to print is: its name, kind and page count.</summary>
    public class PrintDocumentInfo : Java.Lang.Object
    {
        public const int PageCountUnknown = -1;

        private PrintDocumentInfo(string name, PrintContentType contentType, int pageCount)
        {
            Name = name;
            ContentType = contentType;
            PageCount = pageCount;
        }

        public string Name { get; }

        public PrintContentType ContentType { get; }

        public int PageCount { get; }

        public class Builder : Java.Lang.Object
        {
            private readonly string _name;
            private PrintContentType _contentType = PrintContentType.Unknown;
            private int _pageCount = PageCountUnknown;

            /// <summary>
            /// Accepts a null or empty name; Android throws IllegalArgumentException.
            /// </summary>
            public Builder(string name)
            {
                _name = name;
            }

            public Builder SetContentType(PrintContentType type)
            {
                _contentType = type;
                return this;
            }

            /// <summary>
            /// Keeps any count; Android rejects negatives other than PageCountUnknown.
            /// </summary>
            public Builder SetPageCount(int pageCount)
            {
                _pageCount = pageCount;
                return this;
            }

            public PrintDocumentInfo Build()
            {
                return new PrintDocumentInfo(_name, _contentType, _pageCount);
            }
        }
    }
}

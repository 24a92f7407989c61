// Stand-in for the Android platform (Android.Webkit): nothing here has Android.
// The stand-in has no browser engine: a web view keeps the page it was asked to load (and the
// headers sent with it) but shows nothing.
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public class WebView : ViewGroup
    {
        public WebView(Context context)
            : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public string Url { get; private set; }

        internal IDictionary<string, string> Headers { get; private set; }

        public void LoadUrl(string url)
        {
            LoadUrl(url, null);
        }

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            Url = url;
            Headers = additionalHttpHeaders;
        }
    }
}

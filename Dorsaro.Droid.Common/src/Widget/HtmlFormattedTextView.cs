/*
 * TextView that renders HTML assigned through HtmlText and then applies the FruLight typeface.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Widget;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Common.Widget
{
    public class HtmlFormattedTextView : TextView
    {
        private string _htmlText;
        private static readonly string HtmlWrapStartString = "<html>" +
                                                        "<head>" +
                                                        "</head>" +
                                                        "<body>" +
                                                        "<font color='9d9d9d'>";
        private static readonly string HtmlWrapEndString = "</font>" +
                                                      "</body>" +
                                                      "</html>";
        public HtmlFormattedTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public HtmlFormattedTextView(Context context) : base(context)
        {
        }

        public string HtmlText
        {
            get => _htmlText;
            // A null value is stored but leaves the displayed text unchanged. On API 24 and newer
            // the legacy mode flag is passed explicitly, because the single-argument FromHtml is
            // deprecated there.
            set
            {
                _htmlText = value;
                if(_htmlText == null) return;

                if ((int)Build.VERSION.SdkInt >= 24)
                {
                    TextFormatted = Html.FromHtml(value, FromHtmlOptions.ModeLegacy);
                }
                else
                {
                    TextFormatted = Html.FromHtml(value);
                }

                // Applied after each assignment, so once HTML text is given it overrides any font
                // set from XML.
                SetTypeface(FontHelper.FruLight, Android.Graphics.TypefaceStyle.Normal);
            }
        }
    }
}

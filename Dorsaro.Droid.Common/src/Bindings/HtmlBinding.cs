/*
 * Binds HTML text to a text view ("HtmlText"): the view shows the formatted text of the markup.
 */
using Android.Text;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Dorsaro.Droid.Common.Bindings
{
    public class HtmlBinding : MvxAndroidTargetBinding<TextView, string>
    {
        public HtmlBinding(TextView target)
            : base(target)
        {
        }

        public static ISpanned FromHtml(string html)
        {
            return Html.FromHtml(html ?? string.Empty, FromHtmlOptions.ModeLegacy);
        }

        protected override void SetValueImpl(TextView target, string value)
        {
            target.TextFormatted = FromHtml(value);
        }
    }
}

// Stand-in for the Android platform (Android.Widget): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context)
            : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context)
            : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // Only android:orientation="vertical" is read from the layout attributes in this stub;
            // Android's LinearLayout also reads gravity, weightSum and other attributes.
            if ((attrs as XmlAttributeSet)?.GetAndroidValue("orientation") == "vertical")
                Orientation = Orientation.Vertical;
        }

        public Orientation Orientation { get; set; }
    }

    public partial class RelativeLayout
    {
        public RelativeLayout(Context context)
            : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>Where a child goes, by rules relative to its parent; the rules are only kept.</summary>
        public new class LayoutParams : MarginLayoutParams
        {
            private readonly System.Collections.Generic.Dictionary<LayoutRules, int> _rules = new System.Collections.Generic.Dictionary<LayoutRules, int>();

            public LayoutParams(int w, int h)
                : base(w, h)
            {
            }

            public void AddRule(LayoutRules verb, int subject)
            {
                _rules[verb] = subject;
            }
        }
    }

    /// <summary>Shows a drawable; keeps the resource id it was given.</summary>
    public class ImageView : View
    {
        public ImageView(Context context)
            : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        internal int ImageResource { get; private set; }

        public Android.Content.Res.ColorStateList ImageTintList { get; set; }

        public Android.Graphics.PorterDuff.Mode ImageTintMode { get; set; }

        public void SetImageResource(int resId)
        {
            ImageResource = resId;
        }
    }
}

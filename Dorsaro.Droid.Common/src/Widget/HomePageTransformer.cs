/*
 * Shifts ViewPager2 pages horizontally using two dimension resources and a 10 dp step, so
 * neighbouring pages sit at fixed offsets from the current one. Only the second constructor sets a
 * context, and without one pages are left untouched.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager2.Widget;
using Java.Lang;

namespace Dorsaro.Droid.Common.Widget
{
    
    public class HomePageTransformer : Object, ViewPager2.IPageTransformer
    {
       private Context _context;

       public HomePageTransformer() { }
       public HomePageTransformer(Context context) { _context = context; }

        public void TransformPage(View page, float position)
        {
            if (_context?.Resources != null)
            {
                var pageOffset = _context.Resources.GetDimension(Resource.Dimension.viewpager_next_item_visible);
                var margin = _context.Resources.GetDimension(Resource.Dimension.viewpager_current_item_horizontal_margin);
                var offset = pageOffset + margin;
                
                page.TranslationX = -offset * position;

                var f = TypedValue.ApplyDimension(ComplexUnitType.Dip, 10f, _context.Resources.DisplayMetrics);

                // Final shift is a constant -3f plus -(2 * (pageOffset + f / 2)) per unit of
                // position, where f is 10 dp in pixels. Example at density 1 with pageOffset 20: f
                // = 10, so the current page (position 0) moves by -30 and the next page (position
                // 1) moves by -30 - 50 = -80.
                page.TranslationX = -(3 * f) - (2f * (pageOffset + (f / 2f))) * position;
            }
        }
    }
}

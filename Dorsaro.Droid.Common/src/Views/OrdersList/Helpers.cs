/*
 * Maps order-list values to styling: booleans and report-item levels to one of two font faces, and
 * severities to colors. All three methods are stateless.
 */
using Android.Content;
using Dorsaro.Droid.Common.Helpers;
using CommonCore.Models;
using Color = System.Drawing.Color;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Graphics.Drawables;

namespace Dorsaro.Droid.Common.Views.OrdersList
{
	public static class Helpers
	{
		public static Typeface BoolToLightBoldFont(bool value)
		{
			if (value)
				return FontHelper.FruNBook;
			return FontHelper.FruNMedium;
		}

		public static Typeface LevelToBoldFont(ReportItem value)
		{
			// Only level 1 gets the medium face. Every other level, including 0, gets the book
			// face.
			if (value.Level == 1)
				return FontHelper.FruNMedium;
			return FontHelper.FruNBook;
		}

		public static Color SeverityToColorWithGreen(Severity value) {
			switch (value) {
				case Severity.Dangerous: return VColors.VRed;
				case Severity.Worrying: return VColors.VOrange;
				case Severity.Normal: return VColors.VNewGray;
				// Any severity other than the three listed renders black.
				default: return Color.Black;
			}
		}

	}
}

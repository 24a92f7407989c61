using Android.Content;
using Dorsaro.Droid.Common.Helpers;
using CommonCore.Models;
using Color = System.Drawing.Color;
using Dorsaro.Droid.Common.Activities;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Google.Android.Material.TextView;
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

		public static Color SeverityToColorWithGreen(Severity value) {
			switch (value) {
				case Severity.Red: return VColors.VRed;
				case Severity.Orange: return VColors.VOrange;
				case Severity.Green: return VColors.VNewGray;
				default: return Color.Black;
			}
		}

	}
}

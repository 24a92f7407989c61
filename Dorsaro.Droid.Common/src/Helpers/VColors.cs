/*
 * Holds the app's fixed colors as System.Drawing values, each fully opaque because FromArgb with
 * three arguments sets alpha to 255, and converts one to an Android color channel by channel.
 */
using Color = System.Drawing.Color;

namespace Dorsaro.Droid.Common.Helpers
{
    public static class VColors
    {
        public static readonly Color VLightGray = Color.FromArgb(157, 157, 157);
        public static readonly Color VNewGray = Color.FromArgb(45, 45, 45);
        public static readonly Color VRed = Color.FromArgb(214, 40, 40);
        public static readonly Color VOrange = Color.FromArgb(240, 140, 0);
        public static readonly Color VWhite = Color.FromArgb(255, 255, 255);

        public static Android.Graphics.Color ToAndroidColor(Color color)
        {
            return new Android.Graphics.Color(color.R, color.G, color.B, color.A);
        }
    }
}

/*
 * Produces Google Maps marker images and distance and zoom values for a map screen. Each icon is
 * rasterized from a drawable resource on first use and then held in a static field for the life of
 * the process. The public Create methods draw a number onto a bitmap created from one of those
 * cached icons, using white text in FontHelper.FruNBook. GetShowDistance measures the visible map
 * area in kilometres, GetDistance returns the distance in metres between two points, and
 * GetZoomLevel maps a radius to an integer zoom. All image work goes through BitmapFromVector,
 * which uses the application context, so no activity is needed.
 */
using System;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using AndroidX.Core.Content;
using Dorsaro.Droid.Common.Helpers;
using Path = Android.Graphics.Path;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public class MapHelpers
    {
        /// <summary>
        /// Lazily filled caches, null until the matching property is first read. A failed load is
        /// not stored, so the next read tries the resource again.
        /// </summary>
        private static BitmapDescriptor _cityCenterBitmapDescriptor = null;
        private static BitmapDescriptor _mapMarkerSingleSmallIcon = null;
        private static BitmapDescriptor _mapMarkerSingleBigIcon = null;
        
        private static Bitmap _clusterMarkerIcon = null;
        private static Bitmap _mapMarkerFBigIcon = null;
        private static Bitmap _mapMarkerFIcon = null;
        
        public static BitmapDescriptor CityCenterBitmapDescriptor
        {
            get
            {
                if (_cityCenterBitmapDescriptor == null)
                {
                    _cityCenterBitmapDescriptor =
                        BitmapDescriptorFromVector(Resource.Drawable.da_ic_city_center_background);
                }

                return _cityCenterBitmapDescriptor;
            }
        }
        
        public static BitmapDescriptor MapMarkerSingleSmallIcon
        {
            get
            {
                if (_mapMarkerSingleSmallIcon == null)
                {
                    _mapMarkerSingleSmallIcon = BitmapDescriptorFromVector(Resource.Drawable.da_ic_map_library_marker);
                }

                return _mapMarkerSingleSmallIcon;
            }
        }
        
        public static BitmapDescriptor MapMarkerSingleBigIcon
        {
            get
            {
                if (_mapMarkerSingleBigIcon == null)
                {
                    _mapMarkerSingleBigIcon = BitmapDescriptorFromVector(Resource.Drawable.da_ic_map_marker_f_big);
                }

                return _mapMarkerSingleBigIcon;
            }
        }

        /// <summary>
        /// Private bitmaps are kept as Bitmap rather than BitmapDescriptor because text is drawn
        /// onto bitmaps created from them before they are handed to the map.
        /// </summary>
        private static Bitmap ClusterMarkerIcon
        {
            get
            {
                if (_clusterMarkerIcon == null)
                {
                    _clusterMarkerIcon = BitmapFromVector(Resource.Drawable.da_ic_map_library_marker_mit_hintergrund);
                }

                return _clusterMarkerIcon;
            }
        }
        
        private static Bitmap MapMarkerFBigIcon
        {
            get
            {
                if (_mapMarkerFBigIcon == null)
                {
                    _mapMarkerFBigIcon = BitmapFromVector(Resource.Drawable.da_ic_map_marker_no_f_big);
                }

                return _mapMarkerFBigIcon;
            }
        }
        
        private static Bitmap MapMarkerFIcon
        {
            get
            {
                if (_mapMarkerFIcon == null)
                {
                    _mapMarkerFIcon = BitmapFromVector(Resource.Drawable.da_ic_map_marker_no_f);
                }

                return _mapMarkerFIcon;
            }
        }

        /// <summary>
        /// Returns half the diagonal of the visible region in kilometres. For example, a width of
        /// 3000 m and a height of 4000 m give a 5000 m diagonal, and so 2.5 km. It returns 0 if the
        /// map, its projection or its visible region is null.
        /// </summary>
        public static double GetShowDistance(GoogleMap map)
        {
            if (map == null)
            {
                return 0;
            }

            var projection = map.Projection;

            if (projection == null)
            {
                return 0;
            }

            var visibleRegion = projection.VisibleRegion;

            if (visibleRegion == null)
            {
                return 0;
            }
            
            var farRight = visibleRegion.FarRight;
            var farLeft = visibleRegion.FarLeft;
            var nearRight = visibleRegion.NearRight;
            var nearLeft = visibleRegion.NearLeft;
            
            var distanceWidth = new float[2];
            var distanceHeight = new float[2];
            
            // The width is measured along the average latitude of the left edge, between the
            // far-left and far-right longitudes.
            Location.DistanceBetween(
                (farLeft.Latitude + nearLeft.Latitude) / 2,
                farLeft.Longitude,
                (farRight.Latitude + nearRight.Latitude) / 2,
                farRight.Longitude,
                distanceWidth
            );

            // The height is measured along a middle longitude, from the far edge to the near edge.
            Location.DistanceBetween(
                farRight.Latitude, 
                (farRight.Longitude + farLeft.Longitude) / 2,
                nearRight.Latitude, 
                (nearRight.Longitude + nearLeft.Longitude) / 2, 
                distanceHeight
            );
            
            // DistanceBetween puts the distance in metres in element 0. Pythagoras combines width
            // and height, and halving gives a centre-to-corner distance.
            var distance = Math.Sqrt(Math.Pow(distanceWidth[0], 2) + Math.Pow(distanceHeight[0], 2)) / 2;
            var distanceInKm = distance / 1000;
            
            return distanceInKm;
        }
        
        /// <summary>
        /// Thin wrapper over Location.DistanceBetween that returns only the distance in metres and
        /// drops the bearing stored in the rest of the array.
        /// </summary>
        public static float GetDistance(double lat1, double lon1, double lat2, double lon2) {
            var results = new float[2];
            Location.DistanceBetween(lat1, lon1, lat2, lon2, results);
            return results[0];
        }

        /// <summary>
        /// Zoom 16 corresponds to a radius of 500, and each doubling lowers the zoom by one. Radius
        /// 2000 gives 16 - log2(4) = 14. Radius 1500 gives 16 - 1.585 = 14.415, which the int cast
        /// truncates to 14.
        /// </summary>
        public static int GetZoomLevel(double radius)
        {
            var newRadius = radius / 500;
            
            return (int)(16 - Math.Log(newRadius) / Math.Log(2));
        }
        
        /// <summary>
        /// The public entry points fix the text colour to VColors.VWhite and the font to FruNBook,
        /// then pass them to the private overloads.
        /// </summary>
        public static Bitmap CreateClusterDrawableForMarker(int number)
        {
            var color = new Android.Graphics.Color(VColors.VWhite.R, VColors.VWhite.G, VColors.VWhite.B, VColors.VWhite.A);
            var font = FontHelper.FruNBook;
            
            return CreateClusterDrawableForMarker(number, font, color);
        }
        
        public static Bitmap CreateBigDrawableForMarker(int number)
        {
            var color = new Android.Graphics.Color(VColors.VWhite.R, VColors.VWhite.G, VColors.VWhite.B, VColors.VWhite.A);
            var font = FontHelper.FruNBook;
            
            return CreateBigDrawableForMarker(number, font, color);
        }
        
        /// <summary>
        /// Returns null if the icon resource could not be loaded.
        /// </summary>
        private static Bitmap CreateBigDrawableForMarker(int number, Typeface textFont, Android.Graphics.Color color)
        {
            if (MapMarkerFBigIcon == null)
            {
                return null;
            }

            var assetImage = Bitmap.CreateBitmap(MapMarkerFBigIcon);

            if (assetImage == null)
            {
                return null;
            }

            var markerCanvas = new Canvas(assetImage);
            // Uses 60 px text, against 40 px in the other marker kinds.
            var markerText = CreateMarkerText(60, textFont, color);

            var textX = markerCanvas.Width / 2;
            // Ascent is negative, so subtracting half of (descent + ascent) places the baseline so
            // the glyphs are centred vertically. Dividing by 1.2 then raises the text. For
            // example, height 120, ascent -44 and descent 12 give (60 + 16) / 1.2, which is 63.
            var textY = (int)((markerCanvas.Height / 2d - (markerText.Descent() + markerText.Ascent()) / 2) / 1.2);

            markerCanvas.DrawText(number.ToString(), textX, textY, markerText);

            return assetImage;
        }

        public static Bitmap CreateDrawableForMarker(int number)
        {
            var color = new Android.Graphics.Color(VColors.VWhite.R, VColors.VWhite.G, VColors.VWhite.B, VColors.VWhite.A);
            var font = FontHelper.FruNBook;
            return CreateDrawableForMarker(number, font, color);
        }
          
        /// <summary>
        /// Works like CreateBigDrawableForMarker but uses the smaller icon and 40 px text.
        /// </summary>
        private static Bitmap CreateDrawableForMarker(int number, Typeface textFont, Android.Graphics.Color color)
        {
            if (MapMarkerFIcon == null)
            {
                return null;
            }

            var assetImage = Bitmap.CreateBitmap(MapMarkerFIcon);

            if (assetImage == null)
            {
                return null;
            }

            var markerCanvas = new Canvas(assetImage);
            var markerText = CreateMarkerText(40, textFont, color);

            var textX = markerCanvas.Width / 2;
            var textY = (int)((markerCanvas.Height / 2d - (markerText.Descent() + markerText.Ascent()) / 2) / 1.2);

            markerCanvas.DrawText(number.ToString(), textX, textY, markerText);

            return assetImage;
        }
        
        /// <summary>
        /// Unlike the other marker kinds, this places the text from the measured outline of the
        /// digits rather than from font metrics.
        /// </summary>
        private static Bitmap CreateClusterDrawableForMarker(int number, Typeface textFont, Android.Graphics.Color textColor)
        {
            if (ClusterMarkerIcon == null)
            {
                return null;
            }

            var assetImage = Bitmap.CreateBitmap(ClusterMarkerIcon);

            if (assetImage == null)
            {
                return null;
            }

            var markerCanvas = new Canvas(assetImage);
            var num = number.ToString();
            var markerText = CreateMarkerText(40, textFont, textColor);

            markerText.TextAlign = Paint.Align.Center;

            var textPath = new Path();
            // The path is laid out at origin (0, 0) with centre alignment, so its bounds are
            // relative to the anchor point that DrawText will use.
            markerText.GetTextPath(num, 0, num.Length, 0, 0, textPath);

            var boundList = new RectF();
            textPath.ComputeBounds(boundList, true);

            // Right minus left equals the width, so the bounds terms cancel. The result is half
            // the canvas width, rounded.
            var textX = (float)Math.Round((markerCanvas.Width / 2d) - (boundList.Width() / 2) + boundList.Right / 2 - boundList.Left / 2);
            // Places the baseline above the bottom edge by 3.9/4 of (outline height + bottom). For
            // example, canvas height 100 with bounds top -29 and bottom 1 gives 100 - 31 * 0.975 =
            // 69.775, which rounds to 70.
            var textY = (float)Math.Round(((markerCanvas.Height - (boundList.Height() + boundList.Bottom) / 4 * 3.9)));

            markerCanvas.DrawText(num, textX, textY, markerText);

            return assetImage;
        }

        private static Paint CreateMarkerText(int size, Typeface textFont, Android.Graphics.Color color)
        {
            var paint = new Paint();

            paint.Color = color;
            // Centre alignment makes the x passed to DrawText the horizontal centre of the text,
            // which the callers rely on when they pass half the canvas width.
            paint.TextAlign = Paint.Align.Center;
            paint.TextSize = size;

            paint.SetTypeface(textFont);

            return paint;
        }

        private static BitmapDescriptor BitmapDescriptorFromVector(int id)
        {
            var bitmap = BitmapFromVector(id);

            // Null is passed through so that callers and the cache properties can test for a
            // failed load.
            return bitmap == null ? null : BitmapDescriptorFactory.FromBitmap(bitmap);
        }

        private static Bitmap BitmapFromVector(int vectorResId)
        {
            var vectorDrawable = ContextCompat.GetDrawable(global::Android.App.Application.Context, vectorResId);

            if (vectorDrawable == null)
            {
                return null;
            }

            // A drawable draws only inside its bounds. Without these bounds, nothing would be
            // drawn onto the bitmap.
            vectorDrawable.SetBounds(
                0,
                0,
                vectorDrawable.IntrinsicWidth,
                vectorDrawable.IntrinsicHeight
            );

            if (Bitmap.Config.Argb8888 == null)
                return null;

            // ARGB_8888 keeps the alpha channel, so transparent parts of the vector stay
            // transparent on the map.
            var bitmap = Bitmap.CreateBitmap(
                vectorDrawable.IntrinsicWidth,
                vectorDrawable.IntrinsicHeight,
                Bitmap.Config.Argb8888
            );

            if (bitmap != null)
            {
                var canvas = new Canvas(bitmap);
                vectorDrawable.Draw(canvas);
            }

            return bitmap;
        }
    }
}

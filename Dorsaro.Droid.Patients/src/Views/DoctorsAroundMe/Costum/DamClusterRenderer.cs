/*
 * Customises how the Google Maps clustering library draws doctor markers. Groups become clusters
 * only when they hold more than fifteen items, and their icons are drawn from the group size by
 * MapHelpers. Single DigitalMapMarker items get an icon chosen by how many doctors they hold.
 * After rendering or updating, the Marker is stored on its item so code holding the item can reach
 * the map marker.
 */
namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    using System;
    using Android.Content;
    using Android.Gms.Maps;
    using Android.Gms.Maps.Model;
    using Java.Lang;
    using Com.Google.Maps.Android.Clustering;
    using Com.Google.Maps.Android.Clustering.View;
    using Serilog;

    public class DamClusterRenderer : DefaultClusterRenderer
    {
        protected DamClusterRenderer(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public DamClusterRenderer(Context context, GoogleMap map, ClusterManager clusterManager) : base(context, map, clusterManager)
        {
        }

        protected override void OnBeforeClusterRendered(ICluster cluster, MarkerOptions markerOptions)
        {
            // Base runs first so the icon set here replaces the default cluster icon.
            base.OnBeforeClusterRendered(cluster, markerOptions);
            var size = cluster.Size;
            var icon = MapHelpers.CreateClusterDrawableForMarker(size);
            markerOptions.SetIcon(BitmapDescriptorFactory.FromBitmap(icon));
        }

        /// <summary>
        /// The icon is applied again to the rendered marker, and the marker is raised to z-index 2.
        /// </summary>
        protected override void OnClusterRendered(ICluster cluster, Marker marker)
        {
            base.OnClusterRendered(cluster, marker);
            var icon = MapHelpers.CreateClusterDrawableForMarker(cluster.Size);
            marker.SetIcon(BitmapDescriptorFactory.FromBitmap(icon));
            marker.ZIndex = 2;
        }

        /// <summary>
        /// Example: a group of 15 stays as separate markers, while a group of 16 becomes a cluster
        /// only if the base rule also agrees.
        /// </summary>
        protected override bool ShouldRenderAsCluster(ICluster cluster)
        {
            return base.ShouldRenderAsCluster(cluster) && cluster.Size > 15;
        }

        protected override void OnBeforeClusterItemRendered(Java.Lang.Object item, MarkerOptions markerOptions)
        {
            // Items of any other type return before the base call, keeping the options as passed
            // in.
            if (!(item is DigitalMapMarker marker)) {
                return;
            }

            var icon = ComputeMarkerIcon(marker);

            markerOptions.SetIcon(icon);
            base.OnBeforeClusterItemRendered(item, markerOptions);
        }
        
        /// <summary>
        /// One doctor uses the shared small and big icons from MapHelpers. Any other count,
        /// including 0 for a null list, gets bitmaps generated for that count. Both icons are
        /// stored on the item, and the small one is returned for drawing.
        /// </summary>
        public static BitmapDescriptor ComputeMarkerIcon(DigitalMapMarker dmi)
        {
            var size = dmi.DoctorsList?.Count ?? 0;
            if (size == 1)
            {
                var smallIcon = MapHelpers.MapMarkerSingleSmallIcon;
                dmi.Icon = MapHelpers.MapMarkerSingleBigIcon;
                dmi.SmallIcon = smallIcon;
                return smallIcon;
            }
            var bigMarkerDrawable = MapHelpers.CreateBigDrawableForMarker(size);
                
            dmi.Icon = BitmapDescriptorFactory.FromBitmap(bigMarkerDrawable);
            var smMarker = BitmapDescriptorFactory.FromBitmap(MapHelpers.CreateDrawableForMarker(size));
            dmi.SmallIcon = smMarker;
            return smMarker;
        }
        

        protected override void OnClusterItemRendered(Java.Lang.Object clusterItem, Marker marker)
        {
            base.OnClusterItemRendered(clusterItem, marker);

            // Base runs before the type check, so every item is rendered, but only
            // DigitalMapMarker items keep a reference to their marker.
            if (!(clusterItem is DigitalMapMarker marker1))
            {
                return;
            }
            marker1.MapMarker = marker;

            if (marker != null)
            {
                marker.ZIndex = 2;
            }
        }

        protected override void OnClusterItemUpdated(Java.Lang.Object item, Marker marker)
        {
            base.OnClusterItemUpdated(item, marker);

            if (!(item is DigitalMapMarker marker1))
            {
                return;
            }
            marker1.MapMarker = marker;
        }
    }
}

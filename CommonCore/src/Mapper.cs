/*
 * Copies public property values from one object to another by matching property names, using each
 * object's runtime type.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.AppCenter.Crashes;

namespace CommonCore
{
    public static class Mapper
    {
        public static void MatchAndMap<TSource, TDestination>(this TSource source, TDestination destination)
            where TSource : class, new()
            where TDestination : class, new()
        {
            if (source == null || destination == null)
            {
                return;
            }

            var sourceProperties = source.GetType().GetProperties().ToList();
            var destinationProperties = destination.GetType().GetProperties().ToList();

            foreach (var sourceProperty in sourceProperties)
            {
                // Names are matched exactly and types are not checked. A mismatched type or a
                // read-only target throws inside SetValue; the error is reported to App Center and
                // the loop continues with the next property.
                var destinationProperty = destinationProperties.Find(item => item.Name == sourceProperty.Name);
                if (destinationProperty != null)
                {
                    try
                    {
                        destinationProperty.SetValue(destination, sourceProperty.GetValue(source, null), null);
                    }
                    catch (Exception ex)
                    {
                        Crashes.TrackError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// The source type is inferred as object. A null source leaves the new destination holding
        /// its default values.
        /// </summary>
        public static TDestination MapProperties<TDestination>(this object mapSource)
            where TDestination : class, new()
        {
            var mapDestination = new TDestination();

            MatchAndMap(mapSource, mapDestination);

            return mapDestination;
        }
    }
}

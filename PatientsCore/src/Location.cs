/*
 * Plain latitude and longitude pair stored as doubles.
 */
namespace PatientsCore
{
    public class Location
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

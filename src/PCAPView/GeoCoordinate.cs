/*
 * Holds one settable position in degrees for vehicle tracking and path history; its property
 * names are the JSON keys the map page reads.
 */
namespace PCAPView
{
    public class GeoCoordinate
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}

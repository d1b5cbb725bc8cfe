/*
 * Holds one WGS84 position in degrees, as the map helpers pass it between lane, region and object
 * builders and the web map.
 */
namespace PCAPView
{
    public class WGS84Coord
    {
        public WGS84Coord(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }
}

/*
 * Distance and offset math on a sphere of the mean earth radius: great-circle distance between two
 * points, a point moved by metres east and north, and a lane node's position from the one before
 * it. ProcessNodeCoordinates reads a node the way SAEJ2735.GetMapCoordline does and moves it with
 * AddXYDistance, so lane entry points land on the drawn lanes.
 */
using System;

namespace PCAPView
{
    public static class Coordinate
    {
        // Mean earth radius in metres, the same value Util.CalculateDistance uses.
        private const double EarthRadiusMeters = 6371000.0;

        /// <summary>
        /// Haversine great-circle distance in metres between two points given in degrees, by
        /// Util.CalculateDistance.
        /// </summary>
        public static double HaversineMeters(double lat1, double lon1, double lat2, double lon2)
        {
            return Util.CalculateDistance(new GeoCoordinate { Latitude = lat1, Longitude = lon1 }, new GeoCoordinate { Latitude = lat2, Longitude = lon2 });
        }

        /// <summary>
        /// Moves origin by xEastMeters east and yNorthMeters north; for example 100 m north adds
        /// about 0.000899 degrees of latitude. The east step is scaled by the origin's latitude.
        /// </summary>
        public static WGS84Coord AddXYDistance(WGS84Coord origin, double xEastMeters, double yNorthMeters)
        {
            double dLat = yNorthMeters / EarthRadiusMeters * 180.0 / Math.PI;
            double dLon = xEastMeters / (EarthRadiusMeters * Math.Cos(origin.Latitude * Math.PI / 180.0)) * 180.0 / Math.PI;

            return new WGS84Coord(origin.Latitude + dLat, origin.Longitude + dLon);
        }

        /// <summary>
        /// Applies a node's delta to the previous point: XY1..XY6 are centimetre offsets east and
        /// north, with each width's lowest value read as a zero offset as GetMapCoordline does;
        /// node-LatLon is an absolute position in 1e-7 degrees. Any other delta gives null, the
        /// slot GetMapCoordline leaves empty.
        /// </summary>
        public static WGS84Coord ProcessNodeCoordinates(DSRC.NodeXY node, WGS84Coord previous)
        {
            long dX, dY, noValue;

            switch (node.delta.ChoiceID)
            {
                case DSRC.NodeOffsetPointXY._NODE_XY1:
                {
                    var pos = (DSRC.Node_XY_20b)node.delta.GetElement();
                    dX = pos.x.mValue; dY = pos.y.mValue; noValue = -512;
                    break;
                }
                case DSRC.NodeOffsetPointXY._NODE_XY2:
                {
                    var pos = (DSRC.Node_XY_22b)node.delta.GetElement();
                    dX = pos.x.mValue; dY = pos.y.mValue; noValue = -1024;
                    break;
                }
                case DSRC.NodeOffsetPointXY._NODE_XY3:
                {
                    var pos = (DSRC.Node_XY_24b)node.delta.GetElement();
                    dX = pos.x.mValue; dY = pos.y.mValue; noValue = -2048;
                    break;
                }
                case DSRC.NodeOffsetPointXY._NODE_XY4:
                {
                    var pos = (DSRC.Node_XY_26b)node.delta.GetElement();
                    dX = pos.x.mValue; dY = pos.y.mValue; noValue = -4096;
                    break;
                }
                case DSRC.NodeOffsetPointXY._NODE_XY5:
                {
                    var pos = (DSRC.Node_XY_28b)node.delta.GetElement();
                    dX = pos.x.mValue; dY = pos.y.mValue; noValue = -8192;
                    break;
                }
                case DSRC.NodeOffsetPointXY._NODE_XY6:
                {
                    var pos = (DSRC.Node_XY_32b)node.delta.GetElement();
                    dX = pos.x.mValue; dY = pos.y.mValue; noValue = -32768;
                    break;
                }
                case DSRC.NodeOffsetPointXY._NODE_LATLON:
                {
                    var pos = (DSRC.Node_LLmD_64b)node.delta.GetElement();
                    return new WGS84Coord(pos.lat.mValue / (double)Util.COORDINATE_MULTIPLIER, pos.lon.mValue / (double)Util.COORDINATE_MULTIPLIER);
                }
                default:
                    return null;
            }

            if (dX == noValue) dX = 0;
            if (dY == noValue) dY = 0;
            return AddXYDistance(previous, dX / 100.0, dY / 100.0);
        }
    }
}

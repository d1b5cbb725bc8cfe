/*
 * Texts for the Korean PVD message logs: whether a logged message was displayed, from its display
 * location, and the service name of a further-info id.
 */
namespace PCAPView
{
    public static class CITSService
    {
        /// <summary>
        /// Location 0 means the message was not shown anywhere and gives "OFF"; any location from
        /// 1 to 128 gives "ON". The callers treat a missing location as "OFF" too.
        /// </summary>
        public static string GetDisplayStateFromMsgLocation(int msgDisplayLocation)
        {
            return msgDisplayLocation > 0 ? "ON" : "OFF";
        }

        /// <summary>
        /// No FID-to-name table is known, so every FID is its own service name: the text passed
        /// in, e.g. "0002", comes back unchanged.
        /// </summary>
        public static string GetServiceNameByFid(string fid)
        {
            return fid;
        }
    }
}

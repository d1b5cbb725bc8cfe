/*
 * Holds one packet as a data-bound row: only members without Browsable(false) show as columns, and
 * Timestamp and Length are worked out on each read from TimestampUtc and Payload.
 */
using System;
using System.ComponentModel;

namespace PCAPView
{
    public class PcapPacket
    {
        // Column: Index (1-based)
        public int Index { get; set; }

        // Column: Timestamp (local time)
        public string Timestamp
        {
            // ToLocalTime treats a value of Unspecified kind as UTC and leaves a Local-kind value
            // unchanged; the format keeps milliseconds.
            get => TimestampUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        [Browsable(false)]
        public DateTime TimestampUtc { get; set; }

        // Column: Length
        public int Length => Payload?.Length ?? 0;

        [Browsable(false)]
        public ushort EthType { get; set; }

        /// <summary>
        /// A null Payload makes Length zero rather than throwing.
        /// </summary>
        [Browsable(false)]
        public byte[] Payload { get; set; }

        [Browsable(false)]
        public string dot3 { get; set; }

        [Browsable(false)]
        public string dot2 { get; set; }

        [Browsable(false)]
        public string wsa { get; set; }


        [Browsable(false)]
        public string j2735 { get; set; }

        public string Sec { get; set; }
        public string MsgID { get; set; }
        public string ID { get; set; }
        public string Event { get; set; }
        public string Log { get; set; }
    }
}

/*
 * Builds the test captures: short messages and 1609.2 envelopes through the codec's own encoders,
 * the Ethernet, IPv4/UDP and TZSP/802.11 frames around them, and pcap or pcapng files holding them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace PCAPView.Tests
{
    /// <summary>
    /// Builders nest: Wsm wraps a body (often made by Unsecured or Wsa), Tzsp wraps a Wsm, Udp
    /// calls Ethernet to wrap that, and WritePcap or WritePcapng store the finished Ethernet frames
    /// in a file.
    /// </summary>
    internal static class Frames
    {
        // UPER MessageFrame vectors made independently from the standard's ASN.1.
        public const string BsmHex = "00142503004080c12328266e7aff1ead450f8bd46cecffffa22baee07e83479e7f7fff4342640fa0";
        /// <summary>
        /// BsmHex and MapHex are the same strings as the constants in J2735Tests; AddOnWsaTests
        /// also puts BsmHex inside a signed envelope as the unsecuredData.
        /// </summary>
        public const string MapHex = "001248080303094dc3a7720a7d1061dd91031e7d1041ed96000009a40d4cdcf5fe3d5a8a1f17a802dc02580228000005000002964e03c800c0240a00008400888000000002d564043e7e80";

        public static byte[] Hex(string hex) => Convert.FromHexString(hex);

        /// <summary>A value's unaligned PER octets.</summary>
        public static byte[] Uper(Asn1Type t) { var buf = new Asn1PerEncodeBuffer(false); t.Encode(buf); return buf.MsgCopy; }

        /// <summary>A value's canonical OER octets.</summary>
        public static byte[] Oer(Asn1Type t) { var buf = new Asn1OerEncodeBuffer(); t.Encode(buf); return buf.MsgCopy; }

        /// <summary>IEEE 1609.3 ShortMsgNpdu (UPER): null networking v3, broadcast to psid, body.</summary>
        public static byte[] Wsm(byte[] body, long psid = 32)
        {
            // The destination PSID goes in the content alternative of VarLengthNumber; psid
            // defaults to 32.
            var dest = new CITSapplMgmtIDs.VarLengthNumber();
            dest.Set_content(new Asn1Integer(psid));
            var transport = new IEEE_1609_3_WSM.ShortMsgTpdus();
            // Broadcast transport mode carries the destination, and null networking version 3 is
            // the subtype.
            transport.Set_bcMode(new IEEE_1609_3_WSM.ShortMsgBcPDU(dest));
            var subtype = new IEEE_1609_3_WSM.ShortMsgSubtype();
            subtype.Set_nullNetworking(new IEEE_1609_3_WSM.NullNetworking(3));

            return Uper(new IEEE_1609_3_WSM.ShortMsgNpdu(subtype, transport, body));
        }

        /// <summary>IEEE 1609.2 Ieee1609Dot2Data (canonical OER), version 3, unsecuredData.</summary>
        public static byte[] Unsecured(byte[] data)
        {
            var content = new IEEE1609dot2.Ieee1609Dot2Content();
            content.Set_unsecuredData(new IEEE1609dot2BaseTypes.Opaque(data));

            // Protocol version 3, with the data carried whole as unsecuredData.
            return Oer(new IEEE1609dot2.Ieee1609Dot2Data(3, content));
        }

        /// <summary>IEEE 1609.3 SrvAdvMsg (UPER): version 3, change count only.</summary>
        public static byte[] Wsa(long saId, long contentCount)
        {
            var version = new IEEE_1609_3_WSA.SrvAdvPrtVersion(new IEEE_1609_3_WSA.SrvAdvMessageType(0), new IEEE_1609_3_WSA.RsvAdvPrtVersion(3));
            // Only the change count is set; the four parts after it are null, so the encoding
            // leaves them out.
            var body = new IEEE_1609_3_WSA.SrvAdvBody(new IEEE_1609_3_WSA.SrvAdvChangeCount(saId, contentCount), null, null, null, null);

            return Uper(new IEEE_1609_3_WSA.SrvAdvMsg(version, body));
        }

        public static byte[] Ethernet(ushort etherType, byte[] payload)
        {
            // The 14-octet header holds a broadcast destination, source 02-03-04-05-06-07, then
            // the EtherType, high octet first.
            var f = new byte[14 + payload.Length];
            for (int i = 0; i < 6; i++) { f[i] = 0xFF; f[6 + i] = (byte)(0x02 + i); }
            f[12] = (byte)(etherType >> 8);
            f[13] = (byte)etherType;
            payload.CopyTo(f, 14);
            return f;
        }

        /// <summary>Ethernet + IPv4 + UDP from port 4000 to dstPort.</summary>
        public static byte[] Udp(int dstPort, byte[] payload)
        {
            int udpLen = 8 + payload.Length;
            var ip = new byte[20 + udpLen];
            // 0x45 means IPv4 with a 20-octet header. The total length goes high octet first in
            // octets 2-3, TTL is 64 and protocol 17 is UDP.
            ip[0] = 0x45;
            ip[2] = (byte)(ip.Length >> 8); ip[3] = (byte)ip.Length;
            ip[8] = 64;
            ip[9] = 17;
            new byte[] { 192, 168, 0, 1, 192, 168, 0, 255 }.CopyTo(ip, 12);
            // The UDP header starts at offset 20 and holds the ports and length, with the payload
            // at 28. For example, a 100-octet payload gives udpLen 108 and an IP total length of
            // 128.
            ip[20] = 4000 >> 8; ip[21] = 4000 & 0xFF;
            ip[22] = (byte)(dstPort >> 8); ip[23] = (byte)dstPort;
            ip[24] = (byte)(udpLen >> 8); ip[25] = (byte)udpLen;
            payload.CopyTo(ip, 28);
            return Ethernet(0x0800, ip);
        }

        /// <summary>TZSP (v1, received, 802.11) + 802.11 data header + LLC/SNAP 0x88DC + WSM.</summary>
        public static byte[] Tzsp(byte[] wsm)
        {
            // TZSP header: version 1, type 0 (received), encapsulation 0x0012 for 802.11, then the
            // four tag octets as given.
            var p = new List<byte> { 0x01, 0x00, 0x00, 0x12, 0x0A, 0x01, 0xC4, 0x01 };
            var mac = new byte[24];
            // Frame control 0x08 marks an 802.11 data frame. The rest of the 24-octet header,
            // addresses included, stays zero.
            mac[0] = 0x08;
            p.AddRange(mac);
            // LLC/SNAP with a zero OUI and EtherType 0x88DC, which is the WSMP type, so the WSM
            // follows directly.
            p.AddRange(new byte[] { 0xAA, 0xAA, 0x03, 0x00, 0x00, 0x00, 0x88, 0xDC });
            p.AddRange(wsm);
            // UDP port 37008 is the TZSP port.
            return Udp(37008, p.ToArray());
        }

        public static void WritePcap(string path, IList<(DateTime utc, byte[] frame)> frames)
        {
            using var w = new BinaryWriter(File.Create(path));
            // Classic pcap global header, little-endian because BinaryWriter writes that way:
            // magic, version 2.4, zone 0, sigfigs 0, snaplen 65535, link type 1 (Ethernet).
            w.Write(0xa1b2c3d4u); w.Write((ushort)2); w.Write((ushort)4);
            w.Write(0); w.Write(0u); w.Write(65535u); w.Write(1u);
            foreach (var (utc, frame) in frames)
            {
                // A tick is 100 ns, so dividing by 10 gives microseconds since the Unix epoch,
                // which are then split into seconds and leftover microseconds.
                long us = (utc - DateTime.UnixEpoch).Ticks / 10;
                w.Write((uint)(us / 1000000)); w.Write((uint)(us % 1000000));
                w.Write((uint)frame.Length); w.Write((uint)frame.Length);
                w.Write(frame);
            }
        }

        public static void WritePcapng(string path, IList<(DateTime utc, byte[] frame)> frames)
        {
            using var w = new BinaryWriter(File.Create(path));
            // Section header block, then one Ethernet interface description block.
            w.Write(0x0A0D0D0Au); w.Write(28u); w.Write(0x1A2B3C4Du); w.Write((ushort)1); w.Write((ushort)0); w.Write(-1L); w.Write(28u);
            // Interface description block: type 1, length 20, link type 1 (Ethernet), reserved 0,
            // snaplen 65535.
            w.Write(1u); w.Write(20u); w.Write((ushort)1); w.Write((ushort)0); w.Write(65535u); w.Write(20u);
            foreach (var (utc, frame) in frames)
            {
                // The frame is rounded up to a multiple of 4. For example, 41 octets pads to 44,
                // and the block length is 32 fixed octets + 44 = 76.
                int padded = (frame.Length + 3) & ~3;
                uint len = (uint)(32 + padded);
                ulong us = (ulong)((utc - DateTime.UnixEpoch).Ticks / 10);
                w.Write(6u); w.Write(len); w.Write(0u);
                // The microsecond timestamp is written as its high 32 bits, then its low 32 bits.
                w.Write((uint)(us >> 32)); w.Write((uint)us);
                w.Write((uint)frame.Length); w.Write((uint)frame.Length);
                w.Write(frame); w.Write(new byte[padded - frame.Length]);
                // The block length is repeated at the end, as pcapng blocks need.
                w.Write(len);
            }
        }
    }
}

/*
 * Tests of the add-on group, WSA, CITS and WSA-SSP codec types: a service advertisement with a
 * channel info and a routing advertisement loaded and decoded by Pcap, one with an advertiser
 * identifier and a BSM in a digest-signed 1609.2 envelope loaded the same way, the wire layouts
 * of those types in UPER and canonical OER, and a PVD whose Korean regional extension carries
 * sent-message logs, read as SAEJ2735.GetDSRCmsgIDString_MessageFrame reads it.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using CITSapplMgmtIDs;
using IEEE_1609_3_WSA;
using Xunit;

namespace PCAPView.Tests
{
    [Collection("Pcap")]
    public class AddOnWsaTests
    {
        static byte[] Uper(Asn1Type t) => Frames.Uper(t);
        static byte[] Oer(Asn1Type t) => Frames.Oer(t);
        static string Hex(byte[] b) => BitConverter.ToString(b);

        // operating class 17, channel 172, 20 dBm, adaptable 12 (6 Mb/s), options 1 and 7 set.
        static ChannelInfo Channel() => new ChannelInfo(17, 172, 20,
            new WsaChInfoDataRate(new Asn1BitString(1, new byte[] { 0x80 }), 12),
            new ChInfoOptions(new Asn1Null(), null, null, null, null, null, new Asn1Null(), null));

        [Fact]
        public void Wsa_with_channel_info_and_routing_advertisement_decodes_and_prints_as_Pcap_does()
        {
            // serviceID 300000000 goes through every extension step: VarLengthNumber, Ext1, Ext2, Ext3.
            var service = new ServiceInfo(new VarLengthNumber(VarLengthNumber._EXTENSION, new Ext1(Ext1._EXTENSION,
                    new Ext2(Ext2._EXTENSION, new Ext3(300000000)))), 1, new ChannelOptions(new MandApp(), null, null));
            var prefix = new byte[16]; prefix[0] = 0x20; prefix[1] = 0x01; prefix[2] = 0x0d; prefix[3] = 0xb8;
            var routing = new RoutingAdvertisement(1800, prefix, 64, new byte[16], new byte[16],
                new RoutAdvertExts(new[] { new RoutAdvertExt(9, new Asn1OpenType(new byte[] { 0xAB })) }));
            var wsa = new SrvAdvMsg(new SrvAdvPrtVersion(0, 3), new SrvAdvBody(new SrvAdvChangeCount(2, 1), null,
                new ServiceInfos(new[] { service }), new ChannelInfos(new[] { Channel() }), routing));

            // Loaded as a TZSP frame, the way Pcap reaches its WSA decode.
            var row = LoadOne(Frames.Wsm(Frames.Unsecured(Uper(wsa))));
            Assert.Equal("WSA", row.MsgID);
            Assert.Equal("", row.Log);
            string text = row.wsa.Replace("\r", "");
            foreach (var line in new[] { "extension = 300000000", "mandApp", "operatingClass = 17", "extensions {",
                    "option1", "option7", "lifetime = 1800", "ipPrefix = 20010DB8000000000000000000000000",
                    "ipPrefixLength = 64", "extensionId = 9" })
                Assert.Contains(line, text);
            Assert.DoesNotContain("option2", text);
        }

        static PcapPacket LoadOne(byte[] wsm)
        {
            string path = System.IO.Path.GetTempFileName();
            Frames.WritePcap(path, new[] { (DateTime.UtcNow, Frames.Tzsp(wsm)) });
            Pcap.Load(path, 0);
            System.IO.File.Delete(path);
            return Assert.Single(Pcap.GetPackets());
        }

        [Fact]
        public void Wsa_with_advertiser_identifier_gives_its_text_in_the_log()
        {
            // UPER: messageID 0 (1 bit), version 3 (3 bits), presence 1000 (extensions only) = 38;
            // saID 1, contentCount 0 = 10; one extension: id 7, open type of 6 octets holding the
            // UTF8String "RSU-1" (unconstrained length 5, then its octets).
            var row = LoadOne(Frames.Wsm(Frames.Unsecured(Frames.Hex("3810010706055253552D31"))));
            Assert.Equal("WSA", row.MsgID);
            Assert.Equal("RSU-1", row.Log);
        }

        [Fact]
        public void Signed_dot2_with_digest_signer_gives_the_bsm_row()
        {
            // COER: version 3, signedData [1], sha256; payload preamble 40 (data present), data
            // version 3, unsecuredData [0] of 0x28 octets; headerInfo preamble 40 (generationTime),
            // psid 32, time; signer digest [0]; ecdsaNistP256Signature [0], rSig x-only [0], sSig.
            string signed = "0381004003" + "8028" + Frames.BsmHex + "400120" + "0000000102030405"
                + "80" + "1122334455667788" + "8080" + new string('A', 64) + new string('B', 64);
            var row = LoadOne(Frames.Wsm(Frames.Hex(signed)));
            Assert.Equal("BSM", row.MsgID);
            Assert.Equal("digest", row.Sec);
            Assert.Equal("01020304", row.ID);
        }

        [Fact]
        public void Types_take_the_layouts_of_unaligned_PER_and_canonical_OER()
        {
            // ChannelInfo: class, channel, power (offset from -128), adaptable bit and rate, then
            // the options preamble 10000010.
            Assert.Equal("11-AC-94-8C-82", Hex(Uper(Channel())));
            Assert.Equal("11-AC-14-80-0C-82", Hex(Oer(Channel())));

            // Ext1 content 200: PER 14 bits as an offset from 128; OER tag then two octets of the value.
            var ext1 = new VarLengthNumber(VarLengthNumber._EXTENSION, new Ext1(Ext1._CONTENT, new Asn1Integer(200)));
            Assert.Equal("80-48", Hex(Uper(ext1)));
            Assert.Equal("81-80-00-C8", Hex(Oer(ext1)));
            // Ext3 below its root range: PER extension bit then an unconstrained integer; OER
            // sees no extensible range and writes length and octets.
            var ext3 = new VarLengthNumber(VarLengthNumber._EXTENSION, new Ext1(Ext1._EXTENSION,
                new Ext2(Ext2._EXTENSION, new Ext3(5))));
            Assert.Equal("F0-10-50", Hex(Uper(ext3)));
            Assert.Equal("81-81-81-01-05", Hex(Oer(ext3)));
            var back = new VarLengthNumber(); back.Decode(new Asn1PerDecodeBuffer(Uper(ext3), false));
            var sw = new System.IO.StringWriter(); back.Print(sw, "v", 0);
            Assert.Contains("extension = 5", sw.ToString());

            // Provider permission with an EDCA list of one enumerated identifier: preamble 0x20
            // (only the list present), channel id, quantity 1, tag [0], enumeration 0.
            var edca = new IEEE1609dot2WsaSsp.SequenceOfEdcaIdentifier(new[] { new IEEE1609dot2WsaSsp.EdcaIdentifier(
                IEEE1609dot2WsaSsp.EdcaIdentifier._ENUM_, IEEE1609dot2WsaSsp.EnumeratedEdcaIdentifier.us_j2945_bsm()) });
            var permission = new IEEE1609dot2WsaSsp.ChannelSpecificProviderPermission(
                new IEEE1609dot2WsaSsp.ChannelIdentifier(new byte[] { 0x55, 0x53, 0x20 }, 17, 172), null, edca, null);
            byte[] oer = Oer(permission);
            Assert.Equal("20-55-53-20-11-AC-01-01-80-00", Hex(oer));
            var decoded = new IEEE1609dot2WsaSsp.ChannelSpecificProviderPermission();
            decoded.Decode(new Asn1OerDecodeBuffer(oer));
            Assert.Single(decoded.permittedEdcaParameters.elements);
        }

        [Fact]
        public void Pvd_with_KOR_sent_message_logs_gives_the_log_text()
        {
            var logs = new AddGrpD.MsgLogs_KOR(null, new AddGrpD.MsgLogs_KOR_sndMsgs(new[] {
                new AddGrpD.MsgLog_KOR(new byte[] { 0x00, 0x1A }, AddGrpD.MsgType_KOR.rsa(), 513, new byte[4], null, null,
                    172, AddGrpD.MsgDeviceType_KOR.display(), 3, null),
                new AddGrpD.MsgLog_KOR(new byte[] { 0x00, 0x02 }, AddGrpD.MsgType_KOR.tim(), new byte[4],
                    AddGrpD.MsgDeviceType_KOR.other()) }));
            var kor = new AddGrpD.ProbeVehicleData_KOR(logs);

            var position = new DSRC.FullPositionVector { long_ = new DSRC.Longitude(1270000000), lat = new DSRC.Latitude(375000000) };
            var pvd = new DSRC.ProbeVehicleData(position, new DSRC.VehicleClassification(),
                new DSRC.ProbeVehicleData_snapshots(new[] { new DSRC.Snapshot(position) }));
            pvd.regional = new DSRC.ProbeVehicleData_regional(new[] { new DSRC.RegionalExtension(3, new Asn1OpenType(Uper(kor))) });
            var frame = new DSRC.MessageFrame(new DSRC.DSRCmsgID(SAEJ2735.pvdData_msgID), new DSRC.MsgFrameMsgData(Uper(pvd)));

            SAEJ2735.GetDSRCmsgIDString_MessageFrame(Uper(frame), out _, out _, out string log, out string j2735str);

            Assert.Equal("001A_rsa_513_3_ON_001A 0002_tim_0002 ", log);
            Assert.Contains("ProbeVehicleData_KOR {", j2735str);
        }
    }
}

/*
 * The codec classes over the project's replacement of the ASN.1 runtime (stubs/Asn1Runtime):
 * 1609.2 data in canonical OER and 1609.3 short messages in unaligned PER decode the way
 * Pcap.cs decodes them and re-encode to the same octets; then the encoding rules the jobs rest on
 * (wide constrained whole numbers, fragmented and long-form lengths, variable-length integers,
 * DEFAULT omission, extensions and open types). Expected octets are worked out by hand from
 * X.691 / X.696.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Xunit;

namespace PCAPView.Tests
{
    public class CodecRuntimeTests
    {
        static string Per(Asn1Type t) => Convert.ToHexString(Frames.Uper(t));
        static string Oer(Asn1Type t) => Convert.ToHexString(Frames.Oer(t));
        static T PerDecode<T>(T t, string hex) where T : Asn1Type { t.Decode(new Asn1PerDecodeBuffer(Convert.FromHexString(hex), false)); return t; }
        static T OerDecode<T>(T t, string hex) where T : Asn1Type { t.Decode(new Asn1OerDecodeBuffer(Convert.FromHexString(hex))); return t; }

        [Fact]
        public void UnsecuredDot2DataDecodesAndReencodes()
        {
            var d = OerDecode(new IEEE1609dot2.Ieee1609Dot2Data(), "0380030A0B0C");
            Assert.Equal(3, d.protocolVersion.mValue);
            Assert.Equal(1, d.content.ChoiceID);
            var opq = (IEEE1609dot2BaseTypes.Opaque)d.content.GetElement();
            Assert.Equal(new byte[] { 0x0A, 0x0B, 0x0C }, opq.mValue);
            Assert.Equal("0380030A0B0C", Oer(d));
            var sw = new StringWriter();
            d.Print(sw, "Ieee1609Dot2Data", 0);
            Assert.Contains("unsecuredData = 0A0B0C", sw.ToString());
        }

        [Fact]
        public void ShortMessageDecodesAndReencodes()
        {
            // N-header 0x03 (subtype nullNetworking, no extensions, version 3), TPID 0x00, PSID 0x20, length 3, data.
            var n = PerDecode(new IEEE_1609_3_WSM.ShortMsgNpdu(), "030020030A0B0C");
            Assert.Equal("0A0B0C", n.body.ToString());
            Assert.Equal("030020030A0B0C", Per(n));
        }

        [Fact]
        public void LongBodiesUseFragmentsInPerAndLongFormLengthsInOer()
        {
            // 20000 octets: one 16K fragment (0xC1), then 3616 = 0x8E20 in the two-octet form.
            var body = new byte[20000];
            body[16384] = 0x5A;
            var n = PerDecode(new IEEE_1609_3_WSM.ShortMsgNpdu(), "030020030A0B0C");
            n.body = new IEEE_1609_3_WSM.ShortMsgData(body);
            string hex = Per(n);
            Assert.Equal("030020C1", hex.Substring(0, 8));
            Assert.Equal("8E205A", hex.Substring(8 + 2 * 16384, 6));
            Assert.Equal(body, PerDecode(new IEEE_1609_3_WSM.ShortMsgNpdu(), hex).body.mValue);

            // OER: 200 octets take the long form 0x81 0xC8.
            string dot2 = "038081C8" + new string('E', 400);
            Assert.Equal(200, ((IEEE1609dot2BaseTypes.Opaque)OerDecode(new IEEE1609dot2.Ieee1609Dot2Data(), dot2).content.GetElement()).Length);
            Assert.Equal(dot2, Oer(OerDecode(new IEEE1609dot2.Ieee1609Dot2Data(), dot2)));
        }

        [Fact]
        public void WideConstrainedWholeNumbersTakeAll32Bits()
        {
            // StationID 0..4294967295 and Longitude -1799999999..1800000001: 32 bits each.
            Assert.Equal("FFFFFFFF", Per(new DSRC.StationID(4294967295)));
            Assert.Equal("D693A400", Per(new DSRC.Longitude(1800000001)));
            Assert.Equal(4294967295, PerDecode(new DSRC.StationID(), "FFFFFFFF").mValue);
            Assert.Equal(-1799999999, PerDecode(new DSRC.Longitude(), "00000000").mValue);
        }

        [Fact]
        public void OerVariableIntegersAndDefaultsFollowCanonicalRules()
        {
            Assert.Equal("0120", Oer(new IEEE1609dot2BaseTypes.Psid(0x20)));
            Assert.Equal("03204097", Oer(new IEEE1609dot2BaseTypes.Psid(0x204097)));
            Assert.Equal(0x204097, OerDecode(new IEEE1609dot2BaseTypes.Psid(), "03204097").mValue);

            // DEFAULT values (minChainDepth 1, chainDepthRange 0, eeType app) are left out; others are written.
            var all = new IEEE1609dot2.SubjectPermissions();
            all.Set_all();
            Assert.Equal("0081", Oer(new IEEE1609dot2.PsidGroupPermissions(all)));
            var p = new IEEE1609dot2.PsidGroupPermissions(all, 2, 0, new IEEE1609dot2.EndEntityType("'11000000'B"));
            Assert.Equal("A0810102C0", Oer(p));
            var back = OerDecode(new IEEE1609dot2.PsidGroupPermissions(), "A0810102C0");
            Assert.Equal((2L, 0L), (back.minChainDepth.mValue, back.chainDepthRange.mValue));
            Assert.True(back.eeType.Equals("'11'B"));
        }

        [Fact]
        public void DefaultNoTpidProcessingIsOneClearBit()
        {
            // SIZE(1): PER one 0 bit, OER one octet of which 7 bits are unused.
            Assert.Equal("00", Per(new IEEE_1609_3_WSM.NoTpidProcessing()));
            Assert.Equal("00", Oer(new IEEE_1609_3_WSM.NoTpidProcessing()));
        }

        [Fact]
        public void UnknownExtensionsAndAlternativesRoundTripAsOpenTypes()
        {
            // PER: extbit 1, no locationDetails, statusDetails 531 (8 of 523..541 in 5 bits),
            // 2 additions ('0' + 000001), presence 01, open type of length 1 holding AB.
            var dv = PerDecode(new DSRC.DisabledVehicle(), "900501AB");
            Assert.Equal(531, dv.statusDetails.mValue);
            Assert.Null(dv.extElem1.mValue[0]);
            Assert.Equal("AB", dv.extElem1.mValue[1].ToString());
            Assert.Equal("900501AB", Per(dv));

            // OER: an unknown content alternative [5] keeps its tag and octets.
            var d = OerDecode(new IEEE1609dot2.Ieee1609Dot2Data(), "038502CAFE");
            Assert.IsType<Asn1ChoiceExt>(d.content.GetElement());
            Assert.Equal("038502CAFE", Oer(d));

            // OER: extension bitmap (length 2, 7 unused bits, 1 present) then the open type.
            var m = OerDecode(new IEEE1609dot2.MissingCrlIdentifier(), "80010203000502078001AB");
            Assert.Equal("AB", m.extElem1.mValue[0].ToString());
            Assert.Equal("80010203000502078001AB", Oer(m));
        }
    }
}

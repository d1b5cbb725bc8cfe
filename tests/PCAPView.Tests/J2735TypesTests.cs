// J2735 codec types that the message tests reach only partly: the optional-field presence bitmap
// of FullPositionVector, the ITIS code that DisabledVehicle narrows to 523..541, an extensible
// enumeration whose value comes from the extension additions, the index of an unknown CHOICE
// extension and named bits built from a BitArray. The expected octets are worked out by hand from
// X.691 unaligned PER.
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;
using Xunit;

namespace PCAPView.Tests
{
    public class J2735TypesTests
    {
        [Fact]
        public void PresenceBitsAndNarrowedItisCodeFollowUperAndDecodeBack()
        {
            // extbit 0, presence bits utcTime..speedConfidence 00100100, long 32 bits, lat 31 bits,
            // heading 15 bits, timeConfidence 39 in 6 bits, 3 padding bits.
            var fpv = new FullPositionVector { long_ = new Longitude(-770656224), lat = new Latitude(389549310),
                heading = new Heading(12000), timeConfidence = TimeConfidence.ValueOf(39) };
            Assert.Equal("121EAD450FCCDCF5FE5DC138", Encode(fpv));
            var back = new FullPositionVector();
            back.Decode(new Asn1PerDecodeBuffer(Convert.FromHexString("121EAD450FCCDCF5FE5DC138"), false));
            Assert.Equal(-770656224, back.long_.mValue);
            Assert.Equal(12000, back.heading.mValue);
            Assert.Null(back.elevation);
            Assert.Contains("timeConfidence = time-000-000-000-000-01", Print(back));

            // extbit 0, locationDetails present, 530-523 in 5 bits, GenericLocations root index 13.
            var dv = new DisabledVehicle(new ITIS.ITIScodes(530), ITIS.GenericLocations.ValueOf(7950));
            Assert.Equal("4E1A", Encode(dv));
            var dvBack = new DisabledVehicle();
            dvBack.Decode(new Asn1PerDecodeBuffer(Convert.FromHexString("4E1A"), false));
            Assert.Equal(530, dvBack.statusDetails.mValue);
            Assert.Equal(7950, dvBack.locationDetails.mValue);
        }

        [Fact]
        public void ExtensionAdditionIndexOfAnEnumerationIsNotTakenAsARootValue()
        {
            // extbit 1, then the index among the additions as a normally small number: bit 0 and
            // six bits. 1 0 000100 is the fifth addition of VehicleType, not car (root 4).
            var vt = VehicleType.ValueOf(VehicleType.DecodeEnumValue(Uper("84")));
            Assert.Equal("UNDEFINED", vt.ToString());

            // 1 0 000000 is the first addition of MsgType-KOR, not bsm (root 0).
            var mt = AddGrpD.MsgType_KOR.ValueOf(AddGrpD.MsgType_KOR.DecodeEnumValue(Uper("80")));
            Assert.Equal("UNDEFINED", mt.ToString());
        }

        [Fact]
        public void UnknownChoiceExtensionKeepsItsIndex()
        {
            // extbit 1, extension index 1 ('0' + 000001), open type of length 1 holding AB.
            foreach (Asn1Choice c in new Asn1Choice[] { new IntersectionAccessPoint(), new GeographicalPath_description(), new LaneDataAttribute() })
            {
                c.Decode(Uper("8101AB"));
                Assert.Equal("8101AB", Encode(c));
            }
        }

        [Fact]
        public void NamedBitsFromABitArrayDropTrailingZeros()
        {
            // SIZE(5): leftFront gives 01000; SIZE(16): median and lowCurbs give 0100000010000000.
            var brakes = new System.Collections.BitArray(8) { [1] = true };
            Assert.Equal("40", Encode(new BrakeAppliedStatus(brakes)));
            var barrier = new System.Collections.BitArray(24) { [1] = true, [8] = true };
            Assert.Equal("4080", Encode(new LaneAttributes_Barrier(barrier)));
        }

        private static string Encode(Asn1Type t) => Convert.ToHexString(Frames.Uper(t));

        private static Asn1PerDecodeBuffer Uper(string hex) =>
            new Asn1PerDecodeBuffer(Convert.FromHexString(hex), false);

        private static string Print(Asn1Type t)
        {
            var sw = new StringWriter();
            t.Print(sw, "v", 0);
            return sw.ToString();
        }
    }
}

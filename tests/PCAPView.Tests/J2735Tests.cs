/*
 * J2735 decoding through the program's own path (SAEJ2735: MessageFrame, then the message type from
 * value_.mValue): UPER vectors made independently from the standard's ASN.1, decode
 * to their values and print; one message of each type PCAPView handles, encoded by the codec,
 * decodes back equal; a TIM region's lat/lon and x/y node offsets turn into points from the anchor;
 * MAP, TIM and PVD summaries keep their label when an optional id is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using PCAPView;
using Xunit;

public class J2735Tests
{
    /// <summary>
    /// The round-trip test re-encodes these vectors and requires exactly these lowercase hex
    /// strings back, so any edit here must match the codec's own output octet for octet.
    /// </summary>
    const string BsmHex = "00142503004080c12328266e7aff1ead450f8bd46cecffffa22baee07e83479e7f7fff4342640fa0";
    const string MapHex = "001248080303094dc3a7720a7d1061dd91031e7d1041ed96000009a40d4cdcf5fe3d5a8a1f17a802dc02580228000005000002964e03c800c0240a00008400888000000002d564043e7e80";
    const string SpatHex = "00131f43d090018800002690300003d0908ca0010020464025802ee0020218014500";
    const string TimHex = "001f6b7013d0900102030405060708ab3bbf7eebb2f8c3b786ccabb7f2ce180e53373d7f8f56a287c5ea3fffc9f80f424003c5082fc3495ae5aa09d084cdcf5fe3d5a8a1f02dc8000c40000992c80ad4f0821802010c8369f0cb97220d9a76e9e881a35ae9a76aecbe30ede1b328";

    /// <summary>
    /// Message_Decoding's return value must equal the expected message id; the decoded object is
    /// then cast to T, and a type that doesn't match throws instead of returning.
    /// </summary>
    static T Decode<T>(string hex, long id)
    {
        Assert.Equal(id, SAEJ2735.Message_Decoding(Convert.FromHexString(hex), out object dec, out _));
        return (T)dec;
    }

    /// <summary>
    /// Prints under the fixed name "m" at depth 0, so two values can be compared by their printed
    /// text alone.
    /// </summary>
    static string Text(Asn1Type t)
    {
        var sw = new StringWriter();
        t.Print(sw, "m", 0);
        return sw.ToString();
    }

    static byte[] Bytes(Asn1Type t) => PCAPView.Tests.Frames.Uper(t);

    [Fact]
    public void BsmVectorDecodesAndPrints()
    {
        // Ids 20, 18, 19 and 31 are the BSM, MAP, SPAT and TIM ids paired with these vectors in
        // EachHandledMessageEncodesAndDecodesBackEqual.
        var c = Decode<DSRC.BasicSafetyMessage>(BsmHex, 20).coreData;
        Assert.Equal(new long[] { 12, 36000, 389549310, -770656224, 1960, 217, 217, 65535, 1111, 12000, 0, 100, -50, 0, 0, 200, 500 },
            new long[] { c.msgCnt.mValue, c.secMark.mValue, c.lat.mValue, c.long_.mValue, c.elev.mValue, c.accuracy.semiMajor.mValue,
                c.accuracy.semiMinor.mValue, c.accuracy.orientation.mValue, c.speed.mValue, c.heading.mValue, c.angle.mValue,
                c.accelSet.long_.mValue, c.accelSet.lat.mValue, c.accelSet.vert.mValue, c.accelSet.yaw.mValue, c.size.width.mValue, c.size.length.mValue });
        // The temporary id prints as the hex of its four octets.
        Assert.Equal("01020304", c.id.ToString());
        // MessageFrame_print decodes from the raw frame bytes, so this checks the print path on
        // its own, apart from Decode.
        string text = SAEJ2735.MessageFrame_print(Convert.FromHexString(BsmHex));
        foreach (var line in new[] { "transmission = forwardGears", "wheelBrakes = '01000'B", "traction = off", "abs = on", "scs = on", "brakeBoost = unavailable", "auxBrakes = off" })
            Assert.Contains(line, text);
    }

    [Fact]
    public void MapVectorDecodesAndPrints()
    {
        var map = Decode<DSRC.MapData>(MapHex, 18);
        Assert.Equal(3, map.msgIssueRevision.mValue);
        var ig = Assert.Single(map.intersections.elements);
        Assert.Equal("Main St and 1st Ave", ig.name.mValue);
        Assert.Equal((0L, 1234L, 3L), (ig.id.region.mValue, ig.id.id.mValue, ig.revision.mValue));
        Assert.Equal((389549310L, -770656224L, 1960L, 366L), (ig.refPoint.lat.mValue, ig.refPoint.long_.mValue, ig.refPoint.elevation.mValue, ig.laneWidth.mValue));
        var lanes = ig.laneSet.elements;
        Assert.Equal((1L, 1L), (lanes[0].laneID.mValue, lanes[0].ingressApproach.mValue));
        Assert.Equal((2L, 2L), (lanes[1].laneID.mValue, lanes[1].egressApproach.mValue));
        // nodeList is a choice. The cast assumes the XY node-set alternative and would throw on
        // any other.
        var n = ((DSRC.NodeSetXY)lanes[0].nodeList.GetElement()).elements;
        // The first node takes the 20-bit XY alternative and the second the 22-bit one; the casts
        // below rely on that order.
        Assert.Equal(DSRC.NodeOffsetPointXY._NODE_XY1, n[0].delta.ChoiceID);
        var p1 = (DSRC.Node_XY_20b)n[0].delta.GetElement();
        var p2 = (DSRC.Node_XY_22b)n[1].delta.GetElement();
        Assert.Equal((150L, -200L, 800L, -1000L), (p1.x.mValue, p1.y.mValue, p2.x.mValue, p2.y.mValue));
        var n2 = ((DSRC.NodeSetXY)lanes[1].nodeList.GetElement()).elements;
        var q1 = (DSRC.Node_XY_20b)n2[0].delta.GetElement();
        var q2 = (DSRC.Node_XY_22b)n2[1].delta.GetElement();
        Assert.Equal((-150L, 200L, -900L, 1000L), (q1.x.mValue, q1.y.mValue, q2.x.mValue, q2.y.mValue));
        var conn = Assert.Single(lanes[0].connectsTo.elements);
        Assert.Equal((2L, 2L), (conn.connectingLane.lane.mValue, conn.signalGroup.mValue));
        // connectsTo is optional, and the second lane has none, so it decodes as null rather than
        // as an empty list.
        Assert.Null(lanes[1].connectsTo);
        string text = SAEJ2735.MessageFrame_print(Convert.FromHexString(MapHex));
        foreach (var line in new[] { "name = Main St and 1st Ave", "directionalUse = '10'B", "directionalUse = '01'B", "maneuver = '100000000000'B" })
            Assert.Contains(line, text);
    }

    [Fact]
    public void SpatVectorDecodesAndPrints()
    {
        var spat = Decode<DSRC.SPAT>(SpatHex, 19);
        Assert.Equal(250000, spat.timeStamp.mValue);
        var st = Assert.Single(spat.intersections.elements);
        Assert.Equal((0L, 1234L, 3L, 250000L, 36000L), (st.id.region.mValue, st.id.id.mValue, st.revision.mValue, st.moy.mValue, st.timeStamp.mValue));
        var m = st.states.elements;
        var e0 = m[0].state_time_speed.elements[0];
        var e1 = m[1].state_time_speed.elements[0];
        Assert.Equal((2L, 1200L, 1500L), (m[0].signalGroup.mValue, e0.timing.minEndTime.mValue, e0.timing.maxEndTime.mValue));
        Assert.Equal((4L, 1300L), (m[1].signalGroup.mValue, e1.timing.minEndTime.mValue));
        // The second movement leaves out maxEndTime, so that optional field is null.
        Assert.Null(e1.timing.maxEndTime);
        string text = SAEJ2735.MessageFrame_print(Convert.FromHexString(SpatHex));
        Assert.Contains("eventState = protected-Movement-Allowed", text);
        Assert.Contains("eventState = stop-And-Remain", text);
        Assert.Contains("status = '0000'H", text);
    }

    [Fact]
    public void TimVectorDecodesAndPrints()
    {
        var tim = Decode<DSRC.TravelerInformation>(TimHex, 31);
        Assert.Equal((1L, 250000L), (tim.msgCnt.mValue, tim.timeStamp.mValue));
        Assert.Equal("0102030405060708AB", tim.packetID.ToString());
        Assert.Equal("www.example.org", tim.urlB.mValue);
        var f = Assert.Single(tim.dataFrames.elements);
        Assert.Equal((2016L, 250000L, 120L, 5L), (f.startYear.mValue, f.startTime.mValue, f.durationTime.mValue, f.priority.mValue));
        Assert.Equal("tim.example", f.url.mValue);
        var r = Assert.Single(f.regions.elements);
        Assert.Equal(("I-95 NB", 389549310L, -770656224L, 366L), (r.name.mValue, r.anchor.lat.mValue, r.anchor.long_.mValue, r.laneWidth.mValue));
        string text = SAEJ2735.MessageFrame_print(Convert.FromHexString(TimHex));
        foreach (var line in new[] { "frameType = advisory", "mutcdCode = warning", "viewAngle = 'FFFF'H", "directionality = forward",
                                     "itis = 268", "text = Speed limit 45", "x = 100", "y = 200", "x = -300", "y = 900", "elevation = 1960" })
            Assert.Contains(line, text);
    }

    [Fact]
    public void TimRegionOffsetsAddFromTheAnchor()
    {
        // dataFrames[0].regions[0] placed from its anchor as WebUI.TimPointSet does.
        static List<WGS84Coord> Points(string hex)
        {
            // Always takes the first region of the first data frame; the vectors below each have
            // exactly one of both.
            var r = Decode<DSRC.TravelerInformation>(hex, 31).dataFrames.elements[0].regions.elements[0];
            // Anchor values are in 1e-7 degree, so 389549310 becomes 38.9549310 and -770656224
            // becomes -77.0656224.
            return Util.OffsetSystemToCoordinates((DSRC.OffsetSystem)r.description.GetElement(), new WGS84Coord(r.anchor.lat.mValue / 1e7, r.anchor.long_.mValue / 1e7));
        }
        // node-LL1 +400/+300, node-LL2 +2000/+1000 (1e-7 degree).
        var ll = Points("001f617013d0900102030405060708ab3bbf7eebb2f8c3b786ccabb7f2ce18080009f80f424003c5082fc3495ae5aa09d084cdcf5fe3d5a8a1f02dc8000c4200125932018fa27d010c01008641b4f865cb9106cd3b74f440d1ad74d3b5765f1876f0d994");
        Assert.Equal(2, ll.Count);
        // Offsets add up node by node: 38.9549310 + 0.0000400 = 38.9549710 and -77.0656224 +
        // 0.0000300 = -77.0655924.
        Assert.Equal((38.9549710, -77.0655924), (Math.Round(ll[0].Latitude, 7), Math.Round(ll[0].Longitude, 7)));
        // The second node adds to the first, not to the anchor: 38.9549710 + 0.0002000 =
        // 38.9551710 and -77.0655924 + 0.0001000 = -77.0654924.
        Assert.Equal((38.9551710, -77.0654924), (Math.Round(ll[1].Latitude, 7), Math.Round(ll[1].Longitude, 7)));
        // node-XY1 x +100 y +200, node-XY2 x -300 y +900 (cm); metres to degrees on the 6371 km sphere, to about 1 cm.
        var xy = Points("001f607013d0900102030405060708ab3bbf7eebb2f8c3b786ccabb7f2ce18080009f80f424003c5082fc3495ae5aa09d084cdcf5fe3d5a8a1f02dc8000c40000992c80ad4f0821802010c8369f0cb97220d9a76e9e881a35ae9a76aecbe30ede1b328");
        Assert.Equal(2, xy.Count);
        // Degrees per metre on a 6371 km sphere, about 8.99e-6; centimetre offsets become metres
        // first (x 100 cm = 1 m east, y 200 cm = 2 m north).
        double deg = 180 / Math.PI / 6371000;
        // East offsets are divided by the cosine of the latitude they start from, so the second
        // point uses lat1, not the anchor latitude.
        double lat1 = 38.9549310 + 2 * deg, lon1 = -77.0656224 + 1 * deg / Math.Cos(38.9549310 * Math.PI / 180);
        double lat2 = lat1 + 9 * deg, lon2 = lon1 - 3 * deg / Math.Cos(lat1 * Math.PI / 180);
        foreach (var (p, lat, lon) in new[] { (xy[0], lat1, lon1), (xy[1], lat2, lon2) })
        {
            // A tolerance of 1e-7 degree is about 1 cm on the ground.
            Assert.Equal(lat, p.Latitude, 1e-7);
            Assert.Equal(lon, p.Longitude, 1e-7);
        }
    }

    [Fact]
    public void EachHandledMessageEncodesAndDecodesBackEqual()
    {
        // One position vector is shared by the PVD, RSA and RTCM messages built below.
        var fpv = new DSRC.FullPositionVector { long_ = new DSRC.Longitude(-770656224), lat = new DSRC.Latitude(389549310), elevation = new DSRC.Elevation(1960) };
        var pvd = new DSRC.ProbeVehicleData
        {
            startVector = fpv,
            vehicleType = new DSRC.VehicleClassification { keyType = new DSRC.BasicVehicleClass(11) },
            snapshots = new DSRC.ProbeVehicleData_snapshots(new[] { new DSRC.Snapshot { thePosition = fpv } }),
        };
        var rsa = new DSRC.RoadSideAlert { msgCnt = new DSRC.MsgCount(7), typeEvent = new ITIS.ITIScodes(531), position = fpv, furtherInfoID = new DSRC.FurtherInfoID(new byte[] { 0x00, 0x1A }) };
        var rtcm = new DSRC.RTCMcorrections
        {
            msgCnt = new DSRC.MsgCount(3), rev = DSRC.RTCM_Revision.ValueOf(DSRC.RTCM_Revision._RTCMREV3), anchorPoint = fpv,
            msgs = new DSRC.RTCMmessageList { elements = new[] { new DSRC.RTCMmessage(new byte[] { 0xD3, 0x00, 0x13, 0x3E }) } },
        };
        var sdsm = new DSRC.SensorDataSharingMessage
        {
            msgCnt = new DSRC.MsgCount(1), sourceID = new DSRC.TemporaryID(new byte[] { 1, 2, 3, 4 }), equipmentType = DSRC.EquipmentType.ValueOf(1),
            sDSMTimeStamp = new DSRC.DDateTime { year = new DSRC.DYear(2024), second = new DSRC.DSecond(36000) },
            refPos = new DSRC.Position3D { lat = new DSRC.Latitude(389549310), long_ = new DSRC.Longitude(-770656224) },
            refPosXYConf = new DSRC.PositionalAccuracy(217, 217, 65535),
            objects = new DSRC.DetectedObjectList
            {
                elements = new[] { new DSRC.DetectedObjectData { detObjCommon = new DSRC.DetectedObjectCommonData {
                    objType = DSRC.ObjectType.ValueOf(1), objTypeCfd = new DSRC.ClassificationConfidence(90), objectID = new DSRC.ObjectID(17),
                    measurementTime = new DSRC.MeasurementTimeOffset(-100), timeConfidence = DSRC.TimeConfidence.ValueOf(9),
                    posoffset = new DSRC.PositionOffsetXYZ(1500, -2500),
                    posConfidence = new DSRC.PositionConfidenceSet(DSRC.PositionConfidence.ValueOf(5), DSRC.ElevationConfidence.ValueOf(5)),
                    speed = new DSRC.Speed(700), speedconfidence = DSRC.SpeedConfidence.ValueOf(3),
                    heading = new DSRC.Heading(9000), headingConf = DSRC.HeadingConfidence.ValueOf(4) } } },
            },
        };
        // Each entry has either a vector (hex) or a built message, never both; the id frames the
        // message and must come back from decoding.
        var messages = new (long id, string hex, Asn1Type msg)[]
        {
            (20, BsmHex, null), (18, MapHex, null), (19, SpatHex, null), (31, TimHex, null),
            (26, null, pvd), (27, null, rsa), (28, null, rtcm), (41, null, sdsm),
        };
        foreach (var (id, hex, built) in messages)
        {
            // The vectors' messages are re-encoded by the codec (and must give the vector back);
            // the others are built here.
            Asn1Type msg = built ?? (Asn1Type)DecodeAny(hex);
            byte[] inner = Bytes(msg);
            byte[] frame = Bytes(new DSRC.MessageFrame(new DSRC.DSRCmsgID(id), new DSRC.MsgFrameMsgData(inner)));
            // Only the vectors are checked against fixed octets. ToHexString gives uppercase, so
            // it is lowered to match the vector strings.
            if (hex != null) Assert.Equal(hex, Convert.ToHexString(frame).ToLowerInvariant());
            Assert.Equal(id, SAEJ2735.Message_Decoding(frame, out object dec, out _));
            // Re-encoding the decoded value must give the same inner octets, and its printed text
            // must match the source too, so a field dropped on decode or print makes the test
            // fail.
            Assert.Equal(inner, Bytes((Asn1Type)dec));
            Assert.Equal(Text(msg), Text((Asn1Type)dec));
        }
    }

    [Fact]
    public void SummariesOfMessagesWithoutAnOptionalIdKeepTheirLabel()
    {
        // Wraps a message's UPER octets in a MessageFrame with the given id, re-encoding the
        // message after the edits below.
        static byte[] Frame(long id, Asn1Type msg) => Bytes(new DSRC.MessageFrame(new DSRC.DSRCmsgID(id), new DSRC.MsgFrameMsgData(Bytes(msg))));

        // A MAP whose intersection reference has no region.
        var map = Decode<DSRC.MapData>(MapHex, 18);
        // region is optional, so setting it to null drops it from the encoding; the summary id
        // becomes "_1234", with nothing before the underscore.
        map.intersections.elements[0].id.region = null;
        Assert.Equal("MAP", SAEJ2735.GetDSRCmsgIDString_MessageFrame(Frame(18, map), out string id, out _, out _, out _));
        Assert.Equal("_1234", id);

        // A TIM whose first frame is named by a road sign, not a further-info id.
        var tim = Decode<DSRC.TravelerInformation>(TimHex, 31);
        var first = tim.dataFrames.elements[0];
        // Switching msgId to the roadSignID alternative, built from the region's anchor and a full
        // heading slice, means there is no further-info id, so the id comes back as the text
        // "null".
        first.msgId.Set_roadSignID(new DSRC.RoadSignID(first.regions.elements[0].anchor, new DSRC.HeadingSlice(new byte[] { 0xFF, 0xFF })));
        Assert.Equal("TIM", SAEJ2735.GetDSRCmsgIDString_MessageFrame(Frame(31, tim), out id, out _, out _, out _));
        Assert.Equal("null", id);

        // A PVD whose probe ident gives only the vehicle type.
        var position = new DSRC.FullPositionVector { long_ = new DSRC.Longitude(1270000000), lat = new DSRC.Latitude(375000000) };
        var pvd = new DSRC.ProbeVehicleData(position, new DSRC.VehicleClassification(), new DSRC.ProbeVehicleData_snapshots(new[] { new DSRC.Snapshot(position) }));
        // The ident gives only vehicleType, so the summary id is "null" while the label stays
        // "PVD".
        pvd.probeID = new DSRC.VehicleIdent { vehicleType = DSRC.VehicleType.car() };
        byte[] pvdFrame = Frame(SAEJ2735.pvdData_msgID, pvd);
        Assert.Equal("PVD", SAEJ2735.GetDSRCmsgIDString_MessageFrame(pvdFrame, out id, out _, out _, out _));
        Assert.Equal("null", id);
        // GetPvdKeyPos still succeeds with a null id. The position is scaled by 1e-7: 375000000
        // gives 37.5 and 1270000000 gives 127.0.
        Assert.True(SAEJ2735.GetPvdKeyPos(pvdFrame, out id, out double lat, out double lon, out _));
        Assert.Equal((null, 37.5, 127.0), (id, lat, lon));
    }

    /// <summary>
    /// Ignores the returned id; only the decoded object is used, to re-encode the vectors.
    /// </summary>
    static object DecodeAny(string hex)
    {
        SAEJ2735.Message_Decoding(Convert.FromHexString(hex), out object dec, out _);
        return dec;
    }
}

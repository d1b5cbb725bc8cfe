/*
 * The viewer's jobs below the window, through the real classes as MainWindow joins them:
 * Pcap.Load of pcap and pcapng captures into rows and detail texts, PcapAnalyzer plus
 * PlaybackController playing the BSM schedule, and a MAP's lanes placed by GetMapCoordline and
 * Coordinate, a computed lane without a usable reference lane left unplaced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace PCAPView.Tests
{
    /// <summary>
    /// Shares the "Pcap" collection with the live capture test, so xUnit runs them one after
    /// another; Pcap is used through static calls whose rows both tests read and clear.
    /// </summary>
    [Collection("Pcap")]
    public class PcapViewTests : IDisposable
    {
        /// <summary>
        /// Fixed UTC start for every capture; frame times are offsets from it and are compared
        /// exactly after loading.
        /// </summary>
        private static readonly DateTime T0 = new DateTime(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// The reference position in degrees, matching the BSM's 389549310 and -770656224 in units
        /// of 1e-7 degree, e.g. 389549310 / 10000000 = 38.954931.
        /// </summary>
        private const double RefLat = 38.954931, RefLon = -77.0656224;
        /// <summary>
        /// Metres per degree of arc on a sphere of radius 6371 km, about 111195 m, so a northward
        /// offset of d metres moves latitude by d / MetresPerDegree.
        /// </summary>
        private const double MetresPerDegree = 6371000 * Math.PI / 180;

        /// <summary>
        /// A fresh temporary directory for each test instance, removed with its contents in
        /// Dispose.
        /// </summary>
        private readonly string _dir = Directory.CreateTempSubdirectory("pcapview-tests").FullName;

        public void Dispose()
        {
            // Rows are cleared so the next test in the collection starts from an empty packet
            // list.
            Pcap.ClearPackets();
            Directory.Delete(_dir, true);
        }

        private static byte[] BsmOverUdp() => Frames.Udp(5010, Frames.Wsm(Frames.Unsecured(Frames.Hex(Frames.BsmHex))));
        private static byte[] MapOver88DC() => Frames.Ethernet(0x88DC, Frames.Wsm(Frames.Unsecured(Frames.Hex(Frames.MapHex))));

        // A UDP BSM, an Ethernet 0x88DC MAP, a TZSP-carried WSA and a UDP datagram that is nothing.
        private static List<(DateTime, byte[])> MixedCapture() => new List<(DateTime, byte[])>
        {
            (T0, BsmOverUdp()),
            (T0.AddMilliseconds(100), MapOver88DC()),
            (T0.AddMilliseconds(200), Frames.Tzsp(Frames.Wsm(Frames.Unsecured(Frames.Wsa(5, 2))))),
            (T0.AddMilliseconds(300), Frames.Udp(5000, Enumerable.Repeat((byte)0xFF, 24).ToArray())),
        };

        /// <summary>
        /// Writes the frames as pcap or pcapng into the test directory, loads that file through
        /// Pcap.Load and returns the rows Pcap then holds.
        /// </summary>
        private IReadOnlyList<PcapPacket> Load(string name, List<(DateTime, byte[])> frames, bool pcapng = false)
        {
            string path = Path.Combine(_dir, name);
            if (pcapng) Frames.WritePcapng(path, frames); else Frames.WritePcap(path, frames);
            Pcap.Load(path, 0);
            return Pcap.GetPackets();
        }

        private static DSRC.IntersectionGeometry DecodeMapIntersection()
        {
            // The decoder must report the MAP message ID before the decoded value is cast to
            // MapData.
            Assert.Equal(SAEJ2735.mapData_msgID, SAEJ2735.Message_Decoding(Frames.Hex(Frames.MapHex), out var dec, out _));
            return ((DSRC.MapData)dec).intersections.elements[0];
        }

        /// <summary>
        /// Casts the lane's node list to NodeSetXY, so this works only for lanes given as node
        /// sets, not computed lanes.
        /// </summary>
        private static DSRC.NodeXY[] LaneNodes(DSRC.IntersectionGeometry ig, int lane)
            => ((DSRC.NodeSetXY)ig.laneSet.elements[lane].nodeList.GetElement()).elements;

        [Fact]
        public void Load_pcap_gives_a_row_per_frame_with_decoded_details()
        {
            var rows = Load("mixed.pcap", MixedCapture());

            // The datagram that holds no message still gets a row, and rows are numbered from 1 in
            // capture order.
            Assert.Equal(new[] { "BSM", "MAP", "WSA", "UNPARSED" }, rows.Select(r => r.MsgID));
            Assert.Equal(new[] { 1, 2, 3, 4 }, rows.Select(r => r.Index));

            var bsm = rows[0];
            Assert.Equal("01020304", bsm.ID);
            Assert.Equal("unsecuredData", bsm.Sec);
            Assert.Equal("79.99 km/h", bsm.Log);
            Assert.Equal(T0, bsm.TimestampUtc);
            Assert.Contains("389549310", bsm.j2735);
            Assert.Contains("-770656224", bsm.j2735);
            Assert.Contains("389549310", SAEJ2735.MessageFrame_print(bsm.Payload));
            Assert.Contains("unsecuredData", bsm.dot2);
            Assert.Contains("nullNetworking", bsm.dot3);
            Assert.Equal("null", bsm.wsa);

            var map = rows[1];
            Assert.Equal("0_1234", map.ID);
            Assert.Equal("unsecuredData", map.Sec);
            Assert.Contains("Main St and 1st Ave", map.j2735);

            var wsa = rows[2];
            Assert.Equal("", wsa.Log);
            Assert.Equal("null", wsa.j2735);
            Assert.Contains("saID = 5", wsa.wsa);
            Assert.Contains("contentCount = 2", wsa.wsa);
            Assert.Contains("unsecuredData", wsa.dot2);

            // The UDP frame that decodes as nothing keeps its port pair in Log and reports no
            // J2735 text.
            var nothing = rows[3];
            Assert.Equal("udp_unparsed", nothing.Sec);
            Assert.Equal("UDP 4000->5000", nothing.Log);
            Assert.Equal("null", nothing.j2735);
        }

        [Fact]
        public void Load_pcapng_reads_the_same_frames_and_times()
        {
            var rows = Load("mixed.pcapng", MixedCapture(), pcapng: true);

            Assert.Equal(new[] { "BSM", "MAP", "WSA", "UNPARSED" }, rows.Select(r => r.MsgID));
            Assert.Equal(T0.AddMilliseconds(200), rows[2].TimestampUtc);
            Assert.Equal("0_1234", rows[1].ID);
        }

        [Fact]
        public void Analyzer_schedule_plays_through_the_controller_to_completed()
        {
            // BSMs at 0, 500, 1000, 1200 and 2000 ms with a MAP at 700 ms; a 1000 ms interval
            // keeps the BSMs at 0, 1000 and 2000 ms (rows 0, 3 and 5).
            var frames = new[] { 0, 500, 1000, 1200, 2000 }.Select(ms => (T0.AddMilliseconds(ms), BsmOverUdp())).ToList();
            // Inserted at position 2, the MAP sits between the 500 and 1000 ms BSMs, giving rows
            // 0..5 as BSM 0, BSM 500, MAP 700, BSM 1000, BSM 1200, BSM 2000.
            frames.Insert(2, (T0.AddMilliseconds(700), MapOver88DC()));
            Load("playback.pcap", frames);

            var analyzer = new PcapAnalyzer();
            // With 1000 ms the schedule keeps BSM 0 (row 0), skips 500, keeps 1000 (row 3), skips
            // 1200 and keeps 2000 (row 5).
            analyzer.BuildAll(1000, null);
            Assert.Equal(new[] { 0, 3, 5 }, analyzer.BsmSchedule);
            // The MAP at row 2 is the only I2V event.
            Assert.Equal(2, Assert.Single(analyzer.I2vEvents).Index);
            // The lite list keeps all five BSMs, not just the scheduled ones.
            Assert.Equal(5, analyzer.BsmLiteList.Count);
            Assert.Equal(RefLat, analyzer.BsmLiteList[0].Lat, 7);

            // A 1 ms interval lets the three ticks finish quickly.
            using var playback = new PlaybackController { IntervalMs = 1 };
            var ticks = new List<int>();
            using var completed = new ManualResetEventSlim();
            // The list is locked because Tick may be raised away from the test thread.
            playback.Tick += i => { lock (ticks) ticks.Add(i); };
            playback.Completed += () => completed.Set();
            playback.SetSchedule(analyzer.BsmSchedule);

            Assert.True(playback.Start(0));
            // Waiting at most five seconds makes a stalled controller fail the test instead of
            // hanging it.
            Assert.True(completed.Wait(5000));
            Assert.Equal(new[] { 0, 3, 5 }, ticks);
            Assert.False(playback.IsPlaying);
        }

        [Fact]
        public void Map_lane_nodes_land_where_the_offsets_say_and_entry_points_meet_them()
        {
            var ig = DecodeMapIntersection();
            var lines = SAEJ2735.GetMapCoordline(ig);

            // Lane 1: node-XY1 (150, -200) cm from the reference point, then node-XY2 (800, -1000).
            var n0 = lines[0][0];
            var n1 = lines[0][1];
            // y = -200 cm puts the node 2 m south, so its latitude is RefLat - 2 /
            // MetresPerDegree.
            Assert.Equal(-2.0 / MetresPerDegree, n0.Latitude - RefLat, 9);
            // x = 150 cm is measured east along the node's own latitude, giving 1.5 m.
            Assert.Equal(1.5, Coordinate.HaversineMeters(n0.Latitude, RefLon, n0.Latitude, n0.Longitude), 3);
            // Node-XY2 is relative to the previous node, so the step is sqrt(8² + 10²) ≈ 12.806 m,
            // not the distance from the reference point.
            Assert.Equal(Math.Sqrt(8 * 8 + 10 * 10), Coordinate.HaversineMeters(n0.Latitude, n0.Longitude, n1.Latitude, n1.Longitude), 3);
            // Lane 2: node-XY1 (-150, 200) cm, north-west of the reference point.
            Assert.Equal(2.0 / MetresPerDegree, lines[1][0].Latitude - RefLat, 9);
            // A negative x offset places the node west of the reference longitude.
            Assert.True(lines[1][0].Longitude < RefLon);

            // The connector entry points come from ProcessNodeCoordinates and meet the lanes.
            var refPoint = new WGS84Coord(ig.refPoint.lat.mValue / 10000000.0, ig.refPoint.long_.mValue / 10000000.0);
            for (int lane = 0; lane < 2; lane++)
            {
                // The entry point from ProcessNodeCoordinates must match GetMapCoordline's first
                // node to 12 decimals.
                var entry = Coordinate.ProcessNodeCoordinates(LaneNodes(ig, lane)[0], refPoint);
                Assert.Equal(lines[lane][0].Latitude, entry.Latitude, 12);
                Assert.Equal(lines[lane][0].Longitude, entry.Longitude, 12);
            }
        }

        [Fact]
        public void Map_node_xy6_offset_of_minus_8192_cm_is_kept()
        {
            var ig = DecodeMapIntersection();
            var node = LaneNodes(ig, 0)[0];
            // The first node's offset is replaced by a node-XY6 with x = -8192 cm and y = 0.
            node.delta.Set_node_XY6(new DSRC.Node_XY_32b(-8192, 0));

            var n0 = SAEJ2735.GetMapCoordline(ig)[0][0];
            // The full offset of 81.92 m west must appear in the placed node.
            Assert.Equal(81.92, Coordinate.HaversineMeters(RefLat, RefLon, n0.Latitude, n0.Longitude), 3);
            Assert.True(n0.Longitude < RefLon);

            // The entry point built from the same node must take the same longitude.
            var entry = Coordinate.ProcessNodeCoordinates(node, new WGS84Coord(RefLat, RefLon));
            Assert.Equal(n0.Longitude, entry.Longitude, 12);
        }

        [Fact]
        public void Map_computed_lane_whose_reference_lane_has_no_polyline_stays_null()
        {
            // Lane 1 is computed from lane 2, a crosswalk, in an intersection and in a road segment.
            var ig = DecodeMapIntersection();
            var lanes = ig.laneSet.elements;
            // Lane index 1 (LaneID 2) becomes a crosswalk with all attribute bits clear.
            lanes[1].laneAttributes.laneType.Set_crosswalk(new DSRC.LaneAttributes_Crosswalk(new byte[2]));
            // Lane index 0 becomes a lane computed from LaneID 2, shifted 350 cm in x and 0 in y,
            // with the optional fields left null.
            lanes[0].nodeList.Set_computed(new DSRC.ComputedLane(new DSRC.LaneID(2),
                new DSRC.ComputedLane_offsetXaxis(DSRC.ComputedLane_offsetXaxis._SMALL, new DSRC.DrivenLineOffsetSm(350)),
                new DSRC.ComputedLane_offsetYaxis(DSRC.ComputedLane_offsetYaxis._SMALL, new DSRC.DrivenLineOffsetSm(0)), null, null, null, null));

            // Every entry is null: the crosswalk gives no polyline, so the computed lane has
            // nothing to offset from.
            Assert.All(SAEJ2735.GetMapCoordline(ig), Assert.Null);
            // The same lanes and reference point as a road segment must give the same all-null
            // result through the segment overload.
            var segment = new DSRC.RoadSegment { refPoint = ig.refPoint, roadLaneSet = new DSRC.RoadLaneSetList(lanes) };
            Assert.All(SAEJ2735.GetMapCoordline(segment), Assert.Null);
        }
    }
}

/*
 * Live capture on the loopback device, which stands in for the roadside radio's network card: the
 * program's own capture filter lets the TZSP datagram through and drops a datagram to another port.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace PCAPView.Tests
{
    [Collection("Pcap")]
    public class LiveCaptureTests
    {
        // MainWindow's capture filter (StartLive).
        private const string Filter = "(ether proto 0x88dc or ether proto 0x88da) or (udp dst port 35036 or udp dst port 37008)";

        [Fact]
        public void LoopbackCaptureListsTheTzspBsmOnly()
        {
            int lo = Pcap.GetLiveDeviceList().ToList().FindIndex(label => label == "lo" || label.StartsWith("Loopback", StringComparison.OrdinalIgnoreCase));
            Assert.True(lo >= 0, "no loopback device");

            // The UDP payload of a TZSP frame: 802.11 + LLC/SNAP + short message + 1609.2 + BSM.
            byte[] tzsp = Frames.Tzsp(Frames.Wsm(Frames.Unsecured(Frames.Hex(Frames.BsmHex)))).Skip(14 + 28).ToArray();

            Pcap.ClearPackets();
            Pcap.StartLiveCapture(lo, 0, Filter);
            try
            {
                using var udp = new UdpClient();
                udp.Send(tzsp, tzsp.Length, "127.0.0.1", 37008);
                udp.Send(tzsp, tzsp.Length, "127.0.0.1", 37009);
                for (int i = 0; i < 50 && Pcap.GetPackets().Count == 0; i++) Thread.Sleep(100);
                Thread.Sleep(300);
            }
            finally
            {
                Pcap.StopLiveCapture();
            }

            var row = Assert.Single(Pcap.GetPackets());
            Assert.Equal("BSM", row.MsgID);
            Assert.Equal("01020304", row.ID);
        }
    }
}

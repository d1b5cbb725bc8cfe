/*
 * Turns captured frames, from a saved capture file or a live network device, into decoded
 * roadside-radio records held in one shared in-memory list. Load and the live-capture callback
 * both pass each frame to HandleCapturedBytes. It first locates a transport payload: UDP or TCP
 * inside IPv4, or else raw bytes after the Ethernet header or after a start offset. It then tries
 * to unwrap the short-message layer, then the secured envelope, and then decode a traffic safety
 * message or service advertisement. Every frame of at least 20 bytes produces exactly one record,
 * and frames that fail any step are stored as "UNPARSED". All access to the list goes through a
 * lock on the list itself.
 */
using SharpPcap;
using SharpPcap.LibPcap;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Com.Objsys.Asn1.Runtime;

namespace PCAPView
{
    /// <summary>
    /// Stateless static facade: every caller shares the same packet list, start offset and live
    /// device, so one offline load and one live capture feed the same list.
    /// </summary>
    public class Pcap
    {
        /// <summary>
        /// Written by the file loader and by the live-capture thread while the UI reads snapshots,
        /// so every read and write takes a lock on this object.
        /// </summary>
        private static readonly List<PcapPacket> _packets = new List<PcapPacket>();
        /// <summary>
        /// Volatile because the live-capture callback reads it on the capture thread while
        /// SetStartOffset may write it from another thread.
        /// </summary>
        private static volatile int _startOffset = 0;

        /// <summary>
        /// Set only between StartLiveCapture and StopLiveCapture; null otherwise.
        /// </summary>
        private static LibPcapLiveDevice _liveDevice;
        /// <summary>
        /// Guards against opening a second capture; StopLiveCapture resets it even when closing the
        /// device throws.
        /// </summary>
        private static bool _liveRunning;

        // TZSP (Tazmen Sniffer Protocol) 상수들
        private const byte TZSP_VERSION_1 = 0x01;
        /// <summary>
        /// Only received-packet frames are accepted by TryParseTazmenTzsp; any other frame type is
        /// rejected.
        /// </summary>
        private const byte TZSP_TYPE_RX_PACKET = 0x00;
        /// <summary>
        /// Encapsulation field is compared as a big-endian 16-bit value; only 802.11 payloads are
        /// unwrapped.
        /// </summary>
        private const ushort TZSP_ENCAP_IEEE80211 = 0x0012; // 18
        /// <summary>
        /// An end tag has no length byte and marks where the encapsulated frame begins.
        /// </summary>
        private const byte TZSP_TAG_END = 0x01;
        /// <summary>
        /// Signal is read as a signed byte and stored in TzspInfo.SignalDbm.
        /// </summary>
        private const byte TZSP_TAG_SIGNAL = 0x0A; // 10
        /// <summary>
        /// Rate is kept as the raw code byte, not converted to a bit rate.
        /// </summary>
        private const byte TZSP_TAG_RATE = 0x09;   // 9
        /// <summary>
        /// Only presence is recorded; the tag's bytes are skipped.
        /// </summary>
        private const byte TZSP_TAG_FCS = 0x04;    // 4 (Frame Check Sequence)

        // J2735 DSRC msgID로 사용할 수 있는 값(예: BSM=20, MAP=18 등)
        private static readonly HashSet<byte> J2735_ALLOWED_MSGIDS = new HashSet<byte>
        {
            18, // MapData
            19, // SignalPhaseAndTiming
            20, // BasicSafetyMessage
            26,
            27,
            28,
            29,
            30,
            31,
            32,
            41
        };

        /// <summary>
        /// Returns a copy taken under the lock, so callers can enumerate it while capture keeps
        /// adding records; the PcapPacket objects themselves are shared, not cloned.
        /// </summary>
        public static IReadOnlyList<PcapPacket> GetPackets()
        {
            lock (_packets)
                return _packets.ToList();
        }

        /// <summary>
        /// Only the list is cleared; the live capture keeps running and keeps appending.
        /// </summary>
        public static void ClearPackets()
        {
            lock (_packets)
                _packets.Clear();
        }

        /// <summary>
        /// Negative offsets are stored as 0; values larger than a frame are handled later by
        /// NormalizeOffset, which falls back to 0 for that frame.
        /// </summary>
        public static void SetStartOffset(int startOffset)
        {
            if (startOffset < 0) startOffset = 0;
            _startOffset = startOffset;
        }

        // PCAP / PCAPNG 파일을 읽어 _packets에 저장 (오프라인)
        public static void Load(string path, int startOffset, IProgress<int> progress = null)
        {
            // A load always replaces earlier results, including packets added by a live capture.
            lock (_packets) _packets.Clear();

            // Redundant with SetStartOffset's own check, but the clamped local value is the one
            // passed to each HandleCapturedBytes call.
            if (startOffset < 0) startOffset = 0;
            SetStartOffset(startOffset);

            // The reader is disposed on every exit path, including the early return for tiny files
            // and any EndOfStreamException thrown by the Read helpers.
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (var br = new BinaryReader(fs))
            {
                // Files too short to hold a magic number produce no packets and no final 100%
                // progress report.
                if (fs.Length < 4)
                    return;

                // Total file length is the denominator for progress percentages.
                long total = fs.Length;
                int lastReported = -1;

                // The first four bytes decide the format, and the stream is rewound so both
                // branches start reading at offset 0.
                uint magic = br.ReadUInt32();
                fs.Position = 0;

                // ===== PCAPNG =====
                if (magic == 0x0A0D0D0A)
                {
                    // Packet numbers start at 1 and count only packet blocks that were handed on,
                    // not skipped blocks.
                    int indexer = 1;

                    // Each pcapng block begins with an 8-byte type and length, so the loop stops
                    // when fewer than 8 bytes remain.
                    while (br.BaseStream.Position + 8 <= br.BaseStream.Length)
                    {
                        long blockStart = br.BaseStream.Position;

                        uint blockType = br.ReadUInt32();
                        uint blockLen = br.ReadUInt32();

                        // A length below the 12-byte minimum, or one running past end of file,
                        // ends parsing rather than skipping, because no later block boundary can
                        // be trusted.
                        if (blockLen < 12 || blockStart + blockLen > br.BaseStream.Length)
                            break;

                        // Only enhanced packet blocks (type 6) carry frames; section headers,
                        // interface descriptions and other blocks are skipped whole by jumping to
                        // their end.
                        if (blockType == 0x00000006)
                        {
                            // The fixed packet-block fields take 20 bytes and must fit before the
                            // 4-byte trailing length; a block too short for them is skipped.
                            if (br.BaseStream.Position + 20 > blockStart + blockLen - 4)
                            {
                                br.BaseStream.Position = blockStart + blockLen;
                                continue;
                            }

                            br.ReadUInt32(); // Interface ID
                            // High and low halves of a 64-bit timestamp, combined below.
                            uint tsHigh = br.ReadUInt32();
                            uint tsLow = br.ReadUInt32();
                            uint capLen = br.ReadUInt32();
                            br.ReadUInt32(); // Original Length

                            // Captured data is padded to a 4-byte boundary; for example a 61-byte
                            // frame occupies 64 bytes.
                            int padded = Pad4((int)capLen);

                            // An empty frame, or one whose padded data would overlap the trailing
                            // length, skips only this block and parsing continues.
                            if (capLen == 0 || capLen > int.MaxValue ||
                                br.BaseStream.Position + padded > blockStart + blockLen - 4)
                            {
                                br.BaseStream.Position = blockStart + blockLen;
                                continue;
                            }

                            // The cast is safe because capLen was just checked against
                            // int.MaxValue.
                            byte[] dataBuf = br.ReadBytes((int)capLen);

                            int padCount = padded - (int)capLen;
                            if (padCount > 0) br.ReadBytes(padCount);

                            long afterCapLen = br.BaseStream.Position;
                            // Anything between the padded data and the trailing length, typically
                            // block options, is skipped unread.
                            long remainForTail = (blockStart + blockLen - 4) - afterCapLen;
                            if (remainForTail > 0)
                                br.BaseStream.Position += remainForTail;

                            // The trailing length must repeat the leading one; a mismatch means
                            // the file is out of step, so parsing stops.
                            uint blockLen2 = br.ReadUInt32();
                            if (blockLen2 != blockLen)
                                break;

                            // The timestamp is treated as microseconds since the Unix epoch,
                            // ignoring any interface resolution option; for example 1,500,000
                            // becomes 1.5 seconds after the epoch, then converted to local time.
                            ulong ts = ((ulong)tsHigh << 32) | tsLow;
                            DateTime dt = UnixEpoch().AddTicks((long)ts * 10).ToLocalTime();

                            // Frames reach the shared handler with local time; the handler stores
                            // UTC.
                            HandleCapturedBytes(dataBuf, dt, indexer++, startOffset);
                        }
                        else
                        {
                            // Unknown block types are skipped by length, which is safe because the
                            // length was validated above.
                            br.BaseStream.Position = blockStart + blockLen;
                        }

                        // Reported after every block so progress advances even when blocks are
                        // skipped.
                        ReportProgress(progress, fs.Position, total, ref lastReported);
                    }
                }
                else
                {
                    // ===== PCAP =====
                    uint magicLE = br.ReadUInt32();
                    // Byte order for the header and record fields is chosen from the magic value
                    // read here.
                    bool littleEndian = magicLE == 0xd4c3b2a1 || magicLE == 0x4d3cb2a1;
                    // Nanosecond-resolution magics change how the fractional timestamp field is
                    // scaled below.
                    bool nanoTimestamps = magicLE == 0x4d3cb2a1 || magicLE == 0xa1b23c4d;

                    // The rest of the classic global header (version numbers, time zone, accuracy,
                    // snap length, link type) is read and discarded, leaving the stream at the
                    // first record; the link type is not used, so frames are handled the same way
                    // whatever their link layer.
                    ReadU16(br, littleEndian);
                    ReadU16(br, littleEndian);
                    ReadI32(br, littleEndian);
                    ReadU32(br, littleEndian);
                    ReadU32(br, littleEndian);
                    ReadU32(br, littleEndian);

                    // Classic pcap records also start numbering at 1.
                    int indexer = 1;
                    // Each record header is 16 bytes; fewer left means the file ends here.
                    while (br.BaseStream.Position + 16 <= br.BaseStream.Length)
                    {
                        uint tsSec = ReadU32(br, littleEndian);
                        uint tsUsec = ReadU32(br, littleEndian);
                        uint inclLen = ReadU32(br, littleEndian);
                        ReadU32(br, littleEndian); // orig_len

                        // An empty or truncated record ends the load instead of being skipped,
                        // because record boundaries come only from this length.
                        if (inclLen == 0 || inclLen > int.MaxValue ||
                            br.BaseStream.Position + inclLen > br.BaseStream.Length)
                            break;

                        byte[] dataBuf = br.ReadBytes((int)inclLen);

                        DateTime dt;
                        // The fraction is converted to milliseconds: microseconds divided by
                        // 1,000, or nanoseconds divided by 1,000,000, so 250,000 µs and
                        // 250,000,000 ns both add 250 ms.
                        if (!nanoTimestamps)
                            dt = UnixEpoch().AddSeconds(tsSec).AddMilliseconds(tsUsec / 1000.0).ToLocalTime();
                        else
                            dt = UnixEpoch().AddSeconds(tsSec).AddMilliseconds(tsUsec / 1_000_000.0).ToLocalTime();

                        HandleCapturedBytes(dataBuf, dt, indexer++, startOffset);

                        ReportProgress(progress, br.BaseStream.Position, total, ref lastReported);
                    }
                }

                // A final 100 is always sent after a successful read, even if the last percentage
                // step was rounded below it.
                if (progress != null) progress.Report(100);
            }
        }

        /// <summary>
        /// Labels are returned in the same order as LibPcapLiveDeviceList, so a list position can
        /// be passed straight to StartLiveCapture as deviceIndex; the device name is used when the
        /// description is blank.
        /// </summary>
        public static IList<string> GetLiveDeviceList()
        {
            var list = new List<string>();
            var devices = LibPcapLiveDeviceList.Instance;
            for (int i = 0; i < devices.Count; i++)
            {
                // Assumes every listed device is a LibPcapLiveDevice; the list is enumerated each
                // call.
                var dev = devices[i] as LibPcapLiveDevice;
                string label = dev.Description;
                if (string.IsNullOrWhiteSpace(label)) label = dev.Name;
                list.Add(label);
            }
            return list;
        }

        /// <summary>
        /// Opens the chosen device and starts asynchronous capture; frames then arrive on
        /// SharpPcap's capture thread through OnPacketArrival. A second call while running does
        /// nothing, even with different arguments.
        /// </summary>
        public static void StartLiveCapture(int deviceIndex, int startOffset, string filter = null)
        {
            // Returning early keeps an already-open device from being opened twice.
            if (_liveRunning) return;

            var devices = LibPcapLiveDeviceList.Instance;
            if (devices == null || devices.Count == 0)
                throw new InvalidOperationException("캡처 가능한 네트워크 장치를 찾을 수 없습니다.");

            if (deviceIndex < 0 || deviceIndex >= devices.Count)
                throw new ArgumentOutOfRangeException(nameof(deviceIndex));

            // Set before capture starts so the first callback already sees the new offset.
            SetStartOffset(startOffset);

            _liveDevice = devices[deviceIndex] as LibPcapLiveDevice;
            // Promiscuous mode with a 10 ms read timeout.
            _liveDevice.Open(DeviceModes.Promiscuous, 10);

            if (!string.IsNullOrEmpty(filter))
            {
                // A filter the device rejects is ignored and capture starts anyway.
                try { _liveDevice.Filter = filter; }
                catch (Exception) { }
            }

            // Removing first ensures the handler is attached once, so frames are not decoded and
            // listed twice.
            _liveDevice.OnPacketArrival -= OnPacketArrival;
            _liveDevice.OnPacketArrival += OnPacketArrival;

            // The running flag is set only after capture has started, so a throw from Open or
            // StartCapture leaves the class able to retry.
            _liveDevice.StartCapture();
            _liveRunning = true;
        }

        /// <summary>
        /// Safe to call when nothing is running; errors from stopping or closing are swallowed and
        /// the state is reset in finally, so StartLiveCapture can be called again.
        /// </summary>
        public static void StopLiveCapture()
        {
            if (!_liveRunning || _liveDevice == null) return;

            try
            {
                _liveDevice.StopCapture();
                _liveDevice.OnPacketArrival -= OnPacketArrival;
                _liveDevice.Close();
            }
            catch (Exception) { }
            finally
            {
                _liveDevice = null;
                _liveRunning = false;
            }
        }

        // =========================
        // Transport(UDP/TCP) + Ethernet/IP 보정 추출
        // =========================
        private enum TransportKind { RAW, UDP, TCP }

        /// <summary>
        /// Outcome of ExtractTransportPayload; Payload is a fresh copy of the located bytes and
        /// PayloadOffset is where they began inside the original frame.
        /// </summary>
        private struct TransportExtractResult
        {
            public bool Ok;
            public TransportKind Kind;
            public int SrcPort;
            public int DstPort;
            public int PayloadOffset;
            public byte[] Payload;

            /// <summary>
            /// Failure uses -1 ports so they cannot be mistaken for a real port 0.
            /// </summary>
            public static TransportExtractResult Fail()
                => new TransportExtractResult { Ok = false, Kind = TransportKind.RAW, SrcPort = -1, DstPort = -1, PayloadOffset = 0, Payload = null };
        }

        /// <summary>
        /// Tries four strategies in order and returns the first that succeeds: standard
        /// Ethernet/IPv4, an IPv4 header scan from the start offset, the bytes after an
        /// 0x88DA/0x88DC Ethernet header, and finally raw bytes from the start offset. Because the
        /// last step only needs one byte after the offset, this fails only for a null or empty
        /// frame.
        /// </summary>
        private static TransportExtractResult ExtractTransportPayload(byte[] raw, int startOffset)
        {
            var fail = TransportExtractResult.Fail();
            if (raw == null || raw.Length < 1) return fail;

            // An offset outside the frame falls back to 0 rather than being clamped.
            int off = NormalizeOffset(startOffset, raw.Length);

            // 1) Ethernet + IPv4 정석 파싱 시도
            if (TryExtractUdpTcpFromEthernetIpv4(raw, out var r1))
                return r1;

            // 2) VLAN/DLT 차이 보정: IPv4 시그니처 스캔
            if (TryExtractUdpTcpByIpv4Scan(raw, scanStart: off, maxScanBytes: 128, out var r2))
                return r2;

            // 3) WSMP(0x88DC/0x88DA) 같은 케이스: EtherType 이후를 payload로 보고 재도전
            //    (Eth 헤더 + WSM 헤더가 섞여있는 경우가 많음)
            if (TryGetEthernetHeaderLenAndType(raw, out var et, out var ethHdrLen))
            {
                // These EtherTypes carry the short-message layer directly with no IP, so the bytes
                // after the Ethernet header are handed on as raw data.
                if (et == 0x88DA || et == 0x88DC)
                {
                    if (ethHdrLen > 0 && raw.Length >= ethHdrLen)
                    {
                        // 일단 "Eth 이후"를 RAW로 넘기고, 후단 DOT3/WSMP/J2735 파서가 탐색하도록 둠
                        return MakeRawPayload(raw, ethHdrLen);
                    }
                }
            }

            // 4) 그래도 실패면 startOffset 기준 RAW
            return MakeRawPayload(raw, off);
        }

        /// <summary>
        /// Handles only a frame whose EtherType, after an optional VLAN tag, is IPv4; the IP header
        /// is expected immediately after the Ethernet header.
        /// </summary>
        private static bool TryExtractUdpTcpFromEthernetIpv4(byte[] raw, out TransportExtractResult result)
        {
            result = default;

            // 최소: eth(14) + iphdr(20)
            if (!TryGetEthernetHeaderLenAndType(raw, out var et, out var ethHdrLen))
                return false;

            // IPv4만 처리
            if (et != 0x0800)
                return false;

            int ipOff = ethHdrLen;

            return TryExtractUdpTcpAtIpv4Offset(raw, ipOff, out result);
        }

        /// <summary>
        /// Covers frames whose IP header is not where plain Ethernet puts it, such as other link
        /// headers. It tests every offset from scanStart up to 128 bytes later, but never past the
        /// last offset that still leaves 20 bytes, and accepts the first offset that passes the
        /// full IPv4 and UDP/TCP checks. For example with scanStart 0 and a 60-byte frame, offsets
        /// 0 through 40 are tried.
        /// </summary>
        private static bool TryExtractUdpTcpByIpv4Scan(byte[] raw, int scanStart, int maxScanBytes, out TransportExtractResult result)
        {
            result = default;
            if (raw == null || raw.Length < 20) return false;

            // A negative scanStart is treated as 0.
            int s0 = Math.Max(0, scanStart);
            int s1 = Math.Min(raw.Length - 20, s0 + Math.Max(0, maxScanBytes));

            // IP 시그니처 스캔
            for (int off = s0; off <= s1; off++)
            {
                if (TryExtractUdpTcpAtIpv4Offset(raw, off, out result))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Validates an IPv4 header at ipOffset and copies out the UDP or TCP payload. Any other
        /// protocol, a bad version, a header length outside 20–60 bytes, or a total length larger
        /// than the bytes present fails. These checks are what make the signature scan reject
        /// random byte positions.
        /// </summary>
        private static bool TryExtractUdpTcpAtIpv4Offset(byte[] raw, int ipOffset, out TransportExtractResult result)
        {
            result = default;
            if (raw == null) return false;

            // 최소 20바이트 IP 헤더
            if (ipOffset < 0 || ipOffset + 20 > raw.Length) return false;

            byte vihl = raw[ipOffset];
            int ver = (vihl >> 4) & 0x0F;
            if (ver != 4) return false;

            // The low nibble counts 32-bit words; for example 0x45 gives version 4 and a 20-byte
            // header.
            int ihl = (vihl & 0x0F) * 4; // bytes
            if (ihl < 20 || ihl > 60) return false;
            if (ipOffset + ihl > raw.Length) return false;

            int totalLen = (raw[ipOffset + 2] << 8) | (raw[ipOffset + 3]);
            int ipAvail = raw.Length - ipOffset;
            // The IP total length may be shorter than the bytes left, for example with Ethernet
            // trailer padding, but never longer.
            if (totalLen <= 0 || totalLen > ipAvail) return false;

            byte proto = raw[ipOffset + 9];
            int l4Off = ipOffset + ihl;

            // UDP
            if (proto == 17) // UDP
            {
                if (l4Off + 8 > raw.Length) return false;

                int src = (raw[l4Off] << 8) | raw[l4Off + 1];
                int dst = (raw[l4Off + 2] << 8) | raw[l4Off + 3];
                // The UDP length covers the 8-byte header plus data, and is trusted over the IP
                // total length to size the payload.
                int udpLen = (raw[l4Off + 4] << 8) | raw[l4Off + 5];
                if (udpLen < 8) return false;

                // UDP 패킷이 l4Off에서 udpLen만큼 존재하는지
                if (l4Off + udpLen > raw.Length) return false;

                int payOff = l4Off + 8;
                int payLen = udpLen - 8;
                // A UDP datagram with no data is treated as a failed extraction, so the caller
                // falls through to the next strategy.
                if (payLen <= 0) return false;

                byte[] pay = new byte[payLen];
                Buffer.BlockCopy(raw, payOff, pay, 0, payLen);

                result = new TransportExtractResult
                {
                    Ok = true,
                    Kind = TransportKind.UDP,
                    SrcPort = src,
                    DstPort = dst,
                    PayloadOffset = payOff,
                    Payload = pay
                };
                return true;
            }

            // TCP (일단 "추출만" 가능하게. 상위 파서는 포트/시그니처로 방어)
            if (proto == 6) // TCP
            {
                if (l4Off + 20 > raw.Length) return false;

                int src = (raw[l4Off] << 8) | raw[l4Off + 1];
                int dst = (raw[l4Off + 2] << 8) | raw[l4Off + 3];

                // Data offset also counts 32-bit words; values below 5 words are not valid TCP
                // headers.
                int dataOff = ((raw[l4Off + 12] >> 4) & 0x0F) * 4; // bytes
                if (dataOff < 20) return false;
                if (l4Off + dataOff > raw.Length) return false;

                int payOff = l4Off + dataOff;

                // TCP payload 길이는 "IP total length 기반"으로 가장 안전
                int tcpTotal = totalLen - ihl;          // L4(=TCP) total bytes
                // Example: IP total 60, IP header 20 and TCP header 32 leave 8 payload bytes.
                int payLen = tcpTotal - dataOff;        // TCP payload bytes

                // 혹시 header가 이상해도 raw.Length로 clamp
                int remainByBuf = raw.Length - payOff;
                // Zero-length segments, such as bare ACKs, are rejected here.
                if (payLen <= 0) return false;
                // Clamped so a total length claiming more bytes than were captured cannot read
                // past the buffer.
                payLen = Math.Min(payLen, remainByBuf);
                if (payLen <= 0) return false;

                byte[] pay = new byte[payLen];
                Buffer.BlockCopy(raw, payOff, pay, 0, payLen);

                result = new TransportExtractResult
                {
                    Ok = true,
                    Kind = TransportKind.TCP,
                    SrcPort = src,
                    DstPort = dst,
                    PayloadOffset = payOff,
                    Payload = pay
                };
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the EtherType from bytes 12–13 of any frame of at least 14 bytes without checking
        /// the link type, so it returns true for every such frame. A single 802.1Q tag moves the
        /// EtherType to bytes 16–17 and the header to 18 bytes; if the frame is shorter than 18
        /// bytes, the tag value 0x8100 itself is returned with a 14-byte header.
        /// </summary>
        private static bool TryGetEthernetHeaderLenAndType(byte[] raw, out ushort etherType, out int headerLen)
        {
            etherType = 0;
            headerLen = 0;
            if (raw == null || raw.Length < 14) return false;

            ushort et = (ushort)((raw[12] << 8) | raw[13]);
            int hdr = 14;

            // 802.1Q VLAN
            if (et == 0x8100)
            {
                if (raw.Length >= 18)
                {
                    et = (ushort)((raw[16] << 8) | raw[17]);
                    hdr = 18;
                }
            }

            etherType = et;
            headerLen = hdr;
            return true;
        }

        /// <summary>
        /// Copies everything from the normalized offset to the end of the frame as a RAW payload
        /// without ports.
        /// </summary>
        private static TransportExtractResult MakeRawPayload(byte[] raw, int offset)
        {
            var fail = TransportExtractResult.Fail();
            if (raw == null) return fail;

            int off = NormalizeOffset(offset, raw.Length);
            int len = raw.Length - off;
            if (len <= 0) return fail;

            byte[] pay = new byte[len];
            Buffer.BlockCopy(raw, off, pay, 0, len);

            return new TransportExtractResult
            {
                Ok = true,
                Kind = TransportKind.RAW,
                SrcPort = -1,
                DstPort = -1,
                PayloadOffset = off,
                Payload = pay
            };
        }

        /// <summary>
        /// Example: offset 100 on a 60-byte frame returns 0, not 59.
        /// </summary>
        private static int NormalizeOffset(int offset, int length)
        {
            if (length <= 0) return 0;
            if (offset < 0 || offset >= length) return 0;
            return offset;
        }

        // =========================
        // 캐치 핵심 HandleCapturedBytes
        // =========================
        private static void HandleCapturedBytes(byte[] raw, DateTime tsLocal, int index, int startOffset)
        {
            // Frames under 20 bytes are dropped silently and produce no record, so record indices
            // from a file can skip numbers.
            if (raw == null || raw.Length < 20) return;

            // The EtherType is recorded only for unparsed records; decoded records store 0.
            ushort eth = 0;

            // Runs its own header read because ExtractTransportPayload does not expose the
            // EtherType it saw.
            if (TryGetEthernetHeaderLenAndType(raw, out var et, out _))
                eth = et;

            // Every frame that reaches this point adds exactly one record: either a decoded one
            // from the TryParse methods or an UNPARSED one here.
            var r = ExtractTransportPayload(raw, startOffset);
            if (!r.Ok)
            {
                Trace.WriteLine($"[PCAP] idx={index} ts={tsLocal:HH:mm:ss.fff} EXTRACT_FAIL rawLen={raw.Length}");
                // On extraction failure the whole original frame is kept as the payload.
                AddPacket(new PcapPacket
                {
                    Index = index,
                    TimestampUtc = tsLocal.ToUniversalTime(),
                    EthType = eth,
                    Sec = "Unknown",
                    Payload = raw, //==> 원본 보관
                    MsgID = "UNPARSED",
                    ID = "null",
                    Event = "null",
                    Log = "EXTRACT_FAIL",
                    dot3 = "null",
                    dot2 = "null",
                    wsa = "null",
                    j2735 = "null"
                });

                return;
            }

            bool parsed = false;

            // Only UDP and RAW payloads are decoded; UDP uses the destination port to pick the
            // encapsulation.
            if (r.Kind == TransportKind.UDP)
            {
                parsed = TryParseV2xFromTransportPayload(r.Payload, tsLocal, index, r.DstPort);
            }
            else if (r.Kind == TransportKind.RAW)
            {
                // RAW는 기존처럼 DOT3/J2735/WSMP 탐색
                parsed = TryParseV2xFromRawFrame(r.Payload, tsLocal, index);
            }

            // TCP는 파싱하지 않고 미해석 패킷으로 기록
            if (!parsed)
            {
                // The Sec column doubles as a label for which transport path failed to decode.
                string sec = r.Kind == TransportKind.UDP ? "udp_unparsed"
                           : r.Kind == TransportKind.TCP ? "tcp_unparsed"
                           : "raw_unparsed";

                string log =
                    r.Kind == TransportKind.UDP ? $"UDP {r.SrcPort}->{r.DstPort}" :
                    r.Kind == TransportKind.TCP ? $"TCP {r.SrcPort}->{r.DstPort}" : "RAW";

                AddPacket(new PcapPacket
                {
                    Index = index,
                    TimestampUtc = tsLocal.ToUniversalTime(),
                    EthType = eth,
                    Sec = sec,
                    Payload = r.Payload ?? Array.Empty<byte>(),
                    MsgID = "UNPARSED",
                    ID = "null",
                    Event = "null",
                    Log = log,
                    dot3 = "null",
                    dot2 = "null",
                    wsa = "null",
                    j2735 = "null"
                });
            }
        }

        /// <summary>
        /// TZSP (TaZmen Sniffer Protocol) 헤더 파서
        /// </summary>
        private static bool TryParseTazmenTzsp(byte[] buf, out int afterOptionsOffset, out TzspInfo info)
        {
            // Rejects anything other than version 1, received-packet type and 802.11
            // encapsulation, then walks the tag list until the end tag. It returns the offset just
            // past that tag, where the 802.11 frame begins. A missing end tag or a tag length
            // running past the buffer fails.
            info = default;
            afterOptionsOffset = 0;

            if (buf == null || buf.Length < 4)
                return false;

            int p = 0;
            byte version = buf[p++];
            byte type = buf[p++];
            // The encapsulation field is read as big-endian.
            ushort encap = (ushort)((buf[p++] << 8) | buf[p++]);

            if (version != TZSP_VERSION_1)
                return false;

            if (type != TZSP_TYPE_RX_PACKET)
                return false;

            if (encap != TZSP_ENCAP_IEEE80211)
                return false;

            // Tagged-field 처리 (TAG: 0x01 END)
            while (p < buf.Length)
            {
                byte tag = buf[p++];

                if (tag == TZSP_TAG_END)
                {
                    afterOptionsOffset = p;
                    return true;
                }

                // A tag other than the end tag must be followed by a length byte.
                if (p >= buf.Length)
                    return false;

                byte len = buf[p++];
                if (p + len > buf.Length)
                    return false;

                if (tag == TZSP_TAG_SIGNAL && len >= 1)
                {
                    info.SignalDbm = (sbyte)buf[p];
                }
                else if (tag == TZSP_TAG_RATE && len >= 1)
                {
                    info.RateCode = buf[p];
                }
                else if (tag == TZSP_TAG_FCS)
                {
                    info.HasFcsTag = true;
                }

                // Unknown tags are skipped by their length.
                p += len;
            }

            return false;
        }

        /// <summary>
        /// Computes the 802.11 MAC header length from the little-endian frame control field: 24
        /// bytes, 30 when both distribution-system bits are set, plus 2 when the QoS data subtype
        /// bit is set. For example a QoS data frame between two stations gives 26.
        /// </summary>
        private static bool TrySkip80211Header(byte[] buf, int start, out int after80211)
        {
            after80211 = 0;
            if (buf == null) return false;

            int p = start;

            // MAC header (기본 24바이트)
            if (p + 24 > buf.Length)
                return false;

            ushort frameControl = (ushort)(buf[p] | (buf[p + 1] << 8));
            bool hasQos = (frameControl & 0x80) != 0;

            int hdrLen = 24;
            if ((frameControl & 0x0300) == 0x0300) hdrLen = 30; // 4-address
            if (hasQos) hdrLen += 2;

            if (p + hdrLen > buf.Length)
                return false;

            after80211 = p + hdrLen;
            return true;
        }

        /// <summary>
        /// Chains the tag-header parser and the 802.11 header skip, copying the radio metadata out
        /// only when both succeed.
        /// </summary>
        private static bool TrySkipTazmenTzspAnd80211(byte[] buf, out int pAfter80211, out sbyte? signalDbm, out byte? rateCode, out bool hasFcsTag)
        {
            pAfter80211 = 0;
            signalDbm = null;
            rateCode = null;
            hasFcsTag = false;

            if (!TryParseTazmenTzsp(buf, out int pAfterTzsp, out var info))
                return false;

            if (!TrySkip80211Header(buf, pAfterTzsp, out int p2))
                return false;

            signalDbm = info.SignalDbm;
            rateCode = info.RateCode;
            hasFcsTag = info.HasFcsTag;
            pAfter80211 = p2;
            return true;
        }

        /// <summary>
        /// Looks for the byte pair 0x88 0xDC or 0x88 0xDA within maxScan bytes of start and returns
        /// the index just after it, or -1. This lets the caller skip an LLC/SNAP header of any
        /// length after the 802.11 header.
        /// </summary>
        private static int FindEthType88DcDa(byte[] buf, int start, int maxScan = 64)
        {
            int limit = Math.Min(buf.Length - 2, start + maxScan);
            for (int i = start; i < limit; i++)
            {
                byte b0 = buf[i];
                byte b1 = buf[i + 1];
                if (b0 == 0x88 && (b1 == 0xdc || b1 == 0xda))
                    return i + 2;
            }

            return -1;
        }

        /// <summary>
        /// Chooses the encapsulation from the UDP destination port: 8911 drops a fixed 33-byte
        /// header, 37008 unwraps the tagged header and an 802.11 header, and any other port treats
        /// the datagram itself as the short-message packet. Each branch checks that the remaining
        /// bytes look like a short-message packet before decoding.
        /// </summary>
        private static bool TryParseV2xFromTransportPayload(byte[] payload, DateTime tsLocal, int index, int dstPort)
        {
            if (payload == null || payload.Length < 2) return false;

            // 0) 8911 포트: 33바이트 제어헤더 후 DOT3 시작
            if (dstPort == 8911)
            {
                // Payloads of 33 bytes or fewer leave nothing after the header and fail.
                if (payload.Length <= 33) return false;

                int remain = payload.Length - 33;
                byte[] p = new byte[remain];
                Buffer.BlockCopy(payload, 33, p, 0, remain);

                // Both calls here see the remaining bytes at offset 0.
                if (LooksLikeDot3Start(p, 0))
                    return TryParseV2xFromUDPFrame(p, tsLocal, index);

                return false;
            }

            // 1) TaZmen Sniffer Protocol (TZSP, IEEE802.11, 37008):
            if (dstPort == 37008)
            {
                // 1) TZSP + 2) 802.11 Header Skip
                if (!TrySkipTazmenTzspAnd80211(payload, out int afterHdr, out var signal, out var rate, out var hasFcs))
                    return false;

                // 2) EtherType(0x88dc/0x88da) 찾아서 DOT3 시작점으로
                int dot3start = FindEthType88DcDa(payload, afterHdr, 64);
                // No 0x88DC/0x88DA pair within 64 bytes of the 802.11 header end means this is not
                // a short-message frame.
                if (dot3start < 0) return false;

                // dot3 데이터가 비정상 상황일 경우
                int dot3len = payload.Length - dot3start;
                // At least three bytes must follow the EtherType to be worth decoding.
                if (dot3len <= 2) return false;

                byte[] dot3 = new byte[dot3len];
                Buffer.BlockCopy(payload, dot3start, dot3, 0, dot3len);

                return TryParseV2xFromUDPFrame(dot3, tsLocal, index);
            }

            if (LooksLikeDot3Start(payload, 0))
                return TryParseV2xFromUDPFrame(payload, tsLocal, index);
            
            return false;
        }

        /// <summary>
        /// Decodes the short-message layer, unwraps the secured envelope, and then tries a traffic
        /// message before a service advertisement on the inner payload. It adds a record and
        /// returns true only when one of them decodes; otherwise nothing is added and the caller
        /// records the frame as unparsed.
        /// </summary>
        private static bool TryParseV2xFromUDPFrame(byte[] payload, DateTime tsLocal, int index)
        {
            if (payload == null || payload.Length < 2) return false;

            // DOT3(1609.3 WSM)
            if (LooksLikeDot3Start(payload, 0) && TryExtractDot2PayloadFromDot3(payload, out var dot2, out var sec, out var dot2str, out var dot3str))
            {
                // J2735
                if (LooksLikeJ2735Start(dot2, 0) && TryDecodeJ2735(dot2, out var msg_j, out var fid, out var itis, out var log_j, out var j2735str))
                {
                    AddPacket(new PcapPacket
                    {
                        Index = index,
                        TimestampUtc = tsLocal.ToUniversalTime(),
                        EthType = 0,
                        Sec = sec,
                        Payload = dot2,
                        MsgID = msg_j,
                        ID = fid,
                        Event = itis,
                        Log = log_j,
                        dot3 = dot3str,
                        dot2 = dot2str,
                        wsa = "null",
                        j2735 = j2735str
                    });
                    return true;
                }

                // WSA
                if (LooksLikeWSAStart(dot2, 0) && TryDecodeWsa(dot2, out var msg_w, out var log_w, out var wsastr))
                {
                    AddPacket(new PcapPacket
                    {
                        Index = index,
                        TimestampUtc = tsLocal.ToUniversalTime(),
                        EthType = 0,
                        Sec = sec,
                        Payload = dot2,
                        MsgID = msg_w,
                        ID = "null",
                        Event = "null",
                        Log = log_w,
                        dot3 = dot3str,
                        dot2 = dot2str,
                        wsa = wsastr,
                        j2735 = "null"
                    });
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Used for payloads that came without UDP. A payload that starts like a traffic message is
        /// decoded directly; otherwise it is tried as a short-message packet. A payload matching
        /// the traffic-message start but failing to decode is not then tried as a short-message
        /// packet.
        /// </summary>
        private static bool TryParseV2xFromRawFrame(byte[] payload, DateTime tsLocal, int index)
        {
            if (payload == null || payload.Length < 2) return false;

            // J2735 바로
            if (LooksLikeJ2735Start(payload, 0))
            {
                if (TryDecodeJ2735(payload, out var msg, out var fid, out var itis, out var log, out var j2735str))
                {
                    AddPacket(new PcapPacket
                    {
                        Index = index,
                        TimestampUtc = tsLocal.ToUniversalTime(),
                        EthType = 0,
                        Sec = "raw",
                        Payload = payload,
                        MsgID = msg,
                        ID = fid,
                        Event = itis,
                        Log = log,
                        dot3 = "null",
                        dot2 = "null",
                        wsa = "null",
                        j2735 = j2735str
                    });
                    return true;
                }
            }
            else
            {
                if (LooksLikeDot3Start(payload, 0) && TryExtractDot2PayloadFromDot3(payload, out byte[] dot2, out var sec, out var dot2str, out var dot3str))
                {
                    // J2735
                    if (LooksLikeJ2735Start(dot2, 0) && TryDecodeJ2735(dot2, out var msg_j, out var fid, out var itis, out var log_j, out var j2735str))
                    {
                        AddPacket(new PcapPacket
                        {
                            Index = index,
                            TimestampUtc = tsLocal.ToUniversalTime(),
                            EthType = 0,
                            Sec = sec,
                            Payload = dot2,
                            MsgID = msg_j,
                            ID = fid,
                            Event = itis,
                            Log = log_j,
                            dot3 = dot3str,
                            dot2 = dot2str,
                            wsa = "null",
                            j2735 = j2735str
                        });
                        return true;
                    }

                    // WSA
                    if (LooksLikeWSAStart(dot2, 0) && TryDecodeWsa(dot2, out var msg_w, out var log_w, out var wsastr))
                    {
                        AddPacket(new PcapPacket
                        {
                            Index = index,
                            TimestampUtc = tsLocal.ToUniversalTime(),
                            EthType = 0,
                            Sec = sec,
                            Payload = dot2,
                            MsgID = msg_w,
                            ID = "null",
                            Event = "null",
                            Log = log_w,
                            dot3 = dot3str,
                            dot2 = dot2str,
                            wsa = wsastr,
                            j2735 = "null"
                        });
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Two-stage unwrap: the short-message packet is PER-decoded, its body is OER-decoded as
        /// the secured envelope, and the opaque application payload inside is copied out. Both
        /// layers are also printed as text for display. Any decoder exception returns false.
        /// </summary>
        private static bool TryExtractDot2PayloadFromDot3(byte[] dot3payload, out byte[] payload2, out string sec, out string dot2str, out string dot3str)
        {
            (payload2, sec, dot2str, dot3str) = (null, "null", "null", "null");
            if (dot3payload == null || dot3payload.Length < 2) return false;

            try
            {
                // -- Step 1. IEEE_1609_3_WSM dot3 (ShortMsgNpdu) 파싱 --
                var dot3b = new Asn1PerDecodeBuffer(dot3payload, false);
                var npdu = new IEEE_1609_3_WSM.ShortMsgNpdu();
                npdu.Decode(dot3b);

                var sb1 = new System.Text.StringBuilder();
                using (var sw1 = new StringWriter(sb1)) npdu.Print(sw1, "Ieee1609Dot3Data", 0);
                
                // The short-message text is set before the body checks, so it is filled even when
                // the method later returns false.
                dot3str = sb1.ToString();
                if (npdu.body == null || npdu.body.mValue == null || npdu.body.Length <= 0) return false;
                
                byte[] dot2buf;
                // The decoder's buffer may be longer than the body's stated length, so only the
                // first Length bytes are used when they differ.
                if (npdu.body.Length == npdu.body.mValue.Length)
                    dot2buf = npdu.body.mValue;
                else
                {
                    dot2buf = new byte[npdu.body.Length];
                    Buffer.BlockCopy(npdu.body.mValue, 0, dot2buf, 0, npdu.body.Length);
                }
                
                // -- Step 2. IEEE1609dot2 dot2 (Ieee1609Dot2Data) 파싱 --
                var dot2b = new Asn1OerDecodeBuffer(dot2buf);
                var packet = new IEEE1609dot2.Ieee1609Dot2Data();
                packet.Decode(dot2b);

                var sb2 = new System.Text.StringBuilder();
                using (var sw2 = new StringWriter(sb2)) packet.Print(sw2, "Ieee1609Dot2Data", 0);
                dot2str = sb2.ToString();

                // 1 : Unsecured
                // 2 : Signed
                if (packet.content.ChoiceID == IEEE1609dot2.Ieee1609Dot2Content._UNSECUREDDATA)
                {
                    var opq = (IEEE1609dot2BaseTypes.Opaque)packet.content.GetElement();
                    if (opq == null || opq.mValue == null || opq.Length <= 0) return false;

                    payload2 = new byte[opq.Length];
                    Buffer.BlockCopy(opq.mValue, 0, payload2, 0, opq.Length);
                    sec = "unsecuredData";
                    return true;
                }
                else if (packet.content.ChoiceID == IEEE1609dot2.Ieee1609Dot2Content._SIGNEDDATA)
                {
                    var signed = (IEEE1609dot2.SignedData)packet.content.GetElement();
                    if (signed == null)
                        return false;

                    // The signer choice only labels the record; the signature itself is not
                    // checked.
                    if (signed.signer.ChoiceID == IEEE1609dot2.SignerIdentifier._DIGEST)
                        sec = "digest"; // Ieee1609Dot2.CertificateDigest : Hashed8
                    else if (signed.signer.ChoiceID == IEEE1609dot2.SignerIdentifier._CERTIFICATE)
                        sec = "certificate";  // IEEE1609dot2.CertificateBase : Explicit CertificateBase
                    else
                        sec = "signed";
                    
                    // Assumes the signed payload's inner content is again an opaque data element;
                    // a different choice throws on the cast, and the catch below then returns
                    // false.
                    var opq = (IEEE1609dot2BaseTypes.Opaque)signed.tbsData.payload.data.content.GetElement();
                    if (opq == null || opq.mValue == null || opq.Length <= 0) return false;

                    payload2 = new byte[opq.Length];
                    Buffer.BlockCopy(opq.mValue, 0, payload2, 0, opq.Length);
  
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the two-byte prefix (a zero byte, then a message id between 18 and 48) before
        /// handing the whole buffer to SAEJ2735.GetDSRCmsgIDString_MessageFrame. Success means that
        /// call returned a non-null string without throwing. Callers first apply
        /// LooksLikeJ2735Start, whose allowed id set is narrower than this range, so that set is
        /// the filter in effect.
        /// </summary>
        private static bool TryDecodeJ2735(byte[] payload, out string msg, out string fid, out string itis, out string log, out string j2735str)
        {
            // 기본값
            msg = "null";
            fid = "null";
            itis = "null";
            log = "null";
            j2735str = "null";

            if (payload == null || payload.Length < 2)
                return false;

            // PER에서 경험상 첫 바이트는 0(preamble) + 두번째(=messageId)
            byte preamble = payload[0];
            byte messageId = payload[1];

            if (preamble != 0x00)
                return false;

            // J2735 DSRC MsgID 범위
            if (messageId < 18 || messageId > 48)
                return false;

            try
            {
                // The helper fills fid, itis, log and the printed text through its out parameters;
                // they keep their "null" defaults only if it throws before setting them.
                msg = SAEJ2735.GetDSRCmsgIDString_MessageFrame(payload, out fid, out itis, out log, out j2735str);

                return msg != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// PER-decodes a service advertisement, prints it once into wsastr, and collects advertiser
        /// identifiers from extension elements with id 7 into log, separated by " | ". An
        /// advertisement without extensions still succeeds with an empty log. A failure to decode
        /// one identifier skips only that element.
        /// </summary>
        private static bool TryDecodeWsa(byte[] payload, out string msg, out string log, out string wsastr)
        {
            // 기본값 세팅
            msg = "null";
            log = "null";
            wsastr = "null";

            if (payload == null || payload.Length < 2)
                return false;

            //  IEEE1609.3 WSA(Service Advertisement) 메시지 식별 조건 (payload[0] = (payload[0] & 0xF0)
            // Bit 7-4 :: Protocol Version = 3
            // Bit 3-0 :: Message Type  = 0
            if ((payload[0] & 0xf0) != 0x30)
                return false;

            try
            {
                // -- Step 1. WSA 메시지 decode --
                var WSAb = new Asn1PerDecodeBuffer(payload, false);
                var seva = new IEEE_1609_3_WSA.SrvAdvMsg();
                seva.Decode(WSAb);

                // The message label is set only after the main decode succeeds, so a decode
                // exception leaves it "null" and returns false.
                msg = "WSA";
                
                // -- Step 2. WSA 메시지 출력(Debug 등) --
                // 출력을 한번만 수행(메모리 부하 감소)
                var sb = new StringBuilder(capacity: 4096);
                using (var wsaStringWriter = new StringWriter(sb))
                {
                    seva.Print(wsaStringWriter, "SrvAdvMsg", 0);
                }
                wsastr = sb.ToString();

                // -- Step 3. WSA 메시지 비트 마스킹 및 파싱(SCH 인덱싱) --
                var elements = seva?.body?.extensions?.elements;
                if (elements == null || elements.Length == 0)
                {
                    // An empty string, not "null", distinguishes a decoded advertisement with no
                    // extensions from a failed decode.
                    log = "";
                    return true;
                }

                var sb2 = new StringBuilder();
                foreach (var e in elements)
                {
                    // Only extension id 7 is examined; other extensions are ignored.
                    if (e?.extensionId != null && e.extensionId.mValue == 7) // 0x07(WAVE_ADVERTISEMENT_ID)
                    {
                        var advIdBytes = e.value_?.mValue; //extensionData           

                        if (advIdBytes == null || advIdBytes.Length == 0)
                            continue;

                        try
                        {
                            // Each identifier is decoded from its extension's value bytes with its
                            // own decoder, independent of the outer buffer.
                            var advBuf = new Asn1PerDecodeBuffer(advIdBytes, false);
                            var advId = new IEEE_1609_3_WEE.AdvertiserIdentifier();
                            advId.Decode(advBuf);

                            if (advId.mValue != null)
                            {
                                if (sb2.Length > 0) sb2.Append(" | ");
                                sb2.Append(advId.mValue.ToString());
                            }
                        }
                        catch
                        {
                            
                        }
                    }
                }

                // Example: identifiers A and B give "A | B".
                log = sb2.ToString(); // advId
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Every record passes through here so the list is only mutated under its lock.
        /// </summary>
        private static void AddPacket(PcapPacket pkt)
        {
            if (pkt == null) return;
            lock (_packets)
                _packets.Add(pkt);
        }

        // -----------------------
        // BasicSafetyMessage J2735 :: 0008141A4008000ECDA1A641C021649EE8DEAE3B6D4A5C4A19AD266F3500E50F432A4BFFD40D703DFFF82105E54C980C10046058438
        // -----------------------
        private static bool LooksLikeJ2735Start(byte[] buf, int off)
        {
            // Needs at least three bytes: a zero byte, then a message id from
            // J2735_ALLOWED_MSGIDS. It is the cheap pre-check used before TryDecodeJ2735.
            if (buf == null) return false;
            if (off < 0 || off + 2 >= buf.Length) return false;

            // PER에서 관측된 패턴: [0]=0x00, [1]=messageId
            if (buf[off] != 0x00) return false;

            byte msgId = buf[off + 1];

            // 허용되는 J2735 message ID 리스트
            if (!J2735_ALLOWED_MSGIDS.Contains(msgId))
                return false;

            return true;
        }
        
        
        // -----------------------
        // DOT3(IEEE_1609_3_WSM) : Ieee1609Dot3Data (Ieee1609Dot3Data :: ::= SEQUENCE)
        // -----------------------
        // IEEE_1609_3_WSM.ShortMsgNpdu
        private static bool LooksLikeDot3Start(byte[] buf, int off)
        {
            // Cheap pre-check: accepts an optional 0x0B byte that must be followed by 0x03, or
            // 0x03 alone, then checks that the next byte is a length byte below 0x80, or 0x81 or
            // 0x82. For example 03 25 and 0B 03 81 pass, while 03 83 fails. The decoder still
            // reads from the original start, including any 0x0B byte.
            if (buf == null) return false;
            if (off < 0 || off + 1 >= buf.Length) return false;

            int p = off;

            // DSRC Device ID Preamble (기존 S/W에서 0x0B 허용)
            if (buf[p] == 0x0B)
            {
                // 0x0B + 0x03 패턴 확인
                if (p + 2 >= buf.Length) return false;
                if (buf[p + 1] != 0x03) return false;
                // After this step p points at the 0x03, so the length byte is read one past it in
                // both forms.
                p++; // moving defbit
            }
            else if (buf[p] != 0x03)
                return false;


            byte len0 = buf[p + 1];

            if (len0 <= 0x7F) return true; // 단일 When the length is less than 128, is represented as 1 byte.

            if (len0 == 0x81) return true; // Two Byte Form
            if (len0 == 0x82) return true; // Three Byte Form

            return false;
        }

        // -----------------------
        // WAVE : IEEE1609dot2 WAVE-Information-Element WaveHeaderInfo Ieee1609Dot2Data (Data-Protocol Ieee1609Dot2Data :: ::= SEQUENCE)
        // -----------------------
        // IEEE_1609_3_WSA.SrvAdvMsg
        private static bool LooksLikeWSAStart(byte[] buf, int off)
        {
            // Needs only one byte; a service advertisement is recognized when the high nibble of
            // the first byte is 3, whatever the low nibble. TryDecodeWsa repeats the same check.
            if (buf == null) return false;
            if (off < 0 || off >= buf.Length) return false;

            //  IEEE1609.3 WSA(Service Advertisement) 메시지 식별 조건 (buf[off] = (buf[off] & 0xF0)
            // Bit 7-4 :: Protocol Version = 3
            // Bit 3-0 :: Message Type  = 0
            if ((buf[off] & 0xF0) != 0x30) // 3
                return false;

            return true;
        }

        // -----------------------
        // 기타 내부 함수들
        // -----------------------
        private static void OnPacketArrival(object sender, PacketCapture e)
        {
            // Runs on the capture thread; every exception is swallowed so one bad frame cannot
            // stop live capture.
            try
            {
                var raw = e.GetPacket();
                if (raw == null) return;

                byte[] buf = raw.Data;

                // Null 체크
                if (buf == null || buf.Length < 20)
                    return;
                
                // --- 타임스탬프 ---
                DateTime tsLocal = raw.Timeval.Date;

                int curIndex;
                // The next index is derived from the current record count, so numbering continues
                // from whatever is already in the list, including loaded file records.
                lock (_packets) curIndex = _packets.Count + 1;
                // The start offset is re-read for every frame, so SetStartOffset takes effect
                // mid-capture.
                HandleCapturedBytes(buf, tsLocal, curIndex, _startOffset);
            }
            catch (Exception)
            {
              
            }
        }
        
        // 유틸리티: 4바이트 정렬 (4의 배수로 올림)
        private static int Pad4(int n) => (n + 3) & ~3;

        // 유틸리티: UTC 시간 시작점 (Epoch: 1970-01-01)
        private static DateTime UnixEpoch() => DateTime.SpecifyKind(new DateTime(1970, 1, 1), DateTimeKind.Utc);
        
        // 유틸리티: 바이너리 데이터 읽기 (Big-Endian 또는 Little-Endian 변환)
        private static uint ReadU32(BinaryReader br, bool little)
        {
            // A short read throws EndOfStreamException, which ends Load with that exception
            // instead of returning a partial value.
            var b = br.ReadBytes(4);
            if (b.Length < 4) throw new EndOfStreamException();
            // Byte reversal is driven only by the flag; BitConverter then uses the machine's own
            // byte order.
            if (little) Array.Reverse(b);
            return BitConverter.ToUInt32(b, 0);
        }

        private static ushort ReadU16(BinaryReader br, bool little)
        {
            var b = br.ReadBytes(2);
            if (b.Length < 2) throw new EndOfStreamException();
            if (little) Array.Reverse(b);
            return BitConverter.ToUInt16(b, 0);
        }

        private static int ReadI32(BinaryReader br, bool little)
        {
            var b = br.ReadBytes(4);
            if (b.Length < 4) throw new EndOfStreamException();
            if (little) Array.Reverse(b);
            return BitConverter.ToInt32(b, 0);
        }

        /// <summary>
        /// Nullable fields stay null when the corresponding tag was absent; only signal, rate and
        /// FCS presence are kept.
        /// </summary>
        private struct TzspInfo
        {
            public sbyte? SignalDbm;
            public byte? RateCode;
            public bool HasFcsTag;
        }

        /// <summary>
        /// Reports an integer percentage only when it changes, capped at 100; for example position
        /// 512 of 2048 reports 25 once, however many blocks end inside that percent. Nothing is
        /// reported for a null progress sink or an empty file.
        /// </summary>
        private static void ReportProgress(IProgress<int> progress, long pos, long total, ref int lastReported)
        {
            if (progress == null || total <= 0) return;
            int percent = (int)((pos * 100L) / total);
            if (percent != lastReported)
            {
                lastReported = percent;
                progress.Report(Math.Min(percent, 100));
            }
        }
    }
}

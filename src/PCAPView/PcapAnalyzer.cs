/*
 * Turns the shared packet list from Pcap.GetPackets into lookup caches and a thinned playback
 * schedule, then plays that schedule back on a timer. PcapAnalyzer first finds the packets whose
 * MsgID is BSM; the position cache, the vehicle filter and the schedule are all built from those
 * indices, so BuildStaticCaches must run before RebuildSchedule. The schedule is a list of
 * ascending packet indices that PlaybackController receives through SetSchedule. The controller
 * walks it one entry per timer tick and raises Tick with each packet index, looping or raising
 * Completed at the end. The two classes share only those integer indices into the packet list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace PCAPView
{
    /// <summary>
    /// Holds the caches rebuilt from the current packet list; every Index field and schedule entry
    /// is a position in that list, so the caches go stale if the list changes and the analyzer is
    /// not rebuilt.
    /// </summary>
    internal sealed class PcapAnalyzer
    {
        internal enum VehicleFilterMode
        {
            None,
            BySizeKey
        }

        /// <summary>
        /// Positions of the BSM packets in ascending order; the schedule, the size-key count and
        /// the BSM position cache all read from this list.
        /// </summary>
        private readonly List<int> _bsmIndices = new List<int>();
        /// <summary>
        /// Subset of the BSM indices in ascending order, because it is filled by walking those
        /// indices in order; the controller's binary search relies on that ordering.
        /// </summary>
        private readonly List<int> _bsmSchedule = new List<int>();
        private readonly List<I2vEvent> _i2vEvents = new List<I2vEvent>();
        private readonly List<BsmLite> _bsmLite = new List<BsmLite>();
        private readonly List<PvdLite> _pvdLite = new List<PvdLite>();

        public VehicleFilterMode FilterMode { get; private set; }
        public string FilterValue { get; private set; }

        public IReadOnlyList<int> BsmIndices => _bsmIndices;
        public IReadOnlyList<int> BsmSchedule => _bsmSchedule;
        public IReadOnlyList<I2vEvent> I2vEvents => _i2vEvents;
        public IReadOnlyList<BsmLite> BsmLiteList => _bsmLite;
        public IReadOnlyList<PvdLite> PvdLiteList => _pvdLite;

        public void Clear()
        {
            _bsmIndices.Clear();
            _bsmSchedule.Clear();
            _i2vEvents.Clear();
            _bsmLite.Clear();
            _pvdLite.Clear();
            FilterMode = VehicleFilterMode.None;
            FilterValue = null;
        }

        /// <summary>
        /// A null, empty or whitespace key switches back to None, so the next RebuildSchedule picks
        /// the most frequent size key again.
        /// </summary>
        public void SetVehicleSizeKeyFilter(string sizeKeyOrNull)
        {
            if (string.IsNullOrWhiteSpace(sizeKeyOrNull))
            {
                FilterMode = VehicleFilterMode.None;
                FilterValue = null;
                return;
            }

            FilterMode = VehicleFilterMode.BySizeKey;
            FilterValue = sizeKeyOrNull.Trim();
        }

        /// <summary>
        /// Caches are built before the schedule because the schedule reads the BSM indices that
        /// BuildStaticCaches fills.
        /// </summary>
        public void BuildAll(int playIntervalMs, string selectedMsgId)
        {
            BuildStaticCaches(selectedMsgId);
            RebuildSchedule(playIntervalMs);
        }

        public void BuildStaticCaches(string selectedMsgId)
        {
            BuildBsmIndexCacheRaw();
            BuildI2vEventCache(selectedMsgId);
            BuildBsmLiteCache();
            BuildPvdLiteCache();
        }

        /// <summary>
        /// Only auto-selects when no key is set, so a key chosen by the user or by an earlier
        /// rebuild is kept across interval changes.
        /// </summary>
        public void RebuildSchedule(int playIntervalMs)
        {
            if (FilterMode == VehicleFilterMode.None)
                AutoSelectMostFrequentSizeKey();

            BuildBsmScheduleForInterval(playIntervalMs);

            // Ensure at least 1 item for stable UI
            if (_bsmSchedule.Count == 0 && _bsmIndices.Count > 0)
                _bsmSchedule.Add(_bsmIndices[0]);
        }

        private void BuildBsmIndexCacheRaw()
        {
            _bsmIndices.Clear();

            var packets = Pcap.GetPackets();
            if (packets == null || packets.Count == 0)
                return;

            // MsgID-based filter, separate from GetBsmKeyPos usage.
            for (var i = 0; i < packets.Count; i++)
            {
                var msgId = packets[i].MsgID;
                if (string.Equals(msgId, "BSM", StringComparison.OrdinalIgnoreCase))
                    _bsmIndices.Add(i);
            }
        }

        /// <summary>
        /// Counts the size numbers decoded from every BSM payload and sets the filter to the
        /// highest count. Packets that fail to decode or give an empty size number are ignored. If
        /// nothing decodes, the mode stays None.
        /// </summary>
        private void AutoSelectMostFrequentSizeKey()
        {
            var packets = Pcap.GetPackets();
            if (packets == null || packets.Count == 0)
                return;

            if (_bsmIndices.Count == 0)
                return;

            var sizeNumberCounts = new Dictionary<string, int>(StringComparer.Ordinal);

            for (var i = 0; i < _bsmIndices.Count; i++)
            {
                var pktIdx = _bsmIndices[i];

                if (!SAEJ2735.GetBSMIDSize_MessageFrame(packets[pktIdx].Payload, out var _, out var sizeNumber))
                    continue;

                if (string.IsNullOrEmpty(sizeNumber))
                    continue;

                sizeNumberCounts.TryGetValue(sizeNumber, out var c);
                sizeNumberCounts[sizeNumber] = c + 1;
            }

            if (sizeNumberCounts.Count == 0)
                return;

            var top = sizeNumberCounts.OrderByDescending(kv => kv.Value).First();
            FilterMode = VehicleFilterMode.BySizeKey;
            FilterValue = top.Key;
        }

        /// <summary>
        /// Thins the BSM packets per size key so that kept packets are at least the interval apart.
        /// The time of the last kept packet is tracked, not the time of the first. For example,
        /// with a 100 ms interval and packet times 0, 40, 100, 150 and 210 ms, the packets at 0,
        /// 100 and 210 are kept: 40 and 150 are each less than 100 ms after the last kept packet.
        /// </summary>
        private void BuildBsmScheduleForInterval(int playIntervalMs)
        {
            _bsmSchedule.Clear();

            if (_bsmIndices.Count == 0)
                return;

            var packets = Pcap.GetPackets();

            // local-time timestamp, falling back to parsing the text timestamp
            DateTime GetTs(int idx)
            {
                try
                {
                    var dto = packets[idx].TimestampUtc;
                    return dto.ToLocalTime();
                }
                catch
                {
                    return Util.ParsePacketTimestamp(packets[idx].Timestamp);
                }
            }

            if (packets == null || packets.Count == 0)
                return;

            // A zero or negative interval becomes 1 ms, which keeps nearly every packet of the
            // selected key.
            var interval = playIntervalMs > 0 ? playIntervalMs : 1;
            var lastKept = new Dictionary<string, DateTime>(StringComparer.Ordinal);
            var sizeNumberCounts = new Dictionary<string, int>(StringComparer.Ordinal);

            // 1) Sparse schedule per sizeNumber (keep first; then add only if interval passed)
            for (var i = 0; i < _bsmIndices.Count; i++)
            {
                var pktIdx = _bsmIndices[i];

                if (!SAEJ2735.GetBSMIDSize_MessageFrame(packets[pktIdx].Payload, out _, out var sizeNumber))
                    continue;
                if (string.IsNullOrEmpty(sizeNumber))
                    continue;

                // Counts every decoded size key, before the filter, so the auto-selection below
                // sees all vehicles.
                if (!sizeNumberCounts.TryGetValue(sizeNumber, out var c))
                    sizeNumberCounts[sizeNumber] = 1;
                else
                    sizeNumberCounts[sizeNumber] = c + 1;

                // With a key set, other vehicles are counted but never scheduled.
                if (FilterMode == VehicleFilterMode.BySizeKey &&
                    !string.Equals(sizeNumber, FilterValue, StringComparison.Ordinal))
                    continue;

                DateTime ts;
                try { ts = GetTs(pktIdx); } catch { continue; }

                // The first packet of a key is always kept and starts its interval clock; lastKept
                // holds the time of the last kept packet of each key.
                if (!lastKept.TryGetValue(sizeNumber, out var prev))
                {
                    _bsmSchedule.Add(pktIdx);
                    lastKept[sizeNumber] = ts;
                    continue;
                }

                if ((ts - prev).TotalMilliseconds >= interval)
                {
                    _bsmSchedule.Add(pktIdx);
                    lastKept[sizeNumber] = ts;
                }
            }

            // 2) If none selected (None mode), auto-select
            if (FilterMode == VehicleFilterMode.None && sizeNumberCounts.Count > 0)
            {
                var top = sizeNumberCounts.OrderByDescending(kv => kv.Value).First();
                FilterMode = VehicleFilterMode.BySizeKey;
                FilterValue = top.Key;
            }

            // 3) Fallback: at least 1 packet
            if (_bsmSchedule.Count == 0 && _bsmIndices.Count > 0)
                _bsmSchedule.Add(_bsmIndices[0]);
        }

        /// <summary>
        /// An empty id or ALL selects the four default ids MAP, TIM, RSA and SDSM; any other id is
        /// matched alone, ignoring case.
        /// </summary>
        private void BuildI2vEventCache(string selectedMsgId)
        {
            selectedMsgId = (selectedMsgId ?? string.Empty).Trim();

            HashSet<string> targets;
            if (string.IsNullOrEmpty(selectedMsgId) || selectedMsgId.Equals("ALL", StringComparison.OrdinalIgnoreCase))
                targets = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "MAP", "TIM", "RSA", "SDSM" };
            else
                targets = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { selectedMsgId };

            _i2vEvents.Clear();

            var packets = Pcap.GetPackets();
            if (packets == null || packets.Count == 0)
                return;

            for (var i = 0; i < packets.Count; i++)
            {
                var p = packets[i];
                var msgId = p.MsgID;
                if (string.IsNullOrEmpty(msgId)) continue;
                if (!targets.Contains(msgId)) continue;

                DateTime ts;
                // Packets whose text timestamp cannot be parsed are dropped, not given a default
                // time.
                try { ts = Util.ParsePacketTimestamp(p.Timestamp); } catch { continue; }

                // A null payload is hashed as an empty array, so it still gets a key instead of
                // failing.
                var payload = p.Payload ?? Array.Empty<byte>();
                var sha = Util.GetSHA256Hash(payload);
                // Key changes whenever payload changes.
                var key = msgId.ToUpperInvariant() + ":" + sha;

                _i2vEvents.Add(new I2vEvent { Index = i, Ts = ts, Key = key });
            }
        }

        /// <summary>
        /// Decodes the BSM packets with GetBsmKeyPos, which is a separate decoder from the size-key
        /// one. The Key stored here is therefore not the schedule's size key. Times come from the
        /// text timestamp, whereas the schedule prefers TimestampUtc.
        /// </summary>
        private void BuildBsmLiteCache()
        {
            _bsmLite.Clear();

            var packets = Pcap.GetPackets();
            if (packets == null || packets.Count == 0)
                return;

            if (_bsmIndices.Count == 0)
                return;

            for (var i = 0; i < _bsmIndices.Count; i++)
            {
                var idx = _bsmIndices[i];
                var payload = packets[idx].Payload;

                if (!SAEJ2735.GetBsmKeyPos(payload, out var key, out var lat, out var lon))
                    continue;

                DateTime ts;
                try { ts = Util.ParsePacketTimestamp(packets[idx].Timestamp); } catch { continue; }

                _bsmLite.Add(new BsmLite { Index = idx, Ts = ts, Lat = lat, Lon = lon, Key = key });
            }
        }

        /// <summary>
        /// Scans the whole packet list rather than the BSM indices, keeping only PVD packets that
        /// decode to a position and have a parsable timestamp.
        /// </summary>
        private void BuildPvdLiteCache()
        {
            _pvdLite.Clear();

            var packets = Pcap.GetPackets();
            if (packets == null || packets.Count == 0)
                return;

            for (var i = 0; i < packets.Count; i++)
            {
                var p = packets[i];
                if (!string.Equals(p.MsgID, "PVD", StringComparison.OrdinalIgnoreCase))
                    continue;

                if (!SAEJ2735.GetPvdKeyPos(p.Payload, out var id, out var lat, out var lon, out var log))
                    continue;

                DateTime ts;
                try { ts = Util.ParsePacketTimestamp(p.Timestamp); } catch { continue; }

                _pvdLite.Add(new PvdLite { Index = i, Ts = ts, Lat = lat, Lon = lon, Id = id, Log = log });
            }
        }

        public class I2vEvent
        {
            public int Index;
            public DateTime Ts;
            public string Key; // msgId + ":" + sha256
        }

        public class BsmLite
        {
            public int Index;
            public DateTime Ts;
            public double Lat;
            public double Lon;
            public string Key; // key from GetBsmKeyPos
        }

        public class PvdLite
        {
            public int Index;
            public DateTime Ts;
            public double Lat;
            public double Lon;
            public string Id;
            public string Log;
        }
    }
    /// <summary>
    /// Drives playback with a one-shot timer that is restarted after each Tick handler returns, so
    /// a slow handler delays the next step instead of overlapping it. All state is guarded by
    /// _sync, because Elapsed runs on a thread-pool thread.
    /// </summary>
    internal sealed class PlaybackController : IDisposable
    {
        // Single timer for the controller's lifetime. Interval can be updated safely.
        private readonly System.Timers.Timer _timer;
        private readonly object _sync = new object();

        // Desired schedule; kept separate so Start/Stop can be atomic w.r.t. timer events.
        private IReadOnlyList<int> _schedule = Array.Empty<int>();

        private bool _isPlaying;
        private bool _loop;
        private bool _disposed;

        // Timing state
        private int _intervalMs = 1000;
        private double _speedMul = 1.0;
        /// <summary>
        /// Position of the next schedule entry to emit, not a packet index.
        /// </summary>
        private int _pos;

        public event Action<int> Tick;
        public event Action Completed;

        public bool IsPlaying
        {
            get { lock (_sync) return _isPlaying; }
        }

        public bool Loop
        {
            get { lock (_sync) return _loop; }
            set { lock (_sync) _loop = value; }
        }

        public int IntervalMs
        {
            get { lock (_sync) return _intervalMs; }
            set
            {
                lock (_sync)
                {
                    // Values below 1 are raised to 1 ms. A running timer is restarted, so the new
                    // interval counts from now.
                    _intervalMs = Math.Max(1, value);
                    ApplyTimerInterval_Locked(restartIfRunning: true);
                }
            }
        }

        public double SpeedMul
        {
            get { lock (_sync) return _speedMul; }
            set
            {
                lock (_sync)
                {
                    // Speeds below 0.25 are raised to 0.25, which caps the slowdown at four times
                    // the base interval.
                    _speedMul = Math.Max(0.25, value);
                    ApplyTimerInterval_Locked(restartIfRunning: true);
                }
            }
        }

        public PlaybackController()
        {
            _timer = new System.Timers.Timer();
            // With AutoReset off, each tick fires only once and OnTimerElapsed decides whether to
            // arm the timer again.
            _timer.AutoReset = false; // manual restart => prevents re-entrancy overflow
            _timer.Elapsed += OnTimerElapsed;

            lock (_sync)
            {
                ApplyTimerInterval_Locked(restartIfRunning: false);
            }
        }

        /// <summary>
        /// A second call returns early. Unsubscribing before disposing stops any further Elapsed
        /// handling from running against this instance.
        /// </summary>
        public void Dispose()
        {
            lock (_sync)
            {
                if (_disposed) return;
                _disposed = true;
                _isPlaying = false;
                _timer.Stop();
                _timer.Elapsed -= OnTimerElapsed;
                _timer.Dispose();
            }
        }

        public void SetSchedule(IReadOnlyList<int> schedule)
        {
            lock (_sync)
            {
                _schedule = schedule ?? Array.Empty<int>();
                // Start re-seeks from its currentGridIndex argument, so this reset matters mainly
                // for StepOnce.
                _pos = 0; // restart from first on next Start()
            }
        }

        /// <summary>
        /// Moves to the first schedule entry at or after the given packet index, or to the last
        /// entry if none is.
        /// </summary>
        public void SeekByGridIndex(int gridIndex)
        {
            lock (_sync)
            {
                _pos = FindSchedulePosForIndex_Locked(gridIndex);
            }
        }

        /// <summary>
        /// Starts playback from the schedule position matching currentGridIndex.
        /// Returns false when nothing can be played.
        /// </summary>
        public bool Start(int currentGridIndex)
        {
            lock (_sync)
            {
                if (_disposed) return false;
                if (_schedule == null || _schedule.Count == 0)
                {
                    _isPlaying = false;
                    return false;
                }

                // The first packet is emitted only after one full effective interval, not
                // immediately.
                _pos = FindSchedulePosForIndex_Locked(currentGridIndex);
                _isPlaying = true;
                ApplyTimerInterval_Locked(restartIfRunning: true);
                return true;
            }
        }

        public void Stop()
        {
            lock (_sync)
            {
                _isPlaying = false;
                _timer.Stop();
            }
        }

        /// <summary>
        /// Advances and raises Tick on the calling thread, without touching the timer. At the end
        /// of the schedule without Loop, it raises Completed instead.
        /// </summary>
        public void StepOnce()
        {
            // Single-step equals tick semantics.
            int next;
            lock (_sync)
            {
                if (_disposed) return;
                if (_schedule == null || _schedule.Count == 0) return;

                next = NextPacketIndexOrHandleEnd_Locked();
                if (next < 0) return;
            }
            Tick?.Invoke(next);
        }

        private void ApplyTimerInterval_Locked(bool restartIfRunning)
        {
            // The effective interval is the base interval divided by the speed, rounded and kept
            // at least 1 ms. For example, 1000 ms at speed 4 gives 250 ms, and at speed 0.25 it
            // gives 4000 ms.
            var effectiveMs = Math.Max(1, (int)Math.Round(_intervalMs / Math.Max(0.25, _speedMul)));
            _timer.Interval = effectiveMs;

            if (!restartIfRunning) return;
            // Stop then Start restarts the countdown; the timer is armed only while playing.
            if (_isPlaying)
            {
                _timer.Stop();
                _timer.Start();
            }
        }

        /// <summary>
        /// Work is split into two locked sections with Tick raised between them, outside the lock,
        /// so a Tick handler can call Stop or other members without holding up other threads for
        /// the whole callback.
        /// </summary>
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            int next;
            bool completedAfter;
            bool keepPlaying;

            lock (_sync)
            {
                if (_disposed) return;
                if (!_isPlaying) return;
                if (_schedule == null || _schedule.Count == 0) return;

                next = NextPacketIndexOrHandleEnd_Locked();
                completedAfter = (next < 0);
                keepPlaying = _isPlaying;
            }

            // Callback may be slow (render/animation). Restart timer after callback.
            if (!completedAfter && next >= 0)
                Tick?.Invoke(next);

            // Re-checks _isPlaying after Tick, so a Stop issued during the callback keeps the
            // timer from being re-armed.
            lock (_sync)
            {
                if (_disposed) return;
                if (keepPlaying && _isPlaying)
                {
                    // While playing we always restart the timer once per tick.
                    // When Completed happened _isPlaying becomes false and we don't restart.
                    _timer.Start();
                }
            }
        }

        /// <summary>
        /// Returns the next packet index and advances. At the end, it wraps to the start if Loop is
        /// set; otherwise it stops playback, raises Completed while _sync is still held, and
        /// returns -1.
        /// </summary>
        private int NextPacketIndexOrHandleEnd_Locked()
        {
            if (_pos >= _schedule.Count)
            {
                if (_loop)
                {
                    _pos = 0;
                }
                else
                {
                    _isPlaying = false;
                    _timer.Stop();
                    Completed?.Invoke();
                    return -1;
                }
            }

            // Safety: guards against concurrent races with schedule replacement.
            if (_pos < 0) _pos = 0;
            if (_pos >= _schedule.Count) return -1;

            return _schedule[_pos++];
        }

        /// <summary>
        /// Binary search for the first position whose packet index is at or above gridIndex. For
        /// the schedule [3, 10, 25]: index 0 gives 0, index 11 gives 2, and index 30 also gives 2
        /// because the default is the last position. An empty schedule gives 0.
        /// </summary>
        private int FindSchedulePosForIndex_Locked(int gridIndex)
        {
            if (_schedule == null || _schedule.Count == 0) return 0;
            // Smallest _pos such that _schedule[_pos] >= gridIndex
            int lo = 0;
            int hi = _schedule.Count - 1;
            int ans = _schedule.Count - 1; // default: last position
            while (lo <= hi)
            {
                int mid = (lo + hi) / 2;
                int v = _schedule[mid];
                if (v >= gridIndex)
                {
                    ans = mid;
                    hi = mid - 1;
                }
                else
                {
                    lo = mid + 1;
                }
            }
            if (ans < 0) ans = 0;
            if (ans >= _schedule.Count) ans = _schedule.Count - 1;
            return ans;
        }
    }
}

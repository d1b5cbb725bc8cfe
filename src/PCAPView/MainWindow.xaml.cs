/*
 * Drives the main viewer window in two modes. In file playback, packets loaded through Pcap are
 * analysed by PcapAnalyzer into a schedule that PlaybackController steps through. In live capture,
 * a timer drains newly captured packets into the grid. Each playback tick takes the packets since
 * the previous tick, draws them on the map through WebUiDraw and feeds time-windowed I2V, V2V and
 * PVD overlays from cursor-based event lists. The slider, the grid and the playback position share
 * one zero-based packet index, and _suspendSync stops each control's handler from echoing changes
 * made by the others.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using V2X;
using V2X.Keys;
using V2X.License;

namespace PCAPView
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Milliseconds of look-back for I2V events and the hold time passed to DrawPacketUI, both
        /// for those events and for every packet drawn by DrawPacketOnMap. With 300000, an event
        /// stays eligible until five minutes after its own timestamp.
        /// </summary>
        private static int _i2vHoldTimeMs = 300000;

        /// <summary>
        /// Hold time in milliseconds passed to DrawPacketUI for PVD draws. PVD events have no
        /// look-back window; this value only affects how long a drawn item is held.
        /// </summary>
        private static int _pvdHoldTimeMs = 99999000;

        /// <summary>
        /// Row source for live mode only. File mode binds the grid to a List copy of the loaded
        /// packets instead.
        /// </summary>
        private readonly ObservableCollection<PcapPacket> _packetRows = new ObservableCollection<PcapPacket>();

        private readonly PcapAnalyzer _analyzer = new PcapAnalyzer();

        private readonly PlaybackController _playback = new PlaybackController();

        private static SharpPcap.LibPcap.LibPcapLiveDevice _liveDevice = null;

        private WebUiDraw webui = null;

        /// <summary>
        /// Grid index of the last packet handled by Playback_Tick, or -1 when nothing has been
        /// handled since start or stop. The next tick uses it to catch up on every packet in
        /// between.
        /// </summary>
        private int _lastPlaybackPacketIndex = -1;

        private int _playIntervalMs = 1000;

        private double _playSpeedMul = 1.0;

        /// <summary>
        /// Set once BuildStaticCaches has run for the current file. LoadPcapFileAsync clears it so
        /// the next bind rebuilds. The interval handler only rebuilds the schedule while this is
        /// true.
        /// </summary>
        private bool _staticCachesBuilt = false;

        /// <summary>
        /// Re-entrancy guard. While true, the slider and grid handlers return at once, so
        /// programmatic selection or slider changes don't start another round of seeking.
        /// </summary>
        private bool _suspendSync = false;

        private bool _loopPlay = false;

        /// <summary>
        /// 0/1 flag set with Interlocked. While a tick's UI work is queued or running, further
        /// ticks are dropped; the next accepted tick back-fills the skipped packets.
        /// </summary>
        private int _uiTickBusy = 0;

        /// <summary>
        /// Gates the live timer. The timer keeps firing after StopAll but does nothing while this
        /// is false.
        /// </summary>
        private bool _liveEnabled;

        /// <summary>
        /// Position in the Pcap packet list of the next packet still to be added to the live grid.
        /// </summary>
        private int _lastLiveGridIndex;

        private System.Timers.Timer _liveUiTimer;

        /// <summary>
        /// Index of the first I2V event not yet expired or drawn. It only moves forward until
        /// ResetI2vV2vPvdState sets it back to 0.
        /// </summary>
        private int _i2vCursor = 0;

        private int _i2vMinIntervalMs = 100;

        /// <summary>
        /// Event timestamp of the last drawn I2V event per key, used to throttle redraws of the
        /// same key to _i2vMinIntervalMs of packet time.
        /// </summary>
        private readonly Dictionary<string, DateTime> _i2vLastDraw = new Dictionary<string, DateTime>(StringComparer.Ordinal);

        private int _v2vCursor = 0;

        /// <summary>
        /// Only BSMs within this many metres of the current packet's decoded position are drawn as
        /// V2V.
        /// </summary>
        private double _v2vRadiusMeters = 300.0;

        private int _v2vHoldTimeMs = 5000;

        private int _v2vMinIntervalMs = 800;

        /// <summary>
        /// Event timestamp of the last drawn V2V item per key, throttled by _v2vMinIntervalMs.
        /// </summary>
        private readonly Dictionary<string, DateTime> _v2vLastDraw = new Dictionary<string, DateTime>(StringComparer.Ordinal);

        private int _pvdCursor = 0;

        // detail BSM follow by size (internal)
        private bool _followBySizeEnabled = true;

        /// <summary>
        /// Compared with each BSM's decoded size in DrawPacketOnMap to decide whether the map
        /// recenters. Null means no follow, so every BSM recenters. Load and Delete reset it.
        /// </summary>
        private string _followBsmSize = null;       // ① detail 선택 시 기준 size("10858" 등)

        private string _followBsmIdAtSelect = null; // ① 선택이 일어난 segment BSM ID(OK)

        public MainWindow()
        {
            // Controls must exist before anything below touches them. If the license check fails,
            // shutdown is requested and the rest of construction is skipped.
            InitializeComponent();

            var LicenseCheck = LicenseV2Xone.CheckLicense();
            if (LicenseCheck == false)
            {
                Application.Current.Shutdown();
                return;
            }

            webui = new WebUiDraw(MapView);
            cbNetInterface.Items.Clear();
            // The combo order matches the device list order, because StartLive passes the selected
            // index straight to Pcap.StartLiveCapture.
            foreach (var name in Pcap.GetLiveDeviceList())
                cbNetInterface.Items.Add(name);

            if (cbNetInterface.Items.Count > 0)
                cbNetInterface.SelectedIndex = 0;

            dgPcap.ItemsSource = _packetRows;
            dgPcap.CurrentCellChanged += DgPcap_CurrentCellChanged;
            dgPcap.SelectionChanged += DgPcap_SelectionChanged;


            // UI refresh timer
            _liveUiTimer = new System.Timers.Timer();
            // System.Timers.Timer fires on a pool thread, so LiveUiTimer_Elapsed must marshal to
            // the Dispatcher. The timer is only started by StartLive.
            _liveUiTimer.Elapsed += LiveUiTimer_Elapsed;
            _liveUiTimer.Interval = 500;
            _liveUiTimer.AutoReset = true;

 
     
            _playback.Tick += Playback_Tick;
            _playback.Completed += Playback_Completed;

            cbReadIntervalMs.SelectionChanged += CbReadIntervalMs_SelectionChanged;
            cbPlaybackSpeed.SelectionChanged += CbPlaybackSpeed_SelectionChanged;

            // Takes the selected item or, if none, the typed text. When both parse to nothing, the
            // field defaults of 1000 ms and 1.0x are kept and pushed to the controller below.
            _playIntervalMs = TryParseIntervalMs(cbReadIntervalMs.SelectedItem ?? cbReadIntervalMs.Text, _playIntervalMs);
            _playSpeedMul = TryParseSpeed(cbPlaybackSpeed.SelectedItem ?? cbPlaybackSpeed.Text, _playSpeedMul);

            _playback.IntervalMs = _playIntervalMs;
            _playback.SpeedMul = _playSpeedMul;
            _playback.Loop = _loopPlay;

        }

        private void CbReadIntervalMs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing the interval changes how the analyzer groups packets into schedule steps.
            // The schedule is rebuilt only after file caches exist, and the controller is
            // re-seeked to the slider row so playback stays on the same packet.
            _playIntervalMs = TryParseIntervalMs(cbReadIntervalMs.SelectedItem ?? cbReadIntervalMs.Text, 1000);
            _playback.IntervalMs = _playIntervalMs;

            if (rbModeFile.IsChecked == true && _staticCachesBuilt)
            {
                 _analyzer.RebuildSchedule(_playIntervalMs);
                _playback.SetSchedule(_analyzer.BsmSchedule);
                _playback.SeekByGridIndex((int)slPacketSeek.Value);
            }
        }

        private void CbPlaybackSpeed_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The new multiplier takes effect on the running controller without a rebuild.
            // Unparsable text falls back to 1.0, not to the previous value.
            _playSpeedMul = TryParseSpeed(cbPlaybackSpeed.SelectedItem ?? cbPlaybackSpeed.Text, 1.0);
            _playback.SpeedMul = _playSpeedMul;
        }

        /// <summary>
        /// Reads ComboBoxItem content when items are ComboBoxItems, otherwise the item's ToString.
        /// Null gives an empty string.
        /// </summary>
        private static string GetComboText(object val)
        {
            if (val == null) return "";
            var cbi = val as ComboBoxItem;
            if (cbi != null) return (cbi.Content?.ToString() ?? "").Trim();
            return (val.ToString() ?? "").Trim();
        }

        /// <summary>
        /// Keeps only the digit characters, so "500 ms" gives 500 and "1,000ms" gives 1000. Text
        /// with no digits fails the parse and returns the fallback, and a parsed 0 is raised to 1.
        /// </summary>
        private static int TryParseIntervalMs(object val, int fallback)
        {
            var txt = GetComboText(val);
            var numPart = new string(txt.Where(char.IsDigit).ToArray());
            if (int.TryParse(numPart, out int parsed))
                return Math.Max(1, parsed);
            return fallback;
        }

        /// <summary>
        /// Strips any 'x' and keeps digits and dots, so "2x" gives 2 and "0.5x" gives 0.5. Results
        /// below 0.25 are raised to 0.25, so "0.1x" plays at 0.25. Text like "1.2.3" fails the
        /// parse and returns the fallback.
        /// </summary>
        private static double TryParseSpeed(object val, double fallback)
        {
            var txt = GetComboText(val);
            txt = txt.Replace("x", "", StringComparison.OrdinalIgnoreCase).Trim();
            var numPart = new string(txt.Where(ch => char.IsDigit(ch) || ch == '.').ToArray());
            if (double.TryParse(numPart, out double parsed))
                return Math.Max(0.25, parsed);
            return fallback;
        }

        /// <summary>
        /// Shows a one-based position: index 0 of 250 packets reads "1 / 250", an index past the
        /// end clamps to "250 / 250", and an empty list reads "0 / 0".
        /// </summary>
        private void UpdateSeekText(int idx)
        {
            int count = Pcap.GetPackets()?.Count ?? 0;
            int show = count > 0 ? Math.Clamp(idx, 0, count - 1) + 1 : 0;
            txtSeekValue.Text = $"{show} / {count}";
        }

        /// <summary>
        /// Central sync point. It clamps idx into the packet range, fits the slider range to the
        /// list, moves the slider and grid selection under _suspendSync so neither handler
        /// re-enters, and then updates the text. Focus moves to the control that did not start the
        /// change.
        /// </summary>
        private void GoToIndex(int idx, FrameworkElement source = null)
        {
            var list = Pcap.GetPackets();
            if (list == null || list.Count == 0) return;

            if (idx < 0) idx = 0;
            if (idx >= list.Count) idx = list.Count - 1;

            try
            {
                _suspendSync = true;

                if (slPacketSeek.Minimum != 0 || slPacketSeek.Maximum != list.Count - 1)
                {
                    slPacketSeek.Minimum = 0;
                    slPacketSeek.Maximum = list.Count - 1;
                }

                if ((int)slPacketSeek.Value != idx)
                    slPacketSeek.Value = idx;

               
                SelectRowAndScroll(idx);
            }
            finally
            {
                _suspendSync = false;
            }

            UpdateSeekText(idx);

            if (source == slPacketSeek) dgPcap.Focus();
            else if (source == dgPcap) slPacketSeek.Focus();
        }



        /* ====== 그리드/슬라이더 선택 동기화 ====== */

        private void SelectRowAndScroll(int idx)
        {
            // UpdateLayout makes the grid build row containers before the first ScrollIntoView.
            // The second scroll at Background priority runs after later layout passes have settled
            // the virtualized rows.
            if (idx < 0) return;

            dgPcap.SelectedIndex = idx;
            dgPcap.UpdateLayout();
            dgPcap.ScrollIntoView(dgPcap.SelectedItem);
            dgPcap.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (dgPcap.SelectedItem != null) dgPcap.ScrollIntoView(dgPcap.SelectedItem);
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

       

        /* ====== 분석기 캐시 ====== */

        private void BuildAnalyzerCaches(bool rebuildStatic)
        {
            // The message-ID filter comes from the selected item or, for typed values in the
            // editable combo, its text. It only matters when static caches are rebuilt.
            string id = null;
            if (cbMsgId != null) {
                if (cbMsgId.SelectedItem != null) {
                    id = cbMsgId.SelectedItem.ToString();
                } else {
                    id = cbMsgId.Text;
                }
            }

            // Static caches are costly and depend only on the packets and the filter. The schedule
            // below depends on the interval and is rebuilt on every call, then handed to the
            // controller.
            if (rebuildStatic || !_staticCachesBuilt)
            {
                _analyzer.BuildStaticCaches(id);
                _staticCachesBuilt = true;
            }

            // 렌더(스냅샷) 캐시는 항상 재생성 (간격 바꿔도 블랑크 방지)
            _analyzer.RebuildSchedule(_playIntervalMs);
            _playback.SetSchedule(_analyzer.BsmSchedule);
        }

        /* Pcap 세터 이벤트 */

        private void PacketBind()
        {
            // Returns without touching the slider when no packets are loaded, so an empty load
            // leaves the old range in place.
            var list = Pcap.GetPackets();

            if (list == null || list.Count == 0) {
                return;
            }
            try
            {
                _suspendSync = true;

                slPacketSeek.Minimum = 0;
                slPacketSeek.Maximum = Math.Max(0, list.Count - 1);
                slPacketSeek.Value = 0;
                // Stops playback and live capture before the caches are rebuilt, so no tick runs
                // against a schedule that is being replaced.
                StopAll();
              
                BuildAnalyzerCaches(rebuildStatic: true);

                // Deferred to Loaded priority so the grid has generated its rows before selecting
                // row 0. It runs after the finally below has cleared _suspendSync.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (dgPcap.ItemsSource == null) return;
                    if (dgPcap.Items.Count == 0) return;

                    GoToIndex(0, slPacketSeek);

                }), System.Windows.Threading.DispatcherPriority.Loaded);
            }
            finally
            {
                _suspendSync = false;
            }
        }

        /* ====== 파일 로드 ====== */

        private async Task LoadPcapFileAsync(string path)
        {
            // A missing or blank path shows an error box and leaves the current data untouched.
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
            {
                MessageBox.Show(this, "파일을 찾을 수 없습니다.", "오류", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                btnStart.IsEnabled = false;

                // Progress<int> is created on the UI thread, so reports from Pcap.Load on the
                // worker thread update the bar and label back on the UI thread.
                var progress = new Progress<int>(value =>
                {
                    pbProgress.Value = value;
                    tbProgress.Text = value.ToString() + "%";
                });

                await Task.Run(() =>
                {
                    Pcap.Load(path, 0, progress);
                });

                var packets = Pcap.GetPackets();

                _staticCachesBuilt = false;
                
                // The grid binds to a List copy of the packets at load time rather than to
                // _packetRows.
                dgPcap.ItemsSource = packets.ToList();

                // Any follow target and analyzer filter belong to the previous file, so they are
                // cleared here and on the map.
                _analyzer.Clear();
                _followBsmSize = null;

                _followBsmIdAtSelect = null;

                webui?.SetFocusBsmId(null);


                if (packets.Count > 0)
                {
                    PacketBind();
                    GoToIndex(0);
                    slPacketSeek.Focus();
                }
                else
                {
                    // 없으면 깨끗하게 비우기(꼬임 방지)

                    dgPcap.ItemsSource = null;
                    slPacketSeek.Minimum = 0;
                    slPacketSeek.Maximum = 0;
                    slPacketSeek.Value = 0;
                    StopAll();
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "로드 중 오류: " + ex.Message, "오류", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                // The bar is set to 100 even when loading failed, and Start is enabled again in
                // either case.
                pbProgress.Value = 100;
                btnStart.IsEnabled = true;
                //타 완료전 시작 위험
                await Task.Delay(300);
            }
        }

        /// <summary>
        /// Positions each event cursor for a playback starting at startTime. I2V and V2V keep
        /// events still inside their hold window: with a 5000 ms V2V hold and a start at 10:00:00,
        /// items at or before 09:59:55 are skipped, while one at 09:59:57 is drawn on the first
        /// tick. PVD skips everything strictly before the start.
        /// </summary>
        private void ResetI2vV2vPvdState(DateTime startTime)
        {
            _i2vCursor = 0;
            _i2vLastDraw.Clear();

            var i2vEvents = _analyzer.I2vEvents;

            if (i2vEvents != null && i2vEvents.Count > 0)
            {
                // Events whose timestamp is at or before startTime minus the hold time would
                // already have expired, so the cursor steps over them.
                var startMinus = startTime.AddMilliseconds(-_i2vHoldTimeMs);

                // start 이전(까지) 이벤트는 "없는 것으로" 간주 → cursor를 해당 위치로
                while (_i2vCursor < i2vEvents.Count && i2vEvents[_i2vCursor].Ts <= startMinus)
                    _i2vCursor++;
            }

            // ===== V2V =====
            _v2vCursor = 0;
            _v2vLastDraw.Clear();

            var bsmLiteList = _analyzer.BsmLiteList;
            if (bsmLiteList != null && bsmLiteList.Count > 0)
            {
                var startMinus = startTime.AddMilliseconds(-_v2vHoldTimeMs);

                while (_v2vCursor < bsmLiteList.Count && bsmLiteList[_v2vCursor].Ts <= startMinus)
                    _v2vCursor++;
            }

            // ===== PVD =====
            _pvdCursor = 0;

            var pvdList = _analyzer.PvdLiteList;
            if (pvdList != null && pvdList.Count > 0)
            {
                // 재생 시작 시간보다 이전의 이벤트는 커서만 이동시키고 그림을 그리지 않음
                while (_pvdCursor < pvdList.Count && pvdList[_pvdCursor].Ts < startTime)
                {
                    _pvdCursor++;
                }
            }
        }


        /* ====== I2V/V2V/PVD 루프 ====== */
        private void RunI2vEventsInWindow(DateTime tNow)
        {
            // Called once per packet in a tick with that packet's local time. The cursor first
            // skips expired events; events up to tNow are then scanned in list order, stopping at
            // the first one later than tNow, and the cursor ends after the last scanned event so
            // none is visited twice.
            var events = _analyzer.I2vEvents;
            if (events == null || events.Count == 0) return;

            var startMinus = tNow.AddMilliseconds(-_i2vHoldTimeMs);

            while (_i2vCursor < events.Count && events[_i2vCursor].Ts <= startMinus)
                _i2vCursor++;

            int idx = _i2vCursor;

            var list = Pcap.GetPackets();

            while (idx < events.Count)
            {
                var e = events[idx];
                if (e.Ts > tNow) break;

                // Throttle per key on event time: if a key was drawn at 10:00:00.000 with a 100 ms
                // minimum, an event at .050 is skipped for good and one at .120 is drawn and
                // becomes the new reference.
                if (_i2vLastDraw.TryGetValue(e.Key, out var lastTs))
                {
                    var gap = e.Ts - lastTs;
                    if (gap.TotalMilliseconds < _i2vMinIntervalMs) { idx++; continue; }
                }

                {
                    // e.Index is a zero-based index into the Pcap packet list. A blank FID box
                    // passes null to DrawPacketUI.
                    var pkt = list[e.Index];

                    string fid = string.IsNullOrWhiteSpace(tbFid.Text) ? null : tbFid.Text;

                    webui?.DrawPacketUI(0, e.Index, pkt.Payload, _i2vHoldTimeMs, e.Ts, fid);

                    _i2vLastDraw[e.Key] = e.Ts;
                }

                idx++;
            }

            _i2vCursor = idx;
        }

        /// <summary>
        /// Draws BSMs from other vehicles within _v2vRadiusMeters of the current packet's position,
        /// using the same cursor and window scheme as the I2V loop. Items out of range at their
        /// turn are stepped over and never re-checked when the centre moves later.
        /// </summary>
        private void RunV2VInWindow(DateTime tNow, double centerLat, double centerLon)
        {
            var bsmLite = _analyzer.BsmLiteList;
            if (bsmLite == null || bsmLite.Count == 0) return;

            var startMinus = tNow.AddMilliseconds(-_v2vHoldTimeMs);

            while (_v2vCursor < bsmLite.Count && bsmLite[_v2vCursor].Ts <= startMinus)
                _v2vCursor++;

            int idx = _v2vCursor;

            var list = Pcap.GetPackets();

            while (idx < bsmLite.Count)
            {
                var item = bsmLite[idx];
                if (item.Ts > tNow) break;

                // Great-circle distance in metres. With a 300 m radius, a BSM 250 m away is drawn
                // and one 320 m away is passed over.
                double d = Coordinate.HaversineMeters(centerLat, centerLon, item.Lat, item.Lon);
                if (d <= _v2vRadiusMeters)
                {
                    if (_v2vLastDraw.TryGetValue(item.Key, out var lastTs))
                    {
                        var gap = item.Ts - lastTs;
                        if (gap.TotalMilliseconds < _v2vMinIntervalMs) { idx++; continue; }
                    }

                    {
                        var pkt = list[item.Index];

                        //No Line Draw
                        webui?.DrawPacketUI(0, item.Index, pkt.Payload, _v2vHoldTimeMs, item.Ts, null);

                        _v2vLastDraw[item.Key] = item.Ts;
                    }
                }

                idx++;
            }

            _v2vCursor = idx;
        }

        /// <summary>
        /// Draws PVD entries up to tNow, but only those whose Id equals the current BSM ID. Entries
        /// for other vehicles are still consumed by the cursor, so a later tick for that vehicle
        /// won't draw them. A null or empty ID returns without moving the cursor.
        /// </summary>
        private void RunPvdInWindow(DateTime tNow, string currentBsmId)
        {
            var pvdList = _analyzer.PvdLiteList;
            if (pvdList == null || pvdList.Count == 0) return;
            if (string.IsNullOrEmpty(currentBsmId)) return;

            var list = Pcap.GetPackets();
            if (list == null || list.Count == 0) return;


            while (_pvdCursor < pvdList.Count && pvdList[_pvdCursor].Ts <= tNow)
            {
                var p = pvdList[_pvdCursor];

                // 다른 차량(BSM ID)의 PVD는 아예 건너뛰기
                if (!string.Equals(p.Id, currentBsmId, StringComparison.Ordinal))
                {
                    _pvdCursor++;
                    continue;
                }

                // Entries whose Index falls outside the packet list are consumed without drawing.
                if (p.Index >= 0 && p.Index < list.Count)
                {
                    var pkt = list[p.Index];
                    webui?.DrawPacketUI(0, p.Index + 1, pkt.Payload, _pvdHoldTimeMs, p.Ts, null);
                }

                _pvdCursor++;
            }
        }

        /* ====== Playback 이벤트 ====== */

        private void Playback_Tick(int packetIndex)
        {

            // Ticks come from the playback controller and may arrive faster than the UI can draw.
            // If a previous tick's work is still pending, this one is dropped, and the next
            // accepted tick covers the gap through _lastPlaybackPacketIndex.
            if (Interlocked.Exchange(ref _uiTickBusy, 1) == 1) return;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    var list = Pcap.GetPackets();
                    if (list == null || list.Count == 0) return;
                    if (packetIndex < 0 || packetIndex >= list.Count) return;

                    // Back-fill range. After packet 10 was handled, a tick for 14 processes 11
                    // through 14. The first tick after a start handles only its own packet.
                    int start = _lastPlaybackPacketIndex < 0 ? packetIndex : (_lastPlaybackPacketIndex + 1);
                    int end = packetIndex;

                    if (start < 0) start = 0;
                    if (end >= list.Count) end = list.Count - 1;

                    for (int i = start; i <= end; i++)
                    {
                        var p = list[i];
                        // Unparsed packets are skipped entirely, including the overlay loops, so
                        // they never move the time window.
                        if (IsUnparsed(p)) continue;

                        DrawPacketOnMap(i);

                        var tNow = p.TimestampUtc.ToLocalTime();

                        // 위치 디코딩(가능하면 fid 및 lat/lon)
                        string bsmId = null;

                        string bsmSize = null;
                        string bsmKey = null;

                        // Starting values for the position outputs; the decoder's out values
                        // replace them.
                        double lat = -90.0, lon = -180.0;

                        bool okBsm = SAEJ2735.TryDecodeBsmCore(p.Payload, out bsmId, out bsmSize, out bsmKey, out lat, out lon);

                        RunI2vEventsInWindow(tNow);

                        // V2V and PVD run only when this packet decoded as a BSM; a failed
                        // decode leaves lat/lon at 0 and the id as "null".
                        if (okBsm)
                            RunV2VInWindow(tNow, lat, lon);

                        RunPvdInWindow(tNow, okBsm ? bsmId : null);
                    }

                    // After the batch, the slider and grid follow the latest packet.
                    // _lastPlaybackPacketIndex is saved last, so a failure part-way leaves the
                    // batch to be retried on the next tick.
                    GoToIndex(packetIndex, slPacketSeek);
                    _lastPlaybackPacketIndex = packetIndex;
                }
                finally
                {
                    // Cleared in finally so early returns or exceptions don't leave the flag set
                    // and block every later tick.
                    Interlocked.Exchange(ref _uiTickBusy, 0);
                }
            }), System.Windows.Threading.DispatcherPriority.Background);
        }
        private void Playback_Completed()
        {
            // Marshalled to the UI thread. Selects the final packet, then restores the controls as
            // a Stop press would.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                var list = Pcap.GetPackets();
                if (list != null && list.Count > 0)
                {
                    GoToIndex(list.Count - 1, slPacketSeek);
                }

                StopPlaybackUiState();
            }));
        }

        private void StopPlaybackUiState()
        {
            _playback.Stop();
            // Reset so the next start doesn't back-fill from the old position.
            _lastPlaybackPacketIndex = -1;

            btnStart.IsEnabled = true;
            btnStop.IsEnabled = false;
            
            rbModeFile.IsEnabled = true;
            rbModeLive.IsEnabled = true;
            
            cbReadIntervalMs.IsEnabled = true;
            cbPlaybackSpeed.IsEnabled = true;
            slPacketSeek.IsEnabled = true;
            dgPcap.IsEnabled = true;
            
            tbStatus.Text = "Playback finished";
        }

        /* ====== UI+Live 표시(타이머) ====== */

        private static bool IsUnparsed(PcapPacket p)
        {
            // Null, blank and "UNPARSED" message IDs all count as unparsed; any other ID is
            // treated as decodable.
            if (p == null) return true;
            var msg = p.MsgID;
            if (string.IsNullOrWhiteSpace(msg)) return true;
            return msg.Equals("UNPARSED", StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// Appends one live packet and keeps the newest row selected. In live mode it also extends
        /// the slider, shows the packet's details and draws it on the map when it is parsed.
        /// </summary>
        private void AddPacketRowCore(PcapPacket pkt)
        {
            _packetRows.Add(pkt);
            int lastIndex = _packetRows.Count - 1;

            if (lastIndex >= 0)
            {
                dgPcap.ScrollIntoView(pkt);
                dgPcap.SelectedItem = pkt;
            }

            if (rbModeLive.IsChecked == true)
            {
                var list = Pcap.GetPackets();

                // 엔진 실시간에선 pkt.Index가 있으니 유리
                int gridIdx = pkt.Index - 1;
                // Index is one-based, so Index 5 maps to row 4. An out-of-range value falls back
                // to the last packet in the list.
                if (gridIdx < 0 || gridIdx >= list.Count) gridIdx = list.Count - 1;

                if ((int)slPacketSeek.Maximum != list.Count - 1)
                {
                    slPacketSeek.Minimum = 0;
                    slPacketSeek.Maximum = list.Count - 1;
                }

                // _suspendSync is not set here, so the slider's ValueChanged handler also runs and
                // seeks the playback controller to the same row.
                slPacketSeek.Value = gridIdx;

                UpdateSeekText(gridIdx);

                if (gridIdx >= 0 && gridIdx < _packetRows.Count)
                {
                    var rowPkt = _packetRows[gridIdx];
                    dgPcap.SelectedItem = rowPkt;
                    dgPcap.ScrollIntoView(rowPkt);
                }
                if (gridIdx >= 0 && gridIdx < list.Count && !IsUnparsed(list[gridIdx]))
                {
                    ShowPacket(gridIdx);
                    DrawPacketOnMap(gridIdx);
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread. The work is queued to the Dispatcher at Background priority, and
        /// any exception from queuing is ignored.
        /// </summary>
        private void LiveUiTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!_liveEnabled) return;

            try
            {
                Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        var list = Pcap.GetPackets();

                        // Drains every packet captured since the last run in order: with
                        // _lastLiveGridIndex at 40 and 43 packets, rows 40 to 42 are added and the
                        // index becomes 43.
                        while (_lastLiveGridIndex < list.Count)
                        {
                            AddPacketRowCore(list[_lastLiveGridIndex]);
                            _lastLiveGridIndex++;
                        }
                    }),
                    System.Windows.Threading.DispatcherPriority.Background
                );
            }
            catch { }
        }

        /* ====== Start / Stop ====== */

        private bool StartPlay()
        {
            // Playback needs a schedule from BuildAnalyzerCaches. Without one, a warning box is
            // shown and nothing starts.
            var schedule = _analyzer.BsmSchedule;
            if (schedule == null || schedule.Count == 0)
            {
                MessageBox.Show("BSM 패킷 파일을 먼저 선택하세요.", "경고", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            var list = Pcap.GetPackets();

            if (list == null || list.Count == 0)
                return false;


            // Playback starts from the slider's packet, and the overlay cursors are aligned to
            // that packet's timestamp before the first tick.
            int posIdx = Math.Clamp((int)slPacketSeek.Value, 0, list.Count - 1);

            var startTs = Util.ParsePacketTimestamp(list[posIdx].Timestamp);
            ResetI2vV2vPvdState(startTs);


            _lastPlaybackPacketIndex = -1;
            _playback.IntervalMs = _playIntervalMs;
            _playback.SpeedMul = _playSpeedMul;
            _playback.Loop = _loopPlay;
            _liveEnabled = false;

            return _playback.Start(posIdx);
        }

        private bool StartLive()
        {
            // Live mode starts from an empty store. Because the grid is rebound to the emptied
            // _packetRows and the row counter reset, the timer refills both from index 0.
            Pcap.ClearPackets();
            _playback.Stop();

            _liveEnabled = true;

            //초기화
            _lastLiveGridIndex = 0;
            _packetRows.Clear();
            dgPcap.ItemsSource = _packetRows;


            int idx = cbNetInterface.SelectedIndex;
            // With no NIC selected, a message is shown and false returned; capture is not started.
            if (idx < 0)
            {
                MessageBox.Show("NIC를 선택하세요.");
                return false;
            }

            // Capture filter in pcap syntax: frames of either of two Ethernet types, or UDP
            // datagrams to either of two destination ports.
            string filter = "(ether proto 0x88dc or ether proto 0x88da) or (udp dst port 35036 or udp dst port 37008)";

            Pcap.StartLiveCapture(idx, 0, filter);
            if (_liveUiTimer != null)
            {
                // Returns true only when this call starts the timer. If the timer is already
                // running, capture has still started but false is returned.
                if (!_liveUiTimer.Enabled)
                {
                    _liveUiTimer.Start();
                    return _liveEnabled;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops every source of updates: the playback controller, the live grid drain and the
        /// capture device.
        /// </summary>
        private void StopAll()
        {
            _playback.Stop();
            _liveEnabled = false;
            Pcap.StopLiveCapture();
        }

        private void BtnStart_Click(object sender, RoutedEventArgs e)
        {
            // Locks mode, timing, seek and grid controls for the whole run so settings can't
            // change underneath playback. Stop or playback completion unlocks them.
            btnStart.IsEnabled = false;
            btnStop.IsEnabled = true;

            rbModeFile.IsEnabled = false;
            rbModeLive.IsEnabled = false;
            cbReadIntervalMs.IsEnabled = false;
            cbPlaybackSpeed.IsEnabled = false;
            slPacketSeek.IsEnabled = false;
            dgPcap.IsEnabled = false;

            // Anything still running from an earlier run is stopped before the selected mode
            // starts.
            StopAll();

            if (rbModeFile.IsChecked == true)
            {
                if (!StartPlay())
                    BtnStop_Click(sender, e);
            }
            else
            {
                StartLive();
            }

        }

        private void BtnStop_Click(object sender, RoutedEventArgs e)
        {
            btnStart.IsEnabled = true;
            btnStop.IsEnabled = false;

            rbModeFile.IsEnabled = true;
            rbModeLive.IsEnabled = true;
            cbReadIntervalMs.IsEnabled = true;
            cbPlaybackSpeed.IsEnabled = true;
            slPacketSeek.IsEnabled = true;
            dgPcap.IsEnabled = true;

            StopAll();
        }

        /* ====== 슬라이더/그리드 이벤트 ====== */

        private void SlPacketSeek_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Ignores changes made by code under _suspendSync. Only user moves get here and seek
            // the controller.
            if (_suspendSync) return;

            var list = Pcap.GetPackets();
            if (list == null || list.Count == 0) return;

            // Rounded and clamped, so a value of 12.6 on a 10-packet list becomes index 9.
            int idx = (int)Math.Round(slPacketSeek.Value);
            if (idx < 0) idx = 0;
            if (idx > list.Count - 1) idx = list.Count - 1;

            // 엔진 + 2층에도 같은 인덱스(0-base)로 알림
            _playback.SeekByGridIndex(idx);

            // UI 동기화(그리드/텍스트)
            GoToIndex(idx, slPacketSeek);
        }

        //DataGrid 현재 셀 변경
        private void DgPcap_CurrentCellChanged(object sender, EventArgs e)
        {
            // Keyboard or mouse cell moves route to the same handler as row selection, so either
            // updates the slider, the controller and the map.
            if (_suspendSync) return;

            var cur = dgPcap.CurrentItem as PcapPacket;
            if (cur == null) return;

            ApplyGridSelection(cur);
        }

        private void DgPcap_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_suspendSync) return;

            var pkt = dgPcap.SelectedItem as PcapPacket;
            if (pkt == null) return;

            ApplyGridSelection(pkt);
        }

        /// <summary>
        /// Maps a grid row back to its zero-based index by its position in the packet list. Under
        /// _suspendSync it moves the slider and seeks the controller. Then, for parsed packets, it
        /// shows details and draws on the map, and BSM rows may also set the follow target.
        /// </summary>
        private void ApplyGridSelection(PcapPacket pkt)
        {
            var list = Pcap.GetPackets();
            if (list == null || list.Count == 0) return;

            int idx = list.ToList().IndexOf(pkt);
            if (idx < 0 || idx >= list.Count) return;

            try
            {
                _suspendSync = true;

                // 슬라이더/텍스트
                if ((int)slPacketSeek.Value != idx)
                    slPacketSeek.Value = idx;

                _playback.SeekByGridIndex(idx);
                UpdateSeekText(idx);

                var p = list[idx];
                if (!IsUnparsed(p))
                {
                    // ② BSM이면: ID + size를 기준으로 삼기
                    if (_followBySizeEnabled
                        && string.Equals(p.MsgID, "BSM", StringComparison.OrdinalIgnoreCase))
                    {
                        string idOut, sizeOut, keyOut;
                        double latOut, lonOut;

                        if (SAEJ2735.TryDecodeBsmCore(p.Payload, out idOut, out sizeOut, out keyOut, out latOut, out lonOut))
                        {
                            // A BSM that decodes with a non-empty size becomes the follow target:
                            // later BSMs recenter the map only when their size matches this one. A
                            // failed decode or empty size leaves the previous target in place.
                            if (!string.IsNullOrEmpty(sizeOut))
                            {
                                _followBsmSize = sizeOut;
                                _followBsmIdAtSelect = idOut;

                                // ③ 지도 라인 고정(아이콘 색은 기존 BSM ID 로직 유지)
                                webui?.SetFocusBsmId(idOut);
                            }
                        }
                    }
                    ShowPacket(idx);
                    DrawPacketOnMap(idx);
                }
            }
            finally
            {
                _suspendSync = false;
            }
        }

        /* ====== 버튼 핸들러 ====== */

        private async void BtnLoad_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                Title = "PCAP 파일 선택",
                Filter = "PCAP 파일 (*.pcap;*.pcapng)|*.pcap;*.pcapng|모든 파일 (*.*)|*.*",
                CheckFileExists = true,
                Multiselect = false
            };

            if (dlg.ShowDialog(this) == true)
            {
                await LoadPcapFileAsync(dlg.FileName);
            }
        }

        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Packets are cleared first, so the ValueChanged raised by resetting the slider below
            // finds an empty list and returns early.
            Pcap.ClearPackets();

            _analyzer.Clear();
           

            _playback.Stop();
            // An empty schedule keeps the controller from stepping through the deleted packets'
            // indices.
            _playback.SetSchedule(Array.Empty<int>());


            dgPcap.ItemsSource = null;

           

            tbj2735.Clear();
            tbdot2.Clear();
            tbdot3.Clear();

            slPacketSeek.Value = 0;
            txtSeekValue.Text = "0 / 0";
            pbProgress.Value = 0;
            tbProgress.Text = "0%";
            tbStatus.Text = "Cleared";

            _followBsmSize = null;
            _followBsmIdAtSelect = null;
            webui?.SetFocusBsmId(null);


            webui?.ClearAll();
        }

        /* ====== UI 하단 디테일 ====== */

        private void ShowPacket(int index)
        {
            // Fills the status line and the three detail boxes for one packet. The status text
            // shows the zero-based index.
            var list = Pcap.GetPackets();
            if (list == null || index < 0 || index >= list.Count) return;

            var p = list[index];

            if (IsUnparsed(p))
            {
                tbStatus.Text = $"[{index}/{list.Count}] {p.Timestamp} (UNPARSED)";
                tbj2735.Clear();
                tbdot2.Clear();
                tbdot3.Clear();
                return;
            }

            tbStatus.Text = $"[{index}/{list.Count}] {p.Timestamp} " +
                            $"ETH=0x{p.EthType:X4}";
            try
            {
                var buf = p.Payload ?? Array.Empty<byte>();
                tbdot2.Text = list[index].dot2;
                tbdot3.Text = list[index].dot3;

                    // The payload's leading bytes choose the view: a decoded message frame when
                    // the first byte is 0x00 and the second lies in 0x12..0x29, the stored wsa
                    // text when the high nibble of the first byte is 3, and a hex dump otherwise,
                    // for example bytes AB 01 show as "AB 01".
                    if (buf.Length >= 2 && buf[0] == 0x00 && buf[1] >= 0x12 && buf[1] <= 0x29) {
                        tbj2735.Text = SAEJ2735.MessageFrame_print(buf);
                    }else if ((buf[0] & 0xF0) == 0x30) {
                        tbj2735.Text = list[index].wsa;
                    }
                    else
                        tbj2735.Text = BitConverter.ToString(buf).Replace("-", " ");  
            }
            catch
            {
                // If decoding throws, the detail box falls back to the raw hex dump of the
                // payload.
                tbj2735.Text = BitConverter.ToString(p.Payload ?? Array.Empty<byte>()).Replace("-", " ");
            }
        }

        /* ====== 지도 디스플레이 DRAW ====== */

        private void DrawPacketOnMap(int index)
        {
            // Draws a single packet, used by selection, live rows and playback ticks. Only
            // payloads in the same leading-byte range that ShowPacket decodes as message frames
            // are drawn.
            if (webui == null) {
                return;
            }

            var list = Pcap.GetPackets();

            if (list == null || index < 0 || index >= list.Count) return;

            var p = list[index];

            if (IsUnparsed(p)) return;

            var buf = p.Payload ?? Array.Empty<byte>();

            try
            {

                var startTime = Util.ParsePacketTimestamp(p.Timestamp);

                    if (buf.Length >= 2 && buf[0] == 0x00 && buf[1] >= 0x12 && buf[1] <= 0x29) {
                        string fid = string.IsNullOrWhiteSpace(tbFid.Text) ? null : tbFid.Text;

                        // The packet is drawn with the I2V hold time whatever its message type.
                        webui?.DrawPacketUI(0, index, buf, _i2vHoldTimeMs, startTime, fid);
                      
                        string bsmId, bsmSize, bsmKey;
                        double lat, lon;

                        if (string.Equals(p.MsgID, "BSM", StringComparison.OrdinalIgnoreCase)
                            && SAEJ2735.TryDecodeBsmCore(buf, out bsmId, out bsmSize, out bsmKey, out lat, out lon))
                        {
                            bool draw = true;

                            // ✅ 사이즈기준 추적 중이면: 같은 size만 center 갱신
                            if (_followBySizeEnabled && !string.IsNullOrEmpty(_followBsmSize))
                            {
                                draw = string.Equals(bsmSize, _followBsmSize, StringComparison.Ordinal);
                            }

                            if (draw)
                                webui.DrawSetCenter(lat, lon);
                        }
                    }
            }
            catch { }
        }

    }
}

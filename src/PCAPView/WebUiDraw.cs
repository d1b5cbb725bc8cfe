/*
 * Turns decoded roadside and vehicle radio messages into map drawing calls on a web view, and
 * decides when each item must be redrawn or removed. DrawPacketUI is the single entry point: it
 * normalizes the packet time to UTC, runs throttled purges, decodes the payload once into a
 * DecodedCtx and routes it by message ID to a per-type handler. Handlers register each item in
 * _live with a last-seen time and a clear callback, then ask ShouldDraw whether the item's hash or
 * the elapsed time justifies another draw. Both dictionaries share the _gate lock. The BSM handler
 * also keeps a focused vehicle across ID changes by matching size, recency and distance.
 */
using Microsoft.Web.WebView2.Wpf;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace PCAPView
{
    /// <summary>
    /// Owns the draw cache, the live-item table and the focus state, and forwards all rendering to
    /// WebUI. The lock only guards the two dictionaries; focus fields and purge timestamps are
    /// touched without it.
    /// </summary>
    public class WebUiDraw
    {
        /// <summary>
        /// Every drawing and clearing call goes through this instance; the null-conditional calls
        /// below just skip the web side when it is absent.
        /// </summary>
        private readonly WebUI _webui;

        // Focus tracking: keep focusing even if ID changes
        private string _focusBsmId;

        // Vehicle size (cm)
        private VehSizeKey _focusVehSize;
        /// <summary>
        /// Last position of the focused vehicle; it stays null until a BSM with exactly the focused
        /// ID arrives, and while it is null no ID switch can happen.
        /// </summary>
        private GeoCoordinate _focusLastPos;

        /// <summary>
        /// A candidate with a new ID is accepted only if the focused vehicle was seen at most this
        /// long ago, measured in packet time.
        /// </summary>
        private const int FOCUS_REACQUIRE_MAX_AGE_MS = 1500; // if older than this, don't reacquire
        /// <summary>
        /// Compared against the haversine distance between the last focused position and the
        /// candidate's position.
        /// </summary>
        private const double FOCUS_REACQUIRE_MAX_DIST_M = 15.0; // max distance allowed to reacquire

        // TTL for live BSM items
        private const int BSM_TTL_MS = 500;


        // If the exact same BSM payload arrives repeatedly, don't redraw for a moment.
        // Time-based throttle only; do NOT use payload hash here (hash can stay same even when position changes).
        private const int BSM_DRAW_INTERVAL_MS = 200;

        // Purge throttle
        private const int BSM_PURGE_THROTTLE_MS = 50;
        /// <summary>
        /// Minimum packet-time gap between two full purges that use the caller's holdMs; BSM purges
        /// use their own shorter gap.
        /// </summary>
        private const int PURGE_THROTTLE_MS = 500;

        // last time we saw the currently focused vehicle (UTC)
        private DateTime _focusLastSeenUtc = DateTime.MinValue;

        /// <summary>
        /// Builds its own WebUI on the given control, so each WebUiDraw drives exactly one web
        /// view.
        /// </summary>
        public WebUiDraw(WebView2 webView) { _webui = new WebUI(webView); }

        /// <summary>
        /// Focus 대상 BSM id를 설정한다.
        /// null/empty면 포커싱 해제.
        /// 포커싱 중에는 다른 ID의 PVD 드로잉을 스킵한다.
        /// </summary>
        public void SetFocusBsmId(string id)
        {
            // The ID is stored as given; comparisons against it later ignore case.
            _focusBsmId = id;
            // Reset focus attribute tracking
            _focusVehSize = null;
            // Clearing the last position and size means a later reacquire cannot start until the
            // new ID has been seen directly at least once, so a stale focus never jumps to a
            // nearby stranger.
            _focusLastPos = null;
            _focusLastSeenUtc = DateTime.MinValue;
        }

        // =========================
        // DateTime Kind normalize
        //
        // TTL/purge math assumes UTC. Normalize to UTC at DrawPacketUI entry so that
        // every downstream TTL comparison is consistent.
        // =========================
        private static DateTime ToUtc(DateTime t)
        {
            // Three cases: UTC passes through, Local converts, and Unspecified is relabelled as
            // Local and then converted, so every TTL subtraction later compares values of the same
            // kind.
            if (t.Kind == DateTimeKind.Utc) return t;
            if (t.Kind == DateTimeKind.Local) return t.ToUniversalTime();
            // DateTimeKind.Unspecified: treat as local so that ToUniversalTime converts.
            return DateTime.SpecifyKind(t, DateTimeKind.Local).ToUniversalTime();
        }



        // =========================
        // 1) Payload hash (FNV-1a 32-bit)
        // =========================
        private static uint Fnv1a32(byte[] data)
        {
            // A null array hashes to 0. An empty array returns the offset basis unchanged, so the
            // two cases never collide.
            if (data == null) return 0;

            unchecked
            {
                uint hash = 2166136261;  // FNV offset basis
                uint prime = 16777619;

                // Each byte is XORed in before multiplying; unchecked lets the multiply wrap
                // modulo 2^32 instead of throwing.
                for (int i = 0; i < data.Length; i++)
                {
                    hash ^= data[i];
                    hash *= prime;
                }

                return hash;
            }
        }

        // ======================================
        // 2) Stable hash mixing from decoded fields
        // ======================================
        private static uint Mix(uint h, int v)
        {
            // Folds one int into a running hash; the shifts spread earlier bits so the order of
            // mixed values changes the result. Negative values wrap through the uint cast inside
            // unchecked.
            unchecked
            {
                // boost::hash_combine-like mixing step:
                // h ^= (v + 0x9e3779b9) + (h << 6) + (h >> 2)
                h ^= (uint)(v + unchecked((int)0x9E3779B9)) + (h << 6) + (h >> 2);
                return h;
            }
        }


        // ======================================
        // 3) Draw cache: key -> hash+time
        // ======================================
        private readonly Dictionary<string, DrawCacheEntry> _drawCache = new Dictionary<string, DrawCacheEntry>(StringComparer.Ordinal);
        /// <summary>
        /// Single lock shared by ShouldDraw, UpsertLive, PurgeExpired and ClearAll so _drawCache
        /// and _live are always changed together.
        /// </summary>
        private readonly object _gate = new object();

        /// <summary>
        /// Both purge timestamps start at MinValue so the first packet always triggers a purge.
        /// </summary>
        private DateTime _lastBsmPurgeUtc = DateTime.MinValue;
        private DateTime _lastPurgeUtc = DateTime.MinValue;

        // ---------------------------------------
        // Draw-cache: returns true only when it needs to be redrawn
        // Conditions:
        // 1) First appearance → draw
        // 2) Payload hash changes → draw
        // 3) Hash unchanged but minIntervalMs elapsed → draw (last-seen refresh)
        // ---------------------------------------
        private bool ShouldDraw(string key, uint hash, DateTime nowUtc, int minIntervalMs = 0)
        {
            // When the key exists and the hash is unchanged, the entry is left untouched on a
            // rejected draw, so the interval is measured from the last real draw. Example with
            // minIntervalMs 200: drawn at t=0, identical hash at t=150 is rejected, identical hash
            // at t=210 draws and sets LastDrawUtc to 210. A changed hash always draws.
            lock (_gate)
            {
                if (_drawCache.TryGetValue(key, out var entry))
                {
                    // Not a new packet
                    if (entry.Hash == hash)
                    {
                        // Throttle draws for the same payload.
                        // NOTE: Keep the *oldest* LastDrawUtc so that continuous identical packets
                        // do NOT bypass the throttle by keeping the cache entry "fresh".
                        if (minIntervalMs <= 0)
                            return false;

                        // Negative gaps from out-of-order packet times are below the interval and
                        // are rejected.
                        var dt = nowUtc - entry.LastDrawUtc;
                        if (dt.TotalMilliseconds < minIntervalMs)
                            return false;
                    }

                    // New packet or interval exceeded → update and draw
                    entry.Hash = hash;
                    // DrawCacheEntry is a class, so these assignments update the cached entry in
                    // place without writing back to the dictionary.
                    entry.LastDrawUtc = nowUtc;
                    return true;
                }
                else
                {
                    // First sighting of a key always draws, including after a purge or ClearAll
                    // removed it.
                    _drawCache[key] = new DrawCacheEntry
                    {
                        Hash = hash,
                        LastDrawUtc = nowUtc
                    };
                    return true;
                }
            }
        }

        /// <summary>
        /// Removes items whose last-seen time is at least ttl before nowUtc, optionally only keys
        /// starting with prefixFilter. Work is split into two phases so the web view's clear calls
        /// never run while _gate is held.
        /// </summary>
        private void PurgeExpired(DateTime nowUtc, TimeSpan ttl, string prefixFilter = null)
        {
            List<string> expired = null;

            // 1) Collect expired keys inside the lock
            lock (_gate)
            {
                // Phase one only reads _live and collects keys; the list is created lazily so a
                // purge with nothing expired allocates nothing.
                foreach (var kv in _live)
                {
                    var key = kv.Key;

                    if (!string.IsNullOrEmpty(prefixFilter) && !key.StartsWith(prefixFilter, StringComparison.Ordinal))
                        continue;

                    var t = kv.Value;

                    if (nowUtc - t.LastSeenUtc >= ttl)
                    {
                        if (expired == null) expired = new List<string>(16);
                        expired.Add(key);
                    }
                }
            }

            // Returning here skips phase two when no key has expired.
            if (expired == null || expired.Count == 0) return;

            // 2) Clear items without holding the lock
            foreach (var key in expired)
            {
                Action clear = null;

                // Inside the lock: TTL re-check → cache removal + remove from _live
                lock (_gate)
                {
                    // Between the two phases another packet may have refreshed or removed the
                    // item, so existence, prefix and age are all checked again before removing it.
                    if (!_live.TryGetValue(key, out var t))
                        continue;

                    if (!string.IsNullOrEmpty(prefixFilter) && !key.StartsWith(prefixFilter, StringComparison.Ordinal))
                        continue;

                    if (nowUtc - t.LastSeenUtc >= ttl)
                    {
                        clear = t.Clear;
                        _live.Remove(key);
                        _drawCache.Remove(key);
                    }
                }

                // Outside the lock: actual UI removal
                if (clear != null)
                {
                    // The clear callback is invoked after the item has already left both
                    // dictionaries; any exception from the web side is swallowed so one failed
                    // removal doesn't stop the rest.
                    try { clear(); } catch { }
                }
            }
        }


        // Throttled purge (generic)
        private void PurgeExpiredThrottled(DateTime nowUtc, int holdMs)
        {
            // The throttle runs on packet time, so a packet stamped earlier than the last purge
            // simply skips purging until time catches up.
            if ((nowUtc - _lastPurgeUtc).TotalMilliseconds < PURGE_THROTTLE_MS) return;
            _lastPurgeUtc = nowUtc;
            // This pass covers every key prefix, BSM included, using the caller's holdMs; BSM
            // items are therefore removed by whichever of the two TTLs runs out first.
            PurgeExpired(nowUtc, TimeSpan.FromMilliseconds(holdMs));
        }

        // BSM-only throttled purge (lightweight)
        private void PurgeBsmExpiredThrottled(DateTime nowUtc)
        {
            if ((nowUtc - _lastBsmPurgeUtc).TotalMilliseconds < BSM_PURGE_THROTTLE_MS) return;
            _lastBsmPurgeUtc = nowUtc;
            // Restricting the scan to "BSM:" keys lets vehicles disappear after 500 ms without
            // clearing MAP, RSA or TIM items on that short TTL.
            PurgeExpired(nowUtc, TimeSpan.FromMilliseconds(BSM_TTL_MS), "BSM:");
        }

        // ---------------------------------------
        // Live tracking: key -> LastSeen + Clear
        // ---------------------------------------
        private readonly Dictionary<string, Tracked> _live = new Dictionary<string, Tracked>(StringComparer.Ordinal);

        // Last intersection geometry drawn per map id; SPaT icons are placed on its lanes
        private readonly Dictionary<string, DSRC.IntersectionGeometry> _mapGeometry = new Dictionary<string, DSRC.IntersectionGeometry>(StringComparer.Ordinal);

        /// <summary>
        /// Refreshes the last-seen time on every packet, even when the draw is later skipped, so a
        /// repeating but unchanged item never expires. A null clear keeps the previously stored
        /// callback.
        /// </summary>
        private void UpsertLive(string key, DateTime seenUtc, Action clear)
        {
            lock (_gate)
            {
                if (_live.TryGetValue(key, out var t))
                {
                    t.LastSeenUtc = seenUtc;
                    // Always keep the latest Clear alive
                    if (clear != null) t.Clear = clear;
                }
                else
                {
                    _live[key] = new Tracked { LastSeenUtc = seenUtc, Clear = clear };
                }
            }
        }

        /// <summary>
        /// Extracts the BSM vehicle size (cm) from coreData.size.
        /// </summary>
        private static VehSizeKey ExtractVehSize(DSRC.BasicSafetyMessage bsm)
        {
            try
            {
                // Any missing link in bsm.coreData.size yields null, and so does an exception
                // while reading it.
                if (bsm?.coreData?.size == null) return null;
                int w = (int)bsm.coreData.size.width.mValue;  // cm
                int l = (int)bsm.coreData.size.length.mValue; // cm
                // Null is returned only when both dimensions are non-positive; one valid dimension
                // still produces a key, which then must match exactly.
                if (w <= 0 && l <= 0) return null;
                return new VehSizeKey { Width = w, Length = l };
            }
            catch { return null; }
        }

        private static double DistanceMeters(GeoCoordinate a, GeoCoordinate b)
        {
            // A null point gives MaxValue so any distance threshold fails.
            if (a == null || b == null) return double.MaxValue;

            // Haversine
            const double R = 6371000.0; // meters
            double lat1 = a.Latitude * Math.PI / 180.0;
            double lat2 = b.Latitude * Math.PI / 180.0;
            double dLat = (b.Latitude - a.Latitude) * Math.PI / 180.0;
            double dLon = (b.Longitude - a.Longitude) * Math.PI / 180.0;

            double s1 = Math.Sin(dLat / 2);
            double s2 = Math.Sin(dLon / 2);

            double h = s1 * s1 + Math.Cos(lat1) * Math.Cos(lat2) * s2 * s2;
            double c = 2 * Math.Atan2(Math.Sqrt(h), Math.Sqrt(1 - h));
            // Example: two points 0.0001 degrees of latitude apart give c ≈ 1.745e-6 rad and a
            // distance of about 11.1 m, inside the 15 m reacquire limit.
            return R * c;
        }

        /// <summary>
        /// Clears all drawings and the draw cache.
        /// </summary>
        public void ClearAll()
        {
            // Each web layer is cleared independently; the dictionaries are emptied afterwards so
            // every following packet counts as a first appearance and draws.
            _webui?.ClearOBJAll();
            _webui?.ClearPathHistoryAll();

            _webui?.ClearMAPAll();
            _webui?.SpatAllClear();
            _webui?.ClearTimAll();
            _webui?.ClearRsaAll();

            _webui?.ClearSVlogAll();
            _webui?.ClearSdsmObjAll();

            // Emptying the dictionaries under _gate keeps a concurrent purge from holding a stale
            // clear callback.
            lock (_gate)
            {
                _live.Clear();
                _drawCache.Clear();
            }

            _mapGeometry.Clear();
        }

        /// <summary>
        /// Move the map center to the specified coordinates.
        /// </summary>
        public void DrawSetCenter(double lat, double lon)
        {
            _webui?.SetCenter(lat, lon);
        }

        // =========================
        // Entry from packet parsing code (UI drawing)
        // =========================
        public void DrawPacketUI(int rseid, int num, byte[] payload, int holdMs) =>
            DrawPacketUI(rseid, num, payload, holdMs, DateTime.UtcNow, null);

        /// <summary>
        /// The short overload uses the current UTC time and no FID filter; this one lets replay
        /// code pass the capture timestamp so TTLs follow packet time. An empty or null payload is
        /// dropped before any purge runs.
        /// </summary>
        public void DrawPacketUI(int rseid, int num, byte[] payload, int holdMs, DateTime packetUtc, string fidFilter = null)
        {
            if (payload == null || payload.Length == 0) return;

            var nowUtc = ToUtc(packetUtc);

            // =========================
            // Periodic purge of expired items (throttled)
            // =========================
            PurgeExpiredThrottled(nowUtc, holdMs);
            // Purging happens before decoding, so expired items are removed even when this packet
            // later fails to decode.
            PurgeBsmExpiredThrottled(nowUtc);

            // =========================
            // Decode only once
            // =========================
            if (!TryDecodeCtx(rseid, num, payload, holdMs, nowUtc, out var ctx))
                return;

            // Each ID routes to the handler whose type check matches; each handler still verifies
            // the decoded type and returns if it differs.
            switch (ctx.MsgId)
            {
                case SAEJ2735.mapData_msgID: HandleMap(ctx); break;
                case SAEJ2735.spatData_msgID: HandleSpat(ctx); break;
                case SAEJ2735.rsaData_msgID: HandleRsa(ctx, fidFilter); break;
                case SAEJ2735.timData_msgID: HandleTim(ctx, fidFilter); break;

                case SAEJ2735.bsmData_msgID: HandleBsm(ctx); break;
                case SAEJ2735.pvdData_msgID: HandlePvd(ctx); break;

                case SAEJ2735.sdsmData_msgID: HandleSdsm(ctx); break;

                default:
                    // Unsupported / ignored
                    break;
            }
        }

        // 공용 디코드 컨텍스트
        private sealed class DecodedCtx
        {
            /// <summary>
            /// Carries one packet's decode result and metadata to the handlers so the payload is
            /// decoded only once; Reg holds the regional extension object, whose shape differs per
            /// message type.
            /// </summary>
            public long MsgId;
            public object Dec;
            public object Reg;
            public DateTime NowUtc;
            public int HoldMs;
            public int Rseid;
            public int Num;
            public byte[] Payload;
        }

        // ---------------------------
        // Common decode + hash + meta
        // (Decode once per packet)
        // ---------------------------
        private bool TryDecodeCtx(int rseid, int num, byte[] payload, int holdMs, DateTime nowUtc, out DecodedCtx ctx)
        {
            // A message ID of 0 or a null decoded object counts as failure, and any decoding
            // exception is swallowed the same way, so bad payloads are silently ignored.
            ctx = null;

            try
            {
                var msgid = SAEJ2735.Message_Decoding(payload, out var dec, out var reg);
                if (msgid == 0 || dec == null) return false;

                ctx = new DecodedCtx
                {
                    MsgId = msgid,
                    Dec = dec,
                    Reg = reg,
                    NowUtc = nowUtc,
                    HoldMs = holdMs,
                    Rseid = rseid,
                    Num = num,
                    Payload = payload
                };
                return true;
            }
            catch
            {
                ctx = null;
                return false;
            }
        }

        // ---------------------------
        // Message-specific handlers (ctx-based)
        // ---------------------------
        private void HandleMap(DecodedCtx ctx)
        {
            // One payload hash is shared by every intersection in the packet, but each
            // intersection has its own cache key, so a change anywhere in the packet redraws all
            // of them.
            if (!(ctx.Dec is DSRC.MapData map)) return;

            // Payload-based hash (useful for collapsing repeated identical packets)
            uint payloadHash = Fnv1a32(ctx.Payload);

            // ---- L1: intersections ----
            if (map.intersections?.elements != null && map.intersections.elements.Length > 0)
            {
                for (int i = 0; i < map.intersections.elements.Length; i++)
                {
                    var ig = map.intersections.elements[i];
                    if (ig?.id == null) continue;

                    // Example: region 0 and id 1234 give mapId "0_1234" and key "MAP:5:0_1234" for
                    // roadside unit 5; with no region the mapId is "_1234".
                    string mapId = $"{ig.id.region?.mValue}_{ig.id.id.mValue}";
                    string tkey = $"MAP:{ctx.Rseid}:{mapId}";

                    // The callback captures this iteration's mapId, so expiry clears only that
                    // intersection's lanes and speed label.
                    Action clearL1 = () =>
                    {
                        try { _webui?.ClearMAP(mapId); } catch { }
                        try { _webui?.ClearMapSpeedLimit(mapId); } catch { }
                    };

                    UpsertLive(tkey, ctx.NowUtc, clearL1);

                    // MAP does not depend on certain fields, so a draw-cache key based only on payloadHash is sufficient.
                    // (Even if the same MAP continues to arrive, payloadHash is identical, so it won't be redrawn unnecessarily.)

                    if (!ShouldDraw(tkey, payloadHash, ctx.NowUtc, 0))
                        continue;

                    ProcessIntersectionData(ig, ctx.HoldMs);
                }
                // Road segments are only looked at when a packet carries no intersections.
                return;
            }

            // ---- L2/L3: roadSegments ----
            if (map.roadSegments?.elements != null && map.roadSegments.elements.Length > 0)
            {
                for (int i = 0; i < map.roadSegments.elements.Length; i++)
                {
                    var rs = map.roadSegments.elements[i];
                    if (rs?.id == null) continue;

                    string mapId = $"{rs.id.region?.mValue}_{rs.id.id.mValue}";
                    string tkey = $"MAP:{ctx.Rseid}:{mapId}";

                    Action clearRS = () =>
                    {
                        try { _webui?.ClearMAP(mapId); } catch { }
                        try { _webui?.ClearMapSpeedLimit(mapId); } catch { }
                    };

                    UpsertLive(tkey, ctx.NowUtc, clearRS);

                    if (!ShouldDraw(tkey, payloadHash, ctx.NowUtc, 0))
                        continue;

                    ProcessRoadSegmentData(rs, ctx.HoldMs);
                }
            }
        }

        private void HandleSpat(DecodedCtx ctx)
        {
            // A SPaT has no position of its own: each intersection state is drawn on the lanes of
            // the last MAP drawn for the same map id, one icon per ingress lane keyed by lane id.
            if (!(ctx.Dec is DSRC.SPAT spat)) return;
            if (spat.intersections?.elements == null) return;

            uint payloadHash = Fnv1a32(ctx.Payload);

            // Packet time in tenths of a second since the top of the UTC hour, as a TimeMark counts.
            double nowMark = (ctx.NowUtc.Minute * 60 + ctx.NowUtc.Second) * 10 + ctx.NowUtc.Millisecond / 100.0;

            foreach (var st in spat.intersections.elements)
            {
                if (st?.id == null) continue;

                string mapId = $"{st.id.region?.mValue}_{st.id.id.mValue}";
                // Without a drawn MAP of this intersection there is nowhere to place the icons.
                if (!_mapGeometry.TryGetValue(mapId, out var ig)) continue;

                string tkey = $"SPAT:{ctx.Rseid}:{mapId}";

                Action clear = () =>
                {
                    try { _webui?.ClearSPAT(mapId); } catch { }
                };

                UpsertLive(tkey, ctx.NowUtc, clear);

                if (!ShouldDraw(tkey, payloadHash, ctx.NowUtc, 0))
                    continue;

                var laneSet = ig.laneSet.elements;
                var coordLine = SAEJ2735.GetMapCoordline(ig);

                for (int i = 0; i < laneSet.Length; i++)
                {
                    // Ingress lanes as the MAP draws them ("I": bit 128 set, bit 64 not), with
                    // connections and geometry.
                    var dirUse = laneSet[i].laneAttributes.directionalUse.mValue;
                    if ((dirUse[0] & 128) != 128 || (dirUse[0] & 64) == 64) continue;
                    if (laneSet[i].connectsTo?.elements == null || coordLine[i] == null) continue;

                    // AllowedManeuvers: bit 0 (128 of the first byte) is straight ahead, bit 1 (64)
                    // left turn; the first connection allowing each gives its signal group.
                    int leftGroup = 0, straightGroup = 0;
                    foreach (var conn in laneSet[i].connectsTo.elements)
                    {
                        var mv = conn.connectingLane.maneuver?.mValue;
                        if (mv == null || conn.signalGroup == null) continue;
                        if (leftGroup == 0 && (mv[0] & 64) == 64) leftGroup = (int)conn.signalGroup.mValue;
                        if (straightGroup == 0 && (mv[0] & 128) == 128) straightGroup = (int)conn.signalGroup.mValue;
                    }

                    // Colour is the first event's phase state; time is the seconds left to
                    // minEndTime (one decimal), across the top of the hour and 0 once it has just
                    // passed, empty when absent or unknown (36000+).
                    int leftColour = 0, straightColour = 0;
                    string leftTime = "", straightTime = "";
                    foreach (var ms in st.states.elements)
                    {
                        long g = ms.signalGroup.mValue;
                        if (g == 0 || (g != leftGroup && g != straightGroup)) continue;

                        var ev = ms.state_time_speed.elements[0];
                        int colour = ev.eventState.mValue;
                        string time = "";
                        if (ev.timing != null && ev.timing.minEndTime.mValue < 36000)
                        {
                            double left = ev.timing.minEndTime.mValue - nowMark;
                            if (left < -18000) left += 36000; else if (left < 0) left = 0;
                            time = (left / 10.0).ToString("F1", CultureInfo.InvariantCulture);
                        }

                        if (g == leftGroup) { leftColour = colour; leftTime = time; }
                        if (g == straightGroup) { straightColour = colour; straightTime = time; }
                    }

                    _webui?.SetSPAT(mapId, coordLine[i][0].Latitude, coordLine[i][0].Longitude, (int)laneSet[i].laneID.mValue,
                        leftGroup, leftColour, leftTime, straightGroup, straightColour, straightTime);
                }
            }
        }

        private void HandleRsa(DecodedCtx ctx, string fidFilter)
        {
            // Without a furtherInfoID the ID starts as "0", and the FID filter is tested against
            // this bare value before any suffixes are appended.
            if (!(ctx.Dec is DSRC.RoadSideAlert rsa)) return;

            string pid = "0";
            if (rsa.furtherInfoID != null) pid = rsa.furtherInfoID.ToString();

            if (!string.IsNullOrEmpty(fidFilter) && !fidFilter.Equals(pid, StringComparison.OrdinalIgnoreCase))
                return;

            // A Korean regional extension supplies the first detected object's type as the suffix;
            // otherwise the standard event type is used.
            if (ctx.Reg is AddGrpD.RoadSideAlert_KOR roadAlert)
            {
                if (roadAlert.detectedObject?.objects?.elements != null &&
                    roadAlert.detectedObject.objects.elements.Length > 0 &&
                    roadAlert.detectedObject.objects.elements[0].objectType != null)
                {
                    pid = pid + "_" + roadAlert.detectedObject.objects.elements[0].objectType.mValue.ToString();
                }
            }
            else
            {
                pid = pid + "_" + rsa.typeEvent.mValue.ToString();
            }

            // Example: fid "5", object type 3, lat 375665000 and lon 1269780000 give pid
            // "5_3_375665000_1269780000"; an alert that moves gets a new key and marker, and one
            // without a position gives 0 for both.
            pid = pid + "_" + (rsa.position?.lat.mValue ?? 0).ToString();
            pid = pid + "_" + (rsa.position?.long_.mValue ?? 0).ToString();

            string tkey = $"RSA:{ctx.Rseid}:{pid}";
            uint hash = Fnv1a32(ctx.Payload);

            // The lambda captures pid and ctx, so the purge later removes exactly this point for
            // this roadside unit.
            Action clear = () =>
            {
                try { _webui?.ClearRsaPoint(pid, ctx.Rseid); } catch { }
            };

            UpsertLive(tkey, ctx.NowUtc, clear);

            // With interval 0, an identical payload is never redrawn, only kept alive.
            if (!ShouldDraw(tkey, hash, ctx.NowUtc, 0))
                return;


            _webui?.RsaPointSet(rsa, pid, ctx.Rseid, ctx.HoldMs);
        }

        private void HandleTim(DecodedCtx ctx, string fidFilter)
        {
            if (!(ctx.Dec is DSRC.TravelerInformation tim)) return;

            // FID 필터
            try
            {
                // The filter reads the first data frame's msgId as a FurtherInfoID; a frame that
                // holds another choice has no FID, so it passes only when no filter is set.
                var fid = tim.dataFrames.elements[0].msgId.GetElement() as DSRC.FurtherInfoID;
                string fidStr = fid?.ToString();

                if (!string.IsNullOrEmpty(fidFilter) && !fidFilter.Equals(fidStr, StringComparison.OrdinalIgnoreCase))
                    return;
            }
            catch
            {
                return;
            }

            // Keyed by packetID per roadside unit, so a new packet ID is a separate point and the
            // old one remains until its TTL runs out. A TIM without a packet ID is keyed "0".
            string pid = tim.packetID?.ToString() ?? "0";
            string tkey = $"TIM:{ctx.Rseid}:{pid}";

            Action clear = () =>
            {
                try { _webui?.ClearTimPoint(pid, ctx.Rseid); } catch { }
            };

            UpsertLive(tkey, ctx.NowUtc, clear);

            uint hash = Fnv1a32(ctx.Payload);

            if (!ShouldDraw(tkey, hash, ctx.NowUtc, 0))
                return;

            _webui?.TimPointSet(tim, pid, ctx.Rseid, ctx.Payload, ctx.HoldMs);
        }

        private void HandleBsm(DecodedCtx ctx)
        {
            // Builds the marker inputs, updates the focus, then draws only if the position or
            // attribute signature changed or the 200 ms interval passed.
            if (!(ctx.Dec is DSRC.BasicSafetyMessage BSM)) return;

            string bsmid = BSM.coreData.id.ToString();

            // Coordinates arrive in units of 1e-7 degrees; example 375665000 becomes 37.5665.
            double my_lat = BSM.coreData.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
            double my_lon = BSM.coreData.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;


            int vehtype = 20; // SAE values are 1~17, so the default is 20.
            string events = "0";
            int lightsUse = 0;
            int responderTypeOrVehicleType = 0;

            GeoCoordinate path_disp_pos = new GeoCoordinate { Latitude = my_lat, Longitude = my_lon };
            List<GeoCoordinate> lstBSMPath = new List<GeoCoordinate>();

            // Extensions are scanned in order; if the same kind appears twice, the later one
            // overwrites the earlier values.
            if (ctx.Reg is List<object> reg)
            {
                foreach (var ext in reg)
                {
                    switch (ext)
                    {
                        case DSRC.VehicleSafetyExtensions vehSft:
                            {
                                if (vehSft.events != null) events = vehSft.events.ToHexString();

                                if (vehSft.pathHistory?.crumbData != null)
                                {
                                    var points = vehSft.pathHistory.crumbData.elements;

                                    for (int i = 0; i < (points?.Length ?? 0); i++)
                                    {
                                        var p = points[i];
                                        // Each crumb position is the current position plus its
                                        // offset, kept in the same 1e-7 degree units until the
                                        // final division.
                                        GeoCoordinate coordinate = new GeoCoordinate
                                        {
                                            Latitude = (BSM.coreData.lat.mValue + p.latOffset.mValue) / (double)Util.COORDINATE_MULTIPLIER,
                                            Longitude = (BSM.coreData.long_.mValue + p.lonOffset.mValue) / (double)Util.COORDINATE_MULTIPLIER
                                        };
                                        lstBSMPath.Add(coordinate);
                                    }
                                }
                            }
                            break;

                        case DSRC.SpecialVehicleExtensions svEvents:
                            {
                                if (svEvents.vehicleAlerts != null)
                                    lightsUse = svEvents.vehicleAlerts.lightsUse.mValue;
                            }
                            break;

                        case DSRC.SupplementalVehicleExtensions suppEvents:
                            {
                                // Only one class value is kept, preferring vehicleType, then
                                // responseEquip, then responderType.
                                if (suppEvents.classDetails != null)
                                {
                                    if (suppEvents.classDetails.vehicleType != null)
                                        responderTypeOrVehicleType = (int)suppEvents.classDetails.vehicleType.mValue;
                                    else if (suppEvents.classDetails.responseEquip != null)
                                        responderTypeOrVehicleType = (int)suppEvents.classDetails.responseEquip.mValue;
                                    else if (suppEvents.classDetails.responderType != null)
                                        responderTypeOrVehicleType = (int)suppEvents.classDetails.responderType.mValue;
                                }
                            }
                            break;
                    }
                }
            }

            // =========================
            // Focus BSM (ID change + different vehicle fallback)
            // =========================
            var vehSize = ExtractVehSize(BSM);

            // The focus logic only updates focus fields; it never blocks drawing, so every BSM
            // still goes on to the draw path.
            if (!string.IsNullOrEmpty(_focusBsmId))
            {
                // 1) focused BSM directly update
                if (string.Equals(bsmid, _focusBsmId, StringComparison.OrdinalIgnoreCase))
                {
                    // (Optional) update in case the size is missing
                    if (_focusVehSize == null && vehSize != null)
                        _focusVehSize = vehSize;

                    // Recording position and time here is what makes a later reacquire possible.
                    _focusLastPos = new GeoCoordinate { Latitude = my_lat, Longitude = my_lon };
                    _focusLastSeenUtc = ctx.NowUtc;
                }
                else
                {
                    // 2) If the ID is different, check if it's the same vehicle
                    bool sizeOk = true;
                    // When the focused vehicle's size is unknown, the size check is skipped; when
                    // it is known, the candidate must report the exact same width and length.
                    if (_focusVehSize != null)
                    {
                        if (vehSize == null)
                            sizeOk = false; // Focus is a size vehicle, but unable to check now → reject switching
                        else
                            sizeOk = _focusVehSize.EqualsTo(vehSize);
                    }

                    // Example: focused vehicle last seen at t=0; a candidate at t=1000 ms passes,
                    // one at t=1600 ms fails.
                    bool aliveOk = (_focusLastPos != null) && ((ctx.NowUtc - _focusLastSeenUtc).TotalMilliseconds <= FOCUS_REACQUIRE_MAX_AGE_MS);

                    if (sizeOk && aliveOk)
                    {
                        // Example: same size, seen 1000 ms later and 8 m away, so the focus
                        // switches to the new ID; at 20 m it would not.
                        double d = DistanceMeters(_focusLastPos, new GeoCoordinate { Latitude = my_lat, Longitude = my_lon });
                        if (d <= FOCUS_REACQUIRE_MAX_DIST_M)
                        {
                            // ID replacement: update _focusBsmId
                            _focusBsmId = bsmid;
                            if (vehSize != null) _focusVehSize = vehSize;
                            _focusLastPos = new GeoCoordinate { Latitude = my_lat, Longitude = my_lon };
                            _focusLastSeenUtc = ctx.NowUtc;
                        }
                    }
                }
            }

            // keep the last live BSM id
            string tkey = $"BSM:{bsmid}";

            // Removal clears both the vehicle marker and its path trail under the same ID.
            Action clear = () =>
            {
                try { _webui?.ClearOBJ(bsmid); } catch { }
                try { _webui?.ClearPathHistory(bsmid); } catch { }
            };

            UpsertLive(tkey, ctx.NowUtc, clear);

            // Signature of position (1e-6 deg) and vehicle attributes:
            // a position move or attribute change yields a new hash.
            int sigLatE6 = (int)Math.Round(my_lat * 1e6);
            int sigLonE6 = (int)Math.Round(my_lon * 1e6);
            // Example: latitude 37.5665123 becomes 37566512, so a move of about 0.1 m or more
            // changes the hash.
            unchecked
            {
                uint bsmHash = 2166136261u;
                bsmHash = Mix(bsmHash, sigLatE6);
                bsmHash = Mix(bsmHash, sigLonE6);
                bsmHash = Mix(bsmHash, responderTypeOrVehicleType);
                bsmHash = Mix(bsmHash, lightsUse);
                bsmHash = Mix(bsmHash, events != null ? events.GetHashCode() : 0);
                // Size folds into one int, e.g. 200 x 450 cm gives 20000450; an attribute change
                // alone is enough to force a redraw.
                bsmHash = Mix(bsmHash, vehSize != null ? (vehSize.Width * 100000 + vehSize.Length) : 0);

                // A rejected draw still leaves the item alive, because UpsertLive already ran
                // above.
                if (!ShouldDraw(tkey, bsmHash, ctx.NowUtc, BSM_DRAW_INTERVAL_MS))
                    return;
            }



            // vehtype is always the fixed default here; the class value from the supplemental
            // extension goes in the third argument.
            _webui?.SetOBJ(bsmid, "obu", responderTypeOrVehicleType, vehtype,
                my_lat, my_lon, 0, events, lightsUse);

            // The trail is redrawn together with the marker and is anchored at the current
            // position.
            _webui?.BsmPathHistorySet(bsmid, path_disp_pos, lstBSMPath, 10);
        }

        private void HandlePvd(DecodedCtx ctx)
        {
            // PVD points are never added to _live or the draw cache, so TTL purges never remove
            // them; ClearAll does.
            if (!(ctx.Dec is DSRC.ProbeVehicleData pvd)) return;

            // If you want to make sure you draw only PVDs containing certain FIDs, that logic is better placed in the caller (the handler).
            // This function is the drawing/calculation core,
            // so in principle it will always be drawn when a PVD comes in.

            // ID extraction
            string probeId = "unknown";
            // Only choice 1 of probeID.id is read as a temporary ID; any other choice leaves
            // "unknown".
            if (pvd.probeID?.id != null && pvd.probeID.id.ChoiceID == DSRC.VehicleID._ENTITYID)
                probeId = ((DSRC.TemporaryID)pvd.probeID.id.GetElement()).ToString();

            // When focusing: skip PVDs with a different probeId
            if (!string.IsNullOrEmpty(_focusBsmId))
            {
                // While a focus is set, only PVDs whose probe ID equals the focused BSM ID,
                // ignoring case, are drawn; "unknown" never matches a set focus.
                if (!string.Equals(probeId, _focusBsmId, StringComparison.OrdinalIgnoreCase))
                    return;

                // same probeId: continue (focus maintained)
            }



            // The marker position is the PVD start vector in 1e-7 degree units.
            double lat = pvd.startVector.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
            double lon = pvd.startVector.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;

            // Without the Korean regional extension or any sent-message entries there is nothing
            // to show, so no marker is drawn.
            if (!(ctx.Reg is AddGrpD.ProbeVehicleData_KOR probeData)) return;
            if (probeData.msgLogs?.sndMsgs == null) return;

            var msgs = probeData.msgLogs.sndMsgs.elements;
            if (msgs == null || msgs.Length == 0) return;

            // fid is only used for the popup display; drawing is true if there are 1+ messages
            StringBuilder sbFidOn = new StringBuilder();
            StringBuilder sbFidOff = new StringBuilder();

            bool hasOn = false;
            bool hasOff = false;

            // Each logged message is sorted into the ON or OFF group by its display state; a
            // missing display location counts as OFF.
            for (int i1 = 0; i1 < msgs.Length; i1++)
            {
                var elem = msgs[i1];

                string msgDisplayState = "OFF";
                if (elem.msgDisplayLocation != null)
                    msgDisplayState = CITSService.GetDisplayStateFromMsgLocation((int)elem.msgDisplayLocation.mValue);

                // Each popup line joins packet number, FID, type, optional event and location,
                // state and service name with underscores, e.g. "12_5_1_ON_..." when event and
                // location are absent.
                StringBuilder sb = new StringBuilder();
                sb.Append(ctx.Num).Append("_")
                  .Append(elem.furtherInfoID).Append("_")
                  .Append(elem.msgType);

                if (elem.msgEvent != null) sb.Append("_").Append(elem.msgEvent);
                if (elem.msgDisplayLocation != null) sb.Append("_").Append(elem.msgDisplayLocation);

                sb.Append("_").Append(msgDisplayState)
                  .Append("_").Append(CITSService.GetServiceNameByFid(elem.furtherInfoID.ToString()));

                if (string.Equals(msgDisplayState, "ON", StringComparison.OrdinalIgnoreCase))
                {
                    hasOn = true;
                    sbFidOn.AppendLine(sb.ToString());
                }
                else
                {
                    hasOff = true;
                    sbFidOff.AppendLine(sb.ToString());
                }
            }

            // TrimEnd drops the trailing newline left by AppendLine.
            string fidOn = sbFidOn.ToString().TrimEnd();
            string fidOff = sbFidOff.ToString().TrimEnd();

            // Final IDs (marker prefix "PVD_")
            string logid = $"PVD_{probeId}P{lat}_{lon}";

            // 좌우 2개 출력: ON은 오른쪽, OFF는 왼쪽
            if (hasOn && hasOff)
            {
                // 오른쪽(ON) / 왼쪽(OFF) 표시: lon을 동일 기준으로 ±오프셋(초소량)
                const double LON_OFFSET = 0.00002; // 약 2m (대략값)

                // Example: lon 127.0 gives 127.00002 for ON and 126.99998 for OFF, so both markers
                // are visible side by side.
                double lonRight = lon + LON_OFFSET; // ON
                double lonLeft = lon - LON_OFFSET; // OFF

                _webui?.SetSVlogPoint($"{logid}_ON", lat, lonRight, "#1E90FF", fidOn); // 파랑
                _webui?.SetSVlogPoint($"{logid}_OFF", lat, lonLeft, "#DA70D6", fidOff); // 보라
            }
            else if (hasOn)
            {
                // With only one group, the marker sits at the exact position with no offset.
                _webui?.SetSVlogPoint($"{logid}_ON", lat, lon, "#1E90FF", fidOn); // 파랑
            }
            else if (hasOff)
            {
                _webui?.SetSVlogPoint($"{logid}_OFF", lat, lon, "#DA70D6", fidOff); // 보라
            }
        }

        private void HandleSdsm(DecodedCtx ctx)
        {
            if (!(ctx.Dec is DSRC.SensorDataSharingMessage sdsm)) return;

            string sdsmid = sdsm.sourceID.ToString();
            // Keyed by source ID only, so one source keeps a single live entry no matter how many
            // objects it reports.
            string tkey = $"SDSM:{sdsmid}";
            uint hash = Fnv1a32(ctx.Payload);

            UpsertLive(tkey, ctx.NowUtc, () =>
            {
                // Expiry of any one source's key removes every SDSM object from the map, not just
                // that source's.
                try { _webui?.ClearSdsmObjAll(); } catch { }
            });

            // draw-safety guard
            if (!ShouldDraw(tkey, hash, ctx.NowUtc, BSM_PURGE_THROTTLE_MS))
                return;


            // The draw cache is updated before this null check, so a packet with no reference
            // position or objects still counts as drawn for its hash.
            if (sdsm.refPos == null || sdsm.objects == null || sdsm.objects.elements == null)
                return;

            double refLat = sdsm.refPos.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
            double refLon = sdsm.refPos.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;

            var rp = new WGS84Coord(refLat, refLon);
            var lstSdsmObjs = new List<SAEJ2735.SdsmObj>();

            foreach (var objData in sdsm.objects.elements)
            {
                // Offset: 0.1 m units -> m
                double offsetX = objData.detObjCommon.posoffset.offsetX.mValue / 10.0;
                // Offsets are in 0.1 m units; example 125 becomes 12.5 m.
                double offsetY = objData.detObjCommon.posoffset.offsetY.mValue / 10.0;

                // The object position is the reference point moved by the X and Y offsets in
                // meters.
                WGS84Coord ro = Coordinate.AddXYDistance(rp, offsetX, offsetY);

                double lat = ro.Latitude;
                double lng = ro.Longitude;

                int type = (int)objData.detObjCommon.objType.mValue;

                double headingDeg = Util.Convert_saeHeadingToHeading((int)objData.detObjCommon.heading.mValue);
                int speedKmh = Util.Convert_saeSpdToSpd((int)objData.detObjCommon.speed.mValue);

                // Object keys combine source and object ID, e.g. "7:3", so equal object IDs from
                // different sources stay apart.
                string key = $"{sdsmid}:{objData.detObjCommon.objectID.mValue}";

                int w = 0, l = 0;
                // Size is read only for choice 1 of the optional data, handled as detected-vehicle
                // data; every other case reports 0 x 0.
                if (objData.detObjOptData != null && objData.detObjOptData.ChoiceID == DSRC.DetectedObjectOptionalData._DETVEH)
                {
                    var vehScaleData = (DSRC.DetectedVehicleData)objData.detObjOptData.GetElement();
                    if (vehScaleData.size != null)
                    {
                        w = (int)vehScaleData.size.width.mValue;
                        l = (int)vehScaleData.size.length.mValue;
                    }
                }

                // Each object carries its own timestamp and a 2000 ms TTL for the web side, apart
                // from the TTL applied to the SDSM key here.
                lstSdsmObjs.Add(new SAEJ2735.SdsmObj
                {
                    key = key,
                    objectId = (int)objData.detObjCommon.objectID.mValue,
                    type = type,
                    lat = lat,
                    lng = lng,
                    width = w,
                    length = l,
                    headingDeg = headingDeg,
                    speedMps = speedKmh,
                    updatedAt = ctx.NowUtc.ToString("o"),
                    ttlMs = 2000
                });
            }

            // An empty object list sends nothing, leaving the previous objects on the map.
            if (lstSdsmObjs.Count > 0)
            {
                var sdsmObjs = new SAEJ2735.SdsmObjs { Id = sdsmid, objects = lstSdsmObjs };
                _webui?.SetSdsmObj(sdsmObjs);
            }
        }


        // ---------------------------
        // Individual map processing functions
        // ---------------------------
        private void ProcessIntersectionData(DSRC.IntersectionGeometry ig, int holdMs)
        {
            // Builds per-lane arrays indexed like laneSet, draws each lane, then draws connector
            // lines between lane entry points in a second pass that needs every lane's entry point
            // first.
            string mapId = $"{ig.id.region?.mValue}_{ig.id.id.mValue}";
            _mapGeometry[mapId] = ig;

            double refLat = ig.refPoint.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
            double refLon = ig.refPoint.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;
            var refPoint = new WGS84Coord(refLat, refLon);

            var laneSet = ig.laneSet.elements;

            // All arrays share one index per lane, so position i always refers to laneSet[i].
            long[] laneIds = new long[laneSet.Length];
            string[] laneNames = new string[laneSet.Length];
            string[] laneTypes = new string[laneSet.Length];
            string[] connLaneIds = new string[laneSet.Length];
            string[] signalGroups = new string[laneSet.Length];

            WGS84Coord[] entryPoints = new WGS84Coord[laneSet.Length];
            DSRC.Connection[][] connections = new DSRC.Connection[laneSet.Length][];

            // coordLine is read by the same index i as laneSet when each lane is drawn.
            var coordLine = SAEJ2735.GetMapCoordline(ig);

            // ---- Speed limits (per-intersection label) ----
            // Uses the first entry.
            if (ig.speedLimits != null && ig.speedLimits.elements != null && ig.speedLimits.elements.Length > 0)
            {
                // Take only when the speed limit value is greater than 0
                if (ig.speedLimits.elements[0] != null && ig.speedLimits.elements[0].speed.mValue > 0)
                {
                    // Only the first speed-limit entry is drawn, as a single label at the
                    // intersection reference point.
                    int spd = Util.Convert_saeSpdToSpd((int)ig.speedLimits.elements[0].speed.mValue);

                    _webui?.SetMapSpeedLimit(mapId, refPoint, spd);
                }
            }

            for (int i = 0; i < laneSet.Length; i++)
            {
                long laneId = laneSet[i].laneID.mValue;
                laneIds[i] = laneId;
                laneNames[i] =
                    (laneSet[i].name != null && !string.IsNullOrEmpty(laneSet[i].name.mValue))
                    ? laneSet[i].name.mValue
                    : "0";

                var dirUse = laneSet[i].laneAttributes.directionalUse.mValue;

                // Bit 128 of the first byte marks ingress and bit 64 marks egress; when both are
                // set the later check wins and the lane is "E".
                if ((dirUse[0] & 128) == 128) laneTypes[i] = "I"; // Ingress
                if ((dirUse[0] & 64) == 64) laneTypes[i] = "E"; // Egress

                connLaneIds[i] = "";
                signalGroups[i] = "";

                DSRC.Connection[] connectsTo = null;
                if (laneSet[i].connectsTo != null)
                {
                    connectsTo = laneSet[i].connectsTo.elements;

                    for (int j = 0; j < laneSet[i].connectsTo.elements.Length; j++)
                    {
                        DSRC.Connection conn = laneSet[i].connectsTo.elements[j];
                        // Connecting lane numbers and signal groups accumulate as comma-separated
                        // lists, e.g. "3, 7".
                        connLaneIds[i] =
                            string.IsNullOrEmpty(connLaneIds[i])
                            ? conn.connectingLane.lane.ToString()
                            : connLaneIds[i] + ", " + conn.connectingLane.lane.ToString();

                        if (conn.signalGroup != null)
                        {
                            signalGroups[i] =
                                string.IsNullOrEmpty(signalGroups[i])
                                ? conn.signalGroup.mValue.ToString()
                                : signalGroups[i] + ", " + conn.signalGroup.mValue.ToString();
                        }
                    }
                }

                connections[i] = connectsTo;

                // NodeXY → coordinates (delta sum)
                if (laneSet[i].nodeList.ChoiceID == DSRC.NodeListXY._NODES)
                {
                    // Node offsets chain: the first node is relative to the reference point and
                    // each later node to the previous one; only the first node is kept, as the
                    // lane's entry point.
                    var nodes = ((DSRC.NodeSetXY)laneSet[i].nodeList.GetElement()).elements;
                    var laneLine = new WGS84Coord[nodes.Length];

                    for (int j = 0; j < nodes.Length; j++)
                    {
                        if (j == 0)
                        {
                            laneLine[j] = Coordinate.ProcessNodeCoordinates(nodes[j], refPoint);
                            entryPoints[i] = laneLine[j];
                        }
                        else
                        {
                            laneLine[j] = Coordinate.ProcessNodeCoordinates(nodes[j], laneLine[j - 1]);
                        }
                    }
                }

                // The lane geometry passed to the web view comes from coordLine, not from the
                // chained nodes above.
                _webui?.SetMAP(
                    mapId,
                    laneId.ToString(),
                    laneNames[i],
                    laneTypes[i],
                    coordLine[i],
                    connLaneIds[i],
                    signalGroups[i],
                    holdMs
                );
            }

            // Runs only after the first loop so every lane's entry point is known before
            // connectors look them up.
            for (int i = 0; i < laneSet.Length; i++)
            {
                long laneId = laneIds[i];

                if (connections[i] != null)
                {
                    for (int j = 0; j < connections[i].Length; j++)
                    {
                        long connLaneId = connections[i][j].connectingLane.lane.mValue;
                        WGS84Coord[] connLanePoints = new WGS84Coord[2];
                        connLanePoints[0] = entryPoints[i];

                        // The first lane whose ID matches the connecting lane supplies the end
                        // point of the two-point line.
                        for (int k = 0; k < laneSet.Length; k++)
                        {
                            if (laneIds[k] == connLaneId)
                            {
                                connLanePoints[1] = entryPoints[k];
                                break;
                            }
                        }

                        // Connector IDs join both lane IDs, e.g. "3-7", so each lane pair has one
                        // line per intersection.
                        _webui?.SetMAPConnLane(mapId, laneId.ToString() + "-" + connLaneId.ToString(), connLanePoints);
                    }
                }
            }
        }

        private void ProcessRoadSegmentData(DSRC.RoadSegment roadSegment, int holdMs)
        {
            // Same lane pipeline as intersections but without speed limits or connector lines.
            string mapId = $"{roadSegment.id.region?.mValue}_{roadSegment.id.id.mValue}";

            double refLat = roadSegment.refPoint.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
            double refLon = roadSegment.refPoint.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;
            var refPoint = new WGS84Coord(refLat, refLon);

            var roadLaneSet = roadSegment.roadLaneSet.elements;

            long[] laneIds = new long[roadLaneSet.Length];
            string[] laneNames = new string[roadLaneSet.Length];
            string[] laneTypes = new string[roadLaneSet.Length];
            string[] connLaneIds = new string[roadLaneSet.Length];
            string[] signalGroups = new string[roadLaneSet.Length];

            WGS84Coord[] entryPoints = new WGS84Coord[roadLaneSet.Length];
            DSRC.Connection[][] connections = new DSRC.Connection[roadLaneSet.Length][];

            var coordLine = SAEJ2735.GetMapCoordline(roadSegment);

            for (int i = 0; i < roadLaneSet.Length; i++)
            {
                long laneId = roadLaneSet[i].laneID.mValue;
                laneIds[i] = laneId;

                laneNames[i] =
                    (roadLaneSet[i].name != null && !string.IsNullOrEmpty(roadLaneSet[i].name.mValue))
                    ? roadLaneSet[i].name.mValue
                    : "0";

                var dirUse = roadLaneSet[i].laneAttributes.directionalUse.mValue;
                if ((dirUse[0] & 128) == 128) laneTypes[i] = "I";
                if ((dirUse[0] & 64) == 64) laneTypes[i] = "E";

                // Road segment lanes store no connections, so the connecting-lane and signal-group
                // arrays stay unset here.
                connections[i] = null;

                if (roadLaneSet[i].nodeList.ChoiceID == DSRC.NodeListXY._NODES)
                {
                    var nodes = ((DSRC.NodeSetXY)roadLaneSet[i].nodeList.GetElement()).elements;
                    var laneLine = new WGS84Coord[nodes.Length];

                    for (int j = 0; j < nodes.Length; j++)
                    {
                        if (j == 0)
                        {
                            laneLine[j] = Coordinate.ProcessNodeCoordinates(nodes[j], refPoint);
                            entryPoints[i] = laneLine[j];
                        }
                        else
                        {
                            laneLine[j] = Coordinate.ProcessNodeCoordinates(nodes[j], laneLine[j - 1]);
                        }
                    }
                }

                // Lanes with no computed geometry are skipped.
                if (coordLine[i] != null)
                {
                    _webui?.SetMAP(
                        mapId,
                        laneId.ToString(),
                        laneNames[i],
                        laneTypes[i],
                        coordLine[i],
                        connLaneIds[i],
                        signalGroups[i],
                        holdMs
                    );
                }
            }
        }


        /// <summary>
        /// A class rather than a struct, so UpsertLive can update LastSeenUtc and Clear on the
        /// stored instance directly.
        /// </summary>
        private sealed class Tracked
        {
            public DateTime LastSeenUtc { get; set; }
            public Action Clear { get; set; }
        }

        /// <summary>
        /// Also a class, so ShouldDraw's changes to Hash and LastDrawUtc go straight into the
        /// cached entry.
        /// </summary>
        private sealed class DrawCacheEntry
        {
            public uint Hash;
            public DateTime LastDrawUtc;
        }


        /// <summary>
        /// Widths and lengths in centimeters, used to confirm that a vehicle with a new ID is the
        /// same vehicle.
        /// </summary>
        private sealed class VehSizeKey
        {
            public int Width;   // cm
            public int Length;  // cm

            /// <summary>
            /// Exact integer match on both dimensions; a null argument never matches.
            /// </summary>
            public bool EqualsTo(VehSizeKey other)
            {
                if (other == null) return false;
                return Width == other.Width && Length == other.Length;
            }

            public override string ToString() => $"{Width}x{Length}";
        }
    }
}

/*
 * Drives an offline web map page hosted in a WPF WebView2 control by turning decoded road-traffic
 * messages into JavaScript function calls. The constructor finds the map HTML file and starts
 * asynchronous browser initialization and navigation. Every public method then builds a script
 * string and hands it to ExecScript, which moves the call onto the control's dispatcher and drops
 * it while the browser core is not ready. Numbers are written with the invariant culture and
 * strings are escaped as JSON literals, so each value lands in the script as a valid JavaScript
 * token. The TIM and RSA methods walk decoded ASN.1 structures to choose a sign code and position,
 * and the clear methods rebuild the same ids that the set methods create.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using ITIS;
using DSRC;
using Com.Objsys.Asn1.Runtime;
using Newtonsoft.Json;
using static PCAPView.WebUI;
using System.Windows.Controls;
using static PCAPView.SAEJ2735;
using System.Net.Http;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

namespace PCAPView
{
    public class WebUI
    {
        /// <summary>
        /// Set in the constructor even when the map file is not found, so every later call still
        /// reaches ExecScript and is discarded there because CoreWebView2 stays null.
        /// </summary>
        public WebView2? WebView_handler;

        /// <summary>
        /// Tries the map folder under the working directory first, then the folder above the first
        /// "\bin\" segment, which covers runs started from a build output folder; if neither holds
        /// the page, it shows an error and never initializes the browser.
        /// </summary>
        public WebUI(WebView2 webView)
        {
            WebView_handler = webView;

            // html 파일 경로를 찾는다.
            string currentPath = Environment.CurrentDirectory;

            // **map 폴더 경로 찾기**
            string mapFilePath = "";
            string mapPath = Path.Combine(currentPath, "map", "openlayers643_pcap.html");
            if (File.Exists(mapPath))
            {
                mapFilePath = mapPath;  // currentPath에 map 폴더가 있으면 그 경로 사용
            }
            else
            {
                // **"\bin\" 앞부분 경로 찾기**
                int binIndex = currentPath.IndexOf(@"\bin\", StringComparison.OrdinalIgnoreCase);
                // Example: a working directory of ...\PCAPView\bin\Debug\ gives a project root of
                // ...\PCAPView, so the page is looked up in ...\PCAPView\map\. The match ignores
                // case, and only the first "\bin\" in the path is used.
                if (binIndex != -1)
                {
                    string projectRoot = currentPath.Substring(0, binIndex); // "\bin\" 앞부분 경로 찾기
                    string newMapPath = Path.Combine(projectRoot, "map", "openlayers643_pcap.html");
                    if (File.Exists(newMapPath))
                    {
                        mapFilePath = newMapPath;  // "\bin\" 앞부분에서 찾은 경로 사용
                    }
                }
            }

            // An empty path here means both lookups failed.
            if (string.IsNullOrEmpty(mapFilePath))
            {
                MessageBox.Show("OffMap Error!!");
                return;  // map 폴더 찾기에 실패하면 중단
            }

            // WebView 초기화 및 HTML 로드
            InitializeWebView(mapFilePath);
        }

        /// <summary>
        /// Declared async void, so the constructor returns before the browser is ready; scripts
        /// sent in the meantime are dropped by the CoreWebView2 null check in ExecScript. Failures
        /// are only written to the error log.
        /// </summary>
        private async void InitializeWebView(String filePath)
        {
            try
            {
                // WebView_handler 확인
                if (WebView_handler == null)
                {
                    return;
                }

                // Null arguments select the default browser runtime, the default user data folder
                // and default options.
                CoreWebView2Environment env = await CoreWebView2Environment.CreateAsync(null, null, null);

                // CoreWebView2Environment 초기화
                await WebView_handler.EnsureCoreWebView2Async(env);

                WebView_handler.CoreWebView2.Navigate("file:///" + filePath.Replace(@"\", "/"));
            }
            catch (Exception ex)
            {
                Util.Save_ErrorLogFile("InitializeWebView:" + ex);
            }
        }

        // ---------------- 스크립트 실행 헬퍼 ----------------
        private void RunOnUi(Action action)
        {
            if (WebView_handler == null)
            {
                return;
            }

            var dispatcher = WebView_handler.Dispatcher;
            if (dispatcher == null)
            {
                return;
            }

            // On the UI thread the action runs at once; from any other thread, such as a capture
            // thread, it is queued with BeginInvoke and the caller returns without waiting for the
            // script to run.
            if (dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.BeginInvoke(action);
            }
        }

        /// <summary>
        /// The catch only sees exceptions raised while scheduling; an exception inside a queued
        /// action is thrown later on the dispatcher, not here. The script's result is never awaited
        /// or read.
        /// </summary>
        private void ExecScript(string script)
        {
            try
            {
                RunOnUi(() =>
                {
                    // Checked inside the UI action because CoreWebView2 is null until
                    // EnsureCoreWebView2Async has finished.
                    if (WebView_handler?.CoreWebView2 == null)
                    {
                        return;
                    }

                    WebView_handler.ExecuteScriptAsync(script);
                });
            }
            catch (Exception ex)
            {
                Util.Save_ErrorLogFile("ExecScript:" + ex);
            }
        }

        // 문자열 이스케이프 유틸
        private static string JsStr(string s)
        {
            // Serializing a string yields a double-quoted literal with quotes, backslashes and
            // control characters escaped, so ids and text cannot break the surrounding script; a
            // null string becomes the bare token null.
            return JsonConvert.SerializeObject(s);
        }

        /// <summary>
        /// 맵 상에서 보여줄 위치 (중심 위치)
        /// </summary>
        /// <param name="lat">latitude</param>
        /// <param name="lon">longtitude</param>

        public void SetCenter(double lat, double lon)
        {
            // Invariant culture keeps "." as the decimal separator; a comma-decimal culture would
            // write 37,5, which JavaScript reads as two arguments.
            string latText = lat.ToString(CultureInfo.InvariantCulture);
            string lonText = lon.ToString(CultureInfo.InvariantCulture);
            // The page function takes longitude first, so the arguments are swapped relative to
            // this method's parameters.
            ExecScript($@"setCenter({lonText}, {latText});");
        }

        /// <summary>
        /// 맵 상에서 시작 화면을 어느정도 크기로 보여줄지 결정
        /// </summary>
        public void SetZoom(int zoom)
        {
            ExecScript($@"setZoom({zoom});");
        }

        /// <summary>
        /// 맵상에서 차량에 대한 Icon을 clear하는 함수 (id에 해당되는 것만...)
        /// </summary>
        public void ClearOBJ(string id)
        {
            ExecScript($@"clearOBJPoint({JsStr(id)});");
        }

        /// <summary>
        /// 맵상에서 차량에 대한 Icon을 Clear하는 명령
        /// </summary>
        public void ClearOBJAll()
        {
            ExecScript($@"clearAllOBJPoints();");
        }

        /// <summary>
        /// 맵상에서 차량을 보여줄때 그림의 Icon은 이벤트의 이름으로만 결정된다....
        /// 이벤트 이름을 보기좋게 잘 바꿔서 전달할 것...
        /// </summary>
        public void SetOBJ(string id, string device, int objtype, int msgtype, double lat, double lon, double rot, string evt, int lightBarInUse)
        {
            try
            {
                // The message type number picks the icon family: 20 gives "bsm", 26 gives "pvd",
                // 32 gives "psm", and any other value gives "unknown".
                string type = "unknown";
                if (msgtype == bsmData_msgID)
                {
                    type = "bsm";
                }
                else if (msgtype == pvdData_msgID)
                {
                    type = "pvd";
                }
                else if (msgtype == psmData_msgID)
                {
                    type = "psm";
                }

                string script = $@"setOBJPoint({JsStr(id)}, {JsStr(device)}, {objtype}, {JsStr(type)}, {lat.ToString(CultureInfo.InvariantCulture)}, {lon.ToString(CultureInfo.InvariantCulture)}, {rot.ToString(CultureInfo.InvariantCulture)}, {JsStr(evt)}, {lightBarInUse});";
                ExecScript(script);
            }
            catch (Exception ex)
            {
                Util.Save_ErrorLogFile("SetOBJ:" + ex);
            }
        }

        /// <summary>
        /// 맵 상의 차량에 대한 BSM Path history에 대한 clear...
        /// </summary>
        public void ClearPathHistoryAll()
        {
            ExecScript($@"clearAllPathHistory();");
        }

        public void ClearPathHistory(string id)
        {
            ExecScript($@"clearPathHistory({JsStr(id)});");
        }

        /// <summary>
        /// 맵 상에서 차량에 대한 Path History (과속, 급정거 포함)
        /// </summary>
        public void BsmPathHistorySet(string id, GeoCoordinate obu, List<GeoCoordinate> pathHistoryList, int width)
        {
            try
            {
                // The result is discarded; the call only makes a non-hexadecimal id, or one longer
                // than eight hex digits, throw, so the catch below logs it and nothing is drawn.
                Convert.ToInt32(id, 16);

                // A null list is treated as empty and so falls through to the clear branch.
                if (pathHistoryList == null)
                {
                    pathHistoryList = new List<GeoCoordinate>();
                }

                // A path needs at least two points to form a line; with zero or one point, any
                // existing path for this id is removed instead.
                if (pathHistoryList.Count > 1)
                {
                    // Both values are serialized to JSON and then escaped again by JsStr, so the
                    // page receives JSON text inside string arguments, not objects.
                    string latLonObj = JsonConvert.SerializeObject(obu);
                    string latLonText = JsonConvert.SerializeObject(pathHistoryList);

                    string script = $@"setPathHistory({JsStr(id)}, {JsStr(latLonObj)}, {JsStr(latLonText)}, {width});";
                    ExecScript(script);
                }
                else
                {
                    string script = $@"clearPathHistory({JsStr(id)});";
                    ExecScript(script);
                }
            }
            catch (Exception ex)
            {
                Util.Save_ErrorLogFile("BsmPathHistorySet:" + ex);
                Console.WriteLine("BsmPathHistorySet:" + ex);
            }
        }

        /// <summary>
        /// 신호등에 대한 정보 (SPaT)의 Icon에 대한 Clear
        /// </summary>
        public void ClearSPAT(string id)
        {
            ExecScript($@"clearSPATPoint({JsStr(id)});");
        }

        /// <summary>
        /// SPaT 방향에 해당되는 Icon만을 Clear (dir = 0, 1, 2)
        /// </summary>
        public void ClearEachSPAT(string id, int dir)
        {
            // Reuses the single-point clear function with the direction as a second, string
            // argument, e.g. dir 1 is sent as "1".
            ExecScript($@"clearSPATPoint({JsStr(id)}, {JsStr(dir.ToString())});");
        }

        public void SpatAllClear()
        {
            ExecScript($@"clearAllSPATPoint();");
        }

        public void Set3SPAT(string id, double lat, double lon, int dir, int signalGroupid, int lefcolor, string leftime, int strcolor, string strtime, int l_state)
        {
            string script = $@"set3SPATPoint({JsStr(id)}, {lat.ToString(CultureInfo.InvariantCulture)}, {lon.ToString(CultureInfo.InvariantCulture)}, {dir}, {signalGroupid}, {lefcolor}, {JsStr(leftime)}, {strcolor}, {JsStr(strtime)}, {l_state});";
            ExecScript(script);
        }

        /// <summary>
        /// SPaT정보에 대한 Icon을 Display하는 명령
        /// </summary>
        public void SetSPAT(string id, double lat, double lon, int dir, int leftid, int lefcolor, string leftime, int strid, int strcolor, string strtime)
        {
            string script = $@"setSPATPoint({JsStr(id)}, {lat.ToString(CultureInfo.InvariantCulture)}, {lon.ToString(CultureInfo.InvariantCulture)}, {dir}, {leftid}, {lefcolor}, {JsStr(leftime)}, {strid}, {strcolor}, {JsStr(strtime)});";
            ExecScript(script);
        }

        /// <summary>
        /// 도로 정보 (Map)에 대한 clear
        /// </summary>
        public void ClearMAP(string id)
        {
            ExecScript($@"clearMAPPoint({JsStr(id)}); clearNodeSpeedLimit({JsStr(id)});");
        }

        /// <summary>
        /// 도로정보에 대한 Lane 정보를 Clear
        /// </summary>
        public void ClearMAPAll()
        {
            ExecScript($@"clearAllMapPoints(); clearAllNodeSpeedLimit();");
        }

        public void ClearMapSpeedLimit(string mapid)
        {
            ExecScript($@"clearNodeSpeedLimit({JsStr(mapid)});");
        }

        public void SetMapSpeedLimit(string mapid, WGS84Coord coords, int speedLimit)
        {
            // Packs one coordinate into a single "lat,lon" string, latitude first, e.g.
            // "37.5,127.1", which is the opposite order from SetCenter's arguments.
            string coordStr = $@"{coords.Latitude.ToString(CultureInfo.InvariantCulture)},{coords.Longitude.ToString(CultureInfo.InvariantCulture)}";
            ExecScript($@"setMapSpeedLimit({JsStr(mapid)}, {JsStr(coordStr)}, {speedLimit});");
        }

        public void SetNodeSpeedLimit(string mapid, string laneid, int nodeIndex, WGS84Coord coords, int speedLimit)
        {
            string coordStr = $@"{coords.Latitude.ToString(CultureInfo.InvariantCulture)},{coords.Longitude.ToString(CultureInfo.InvariantCulture)}";
            ExecScript($@"setNodeSpeedLimit({JsStr(mapid)}, {JsStr(laneid)}, {nodeIndex}, {JsStr(coordStr)}, {speedLimit});");
        }

        public void SetMAP(string id, string laneid, string lanename, string lanedir, WGS84Coord[] coords, string connLaneid, string signalGroupid, int timeout)
        {
            try
            {
                // A null coordinate array is drawn as an empty point list "[]" instead of
                // throwing.
                coords ??= Array.Empty<WGS84Coord>();

                // Each coordinate becomes one "lat,lon" string, and the array is serialized and
                // then escaped again, e.g. two points give the JSON text
                // ["37.1,127.2","37.3,127.4"] sent as one string argument.
                string pointList = JsonConvert.SerializeObject((from c in coords
                                                                select c.Latitude.ToString(CultureInfo.InvariantCulture) + "," + c.Longitude.ToString(CultureInfo.InvariantCulture)).ToArray());
                string script = $@"setMAPPoint({JsStr(id)}, {JsStr(laneid)}, {JsStr(lanename)}, {JsStr(lanedir)}, {JsStr(pointList)}, {JsStr(connLaneid)}, {JsStr(signalGroupid)});";

                ExecScript(script);
            }
            catch (Exception ex)
            {
                Util.Save_ErrorLogFile("SetMAP:" + ex);
                Console.WriteLine("SetMAP:" + ex);
            }
        }

        public void SetMAPConnLane(string id, string conid, WGS84Coord[] concoords)
        {
            try
            {
                // A null array, or any null element in it, makes the method return without
                // drawing, so a connecting lane is drawn only when every point exists.
                if (concoords == null)
                {
                    return;
                }

                if (concoords.Any(c => c == null))
                {
                    return;
                }

                string conpointList = JsonConvert.SerializeObject((from c in concoords
                                                                   select c.Latitude.ToString(CultureInfo.InvariantCulture) + "," + c.Longitude.ToString(CultureInfo.InvariantCulture)).ToArray());
                string script = $@"setMAPConnect({JsStr(id)}, {JsStr(conid)}, {JsStr(conpointList)});";
                ExecScript(script);
            }
            catch (Exception ex)
            {
                Util.Save_ErrorLogFile("SetMAPConnLane:" + ex);
                Console.WriteLine("SetMAPConnLane:" + ex);
            }
        }

        /// <summary>
        /// 화살표 출력정보 (TIM) clear
        /// </summary>
        public void ClearTimAll()
        {
            ExecScript($@"clearAllTIMPoints();");
        }

        public void ClearTimPoint(string pid, int rseid)
        {
            // Rebuilds the ids that the TIM drawing code uses, e.g. rseid 5 and pid "3" give
            // "TIM5_I3", "TIM5_I3_R0" and "TIM5_I3_R1"; each is cleared with its own call, and all
            // three calls go in one script.
            string frameIdx = "TIM" + rseid + "_I" + pid;
            string TimPid = "TIM" + rseid + "_I" + pid + "_R0";
            string TimPid1 = "TIM" + rseid + "_I" + pid + "_R1";

            string script = $@"clearTIMPoint({JsStr(frameIdx)});clearTIMPoint({JsStr(TimPid)});clearTIMPoint({JsStr(TimPid1)});";
            ExecScript(script);
        }

        /// <summary>
        /// 화살표 출력정보 (TIM) Display
        /// </summary>
        public void TimPointSet(TravelerInformation tim, string pid, int rseid, byte[] packet, int timeout)
        {
            // sourceid groups every TIM element from one roadside unit. msgid is declared outside
            // the frame loop, so a frame without a further-info id reuses the previous frame's
            // value, or "0" for the first frame.
            string sourceid = "TIM" + rseid.ToString();
            string msgid = "0";

            try
            {
                // 항목 돌면서 프레임을 체크
                for (int ipos = 0; ipos < tim.dataFrames.elements.Length; ipos++)
                {
                    int signType = 0;    // 표지판 종류
                    double refPointLat = 0.0;
                    double refPointLon = 0.0;
                    WGS84Coord refPoint = null;
                    List<double> laneLat = null;
                    List<double> laneLon = null;
                    List<WGS84Coord> polyPoints = null;

                    // DSRC::TravelerDataFrame 추출
                    TravelerDataFrame tdf = tim.dataFrames.elements[ipos];

                    // 전자우편 형식의 메시지 ID : 0002
                    if (tdf.msgId.ChoiceID == TravelerDataFrame_msgId._FURTHERINFOID)
                    {
                        FurtherInfoID fid = (FurtherInfoID)tdf.msgId.GetElement();
                        // Each id byte becomes two hex digits with the dashes removed, e.g. bytes
                        // 0x00 and 0x02 give "0002".
                        msgid = BitConverter.ToString(fid.mValue).Replace("-", ""); // 0002 등으로 찍히게끔 설정..
                    }

                    // 실제 표시할 도로의 중심위치
                    if (tdf.regions.elements[0] != null)
                    {
                        // Only the first region supplies the anchor. Its coordinates are integers
                        // in units of 1e-7 degree, e.g. 375000000 becomes 37.5. Without an anchor,
                        // refPoint stays null and the sign is placed at 0,0.
                        GeographicalPath gp = tdf.regions.elements[0];
                        if (gp.anchor != null)  // <== Reference Position
                        {
                            refPointLat = gp.anchor.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
                            refPointLon = gp.anchor.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;
                            refPoint = new WGS84Coord(refPointLat, refPointLon);
                        }
                    }

                    // 경로 폭, 표시될 Icon
                    switch (tdf.content.ChoiceID)
                    {
                        // For each content kind the sign code is the first element's ITIS code,
                        // and only when that item is the code choice (ChoiceID 1); otherwise
                        // signType stays 0.
                        case TravelerDataFrame_content._ADVISORY:
                            ITIScodesAndText advisory = (ITIScodesAndText)tdf.content.GetElement();
                            if (advisory.elements[0] != null)
                            {
                                if (advisory.elements[0].item.ChoiceID == ITIScodesAndText_element_item._ITIS)
                                {
                                    signType = (int)((ITIScodes)advisory.elements[0].item.GetElement()).mValue;
                                }
                            }
                            break;
                        case TravelerDataFrame_content._WORKZONE:
                            DSRC.WorkZone workzone = (DSRC.WorkZone)tdf.content.GetElement();
                            if (workzone.elements[0] != null)
                            {
                                if (workzone.elements[0].item.ChoiceID == WorkZone_element_item._ITIS)
                                {
                                    signType = (int)((ITIScodes)workzone.elements[0].item.GetElement()).mValue;
                                }
                            }
                            break;
                        case TravelerDataFrame_content._GENERICSIGN:
                            GenericSignage genericSign = (GenericSignage)tdf.content.GetElement();
                            if (genericSign.elements[0] != null)
                            {
                                if (genericSign.elements[0].item.ChoiceID == GenericSignage_element_item._ITIS)
                                {
                                    signType = (int)((ITIScodes)genericSign.elements[0].item.GetElement()).mValue;
                                }
                            }
                            break;
                        case TravelerDataFrame_content._SPEEDLIMIT:
                            SpeedLimit speedlimit = (SpeedLimit)tdf.content.GetElement();
                            if (speedlimit.elements[0] != null)
                            {
                                if (speedlimit.elements[0].item.ChoiceID == SpeedLimit_element_item._ITIS)
                                {
                                    ITIScodes firstCode = (ITIScodes)speedlimit.elements[0].item.GetElement();
                                    ITIScodes secondCode = null;

                                    if (speedlimit.elements.Length > 1 && speedlimit.elements[1] != null
                                        && speedlimit.elements[1].item.ChoiceID == SpeedLimit_element_item._ITIS)
                                    {
                                        secondCode = (ITIScodes)speedlimit.elements[1].item.GetElement();
                                    }

                                    // The speed-limit kind keeps the first code only when it is
                                    // 4124 or 8026. For 268 the second element's code is used
                                    // instead, when a second element exists and is a code. Any
                                    // other first code leaves signType at 0.
                                    if ((int)firstCode.mValue == 4124) // 주행 시작
                                    {
                                        signType = (int)firstCode.mValue;
                                    }

                                    if ((int)firstCode.mValue == 8026) // 주행 종료
                                    {
                                        signType = (int)firstCode.mValue;
                                    }

                                    if ((int)firstCode.mValue == 268 && secondCode != null)
                                    {
                                        signType = (int)secondCode.mValue;
                                    }
                                }
                            }
                            break;
                        case TravelerDataFrame_content._EXITSERVICE:
                            ExitService exitService = (ExitService)tdf.content.GetElement();
                            if (exitService.elements[0] != null)
                            {
                                if (exitService.elements[0].item.ChoiceID == ExitService_element_item._ITIS)
                                {
                                    signType = (int)((ITIScodes)exitService.elements[0].item.GetElement()).mValue;
                                }
                            }
                            break;
                    }

                    if (signType == 0)
                    {
                        // 로그 파일에 정보를 저장한다.
                        string tmp = Util.ByteArrayToHexString(packet);
                        // A frame whose sign code could not be found has the whole raw packet
                        // saved as hex to the UPER log under this roadside unit. The frame is
                        // still drawn below with sign type 0.
                        Util.Save_UperLogFile(rseid, tmp);
                    }

                    // 다각형 표지판 이름만으로도 뭐가 표시될지 알 수 있도록 정의됨
                    // 그림은 미리 지정된 tim.png image file에서 가져옴
                    string frameIdx = "TIM" + rseid.ToString() + "_I" + pid;
                    // Every frame in the message uses the same image id, TIM{rseid}_I{pid}, so the
                    // image id depends only on the unit and pid, not on the frame index.
                    string script = $@"setTIMImage({JsStr(sourceid)}, {JsStr(frameIdx)}, {JsStr(msgid)}, {signType}, {refPointLat.ToString(CultureInfo.InvariantCulture)}, {refPointLon.ToString(CultureInfo.InvariantCulture)});";
                    ExecScript(script);

                    // 표지판에 대한 영역 표시
                    // DSRC::Region
                    laneLat = new List<double>();
                    // The two lists are reused for every region and cleared at the start of each,
                    // so each script holds one region's points.
                    laneLon = new List<double>();
                    for (int jpos = 0; jpos < tdf.regions.elements.Length; jpos++)
                    {
                        GeographicalPath tg = tdf.regions.elements[jpos];  // 지리정보

                        // Lane width stays 0 when the region does not carry one.
                        long laneWidth = 0;
                        laneLat.Clear();
                        laneLon.Clear();

                        if (tg.laneWidth != null)
                        {
                            laneWidth = tg.laneWidth.mValue;
                        }

                        // Regions without a description send no script. A description of any
                        // choice other than the offset system (ChoiceID 1) still sends a script,
                        // with empty point lists.
                        if (tg.description != null)
                        {
                            if (tg.description.ChoiceID == GeographicalPath_description._PATH)
                            {
                                // Offsets are turned into absolute coordinates relative to the
                                // region's own anchor, or to the first region's anchor when this
                                // region has none.
                                WGS84Coord regionRef = tg.anchor == null ? refPoint : new WGS84Coord(tg.anchor.lat.mValue / (double)Util.COORDINATE_MULTIPLIER, tg.anchor.long_.mValue / (double)Util.COORDINATE_MULTIPLIER);
                                polyPoints = Util.OffsetSystemToCoordinates((OffsetSystem)tg.description.GetElement(), regionRef);

                                for (int cpos = 0; cpos < polyPoints.Count; cpos++)
                                {
                                    laneLat.Add(polyPoints[cpos].Latitude);
                                    laneLon.Add(polyPoints[cpos].Longitude);
                                }
                            }

                            string latList = JsonConvert.SerializeObject(laneLat);
                            string lonList = JsonConvert.SerializeObject(laneLon);

                            // Region ids add the region index to the frame id, e.g. "TIM5_I3_R0"
                            // for the first region; the latitude and longitude lists go as JSON
                            // text inside strings.
                            string frpid = "TIM" + rseid.ToString() + "_I" + pid + "_R" + jpos.ToString();
                            script = $@"setTIMPoints({JsStr(sourceid)}, {JsStr(frpid)}, {JsStr("0")}, {JsStr(jpos.ToString())}, {JsStr(msgid)}, {signType}, {JsStr(latList)}, {JsStr(lonList)}, {laneWidth});";
                            ExecScript(script);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as an empty element array being indexed at 0, ends the
                // processing of all remaining frames and regions of this message.
                Util.Save_ErrorLogFile("TimPointSet:" + ex);
                Console.WriteLine("TimPointSet:" + ex);
            }
        }

        /// <summary>
        /// 위험 경고 메시지 (RSA) clear
        /// </summary>
        public void ClearRsaAll()
        {
            ExecScript($@"clearAllRSAPoints();");
        }

        public void ClearRsaPoint(string pid, int rseid)
        {
            // 프레시 넘버나 RSE ID 상관없이 일단 지워지게 하자...(일단)
            ExecScript($@"clearRSAPoint({JsStr(pid)});");
        }

        /// <summary>
        /// 위험 경고 메시지 (RSA) Display
        /// </summary>
        public void RsaPointSet(RoadSideAlert rsa, string pid, int rseid, int timeout)
        {
            try
            {
                // Position and sign type default to 0 when the alert does not carry them.
                double refPointLat = 0.0;
                double refPointLon = 0.0;
                int signType = 0;

                if (rsa.position != null)
                {
                    long lat = rsa.position.lat.mValue;
                    long lon = rsa.position.long_.mValue;
                    // Position integers are in units of 1e-7 degree, e.g. 1271234567 becomes
                    // 127.1234567.
                    refPointLat = lat / (double)Util.COORDINATE_MULTIPLIER;
                    refPointLon = lon / (double)Util.COORDINATE_MULTIPLIER;
                }

                string ptcnt = "0";
                if (rsa.furtherInfoID != null)
                {
                    ptcnt = rsa.furtherInfoID.ToString();
                }

                string yaw = "0000";
                if (rsa.heading != null)
                {
                    // The heading is sent as a hex string, and "0000" stands in when the alert has
                    // no heading.
                    yaw = rsa.heading.ToHexString(); // 16진수로 표현함...
                }

                if (rsa.regional != null)
                {
                    // 이벤트 타입을 추출 : 확장부에 들어있음
                    Asn1PerDecodeBuffer decBuffer = new Asn1PerDecodeBuffer(rsa.regional.elements[0].regExtValue.mValue, false); // OctetString의 바이트 배열로 변경
                    // When a regional extension exists, the octet string of its first element is
                    // decoded as the RoadSideAlert_KOR extension, and the sign type comes from the
                    // first detected object's type; if there is no detected object or no type, the
                    // sign type stays 0.
                    AddGrpD.RoadSideAlert_KOR rsaExtData = new AddGrpD.RoadSideAlert_KOR();
                    rsaExtData.Decode(decBuffer);

                    if (rsaExtData.detectedObject != null)
                    {
                        if (rsaExtData.detectedObject.objects.elements[0].objectType != null)
                        {
                            signType = (int)rsaExtData.detectedObject.objects.elements[0].objectType.mValue;
                        }
                    }
                }
                else
                {
                    // Without an extension, the alert's event type code is used directly.
                    signType = (int)rsa.typeEvent.mValue;
                }

                // javascript call
                string script = $@"setRSAPoint({refPointLat.ToString(CultureInfo.InvariantCulture)}, {refPointLon.ToString(CultureInfo.InvariantCulture)}, {JsStr(yaw)}, {JsStr(pid)}, {JsStr(ptcnt)}, {signType}, {JsStr(rseid.ToString())});";
                // The id sent is pid, the same value that ClearRsaPoint passes to clearRSAPoint.
                ExecScript(script);
            }
            catch (Exception ex)
            {
                Util.Save_ErrorLogFile("RsaPointSet:" + ex);
                Console.WriteLine("RsaPointSet:" + ex);
            }
        }

        /// <summary>
        /// SVLOG 정보 clear
        /// </summary>
        public void ClearSVlogAll()
        {
            ExecScript($@"clearSVlogAllPoint();");
        }

        /// <summary>
        /// SVLOG 정보 Display
        /// </summary>
        public void SetSVlogPoint(string id, double lat, double lon, string colorcode, string log)
        {
            // Unlike the other set methods, latitude and longitude are sent as quoted strings.
            string script = $@"setSVlogPoint({JsStr(id)}, {JsStr(lat.ToString(CultureInfo.InvariantCulture))}, {JsStr(lon.ToString(CultureInfo.InvariantCulture))}, {JsStr(colorcode)}, {JsStr(log)});";
            ExecScript(script);
        }

        /// <summary>
        /// SDSM 정보 clear
        /// </summary>
        public void ClearSdsmObjAll()
        {
            ExecScript($@"clearSdsmAll();");
        }

        /// <summary>
        /// SDSM 정보 Display
        /// </summary>
        public void SetSdsmObj(SdsmObjs payload)
        {
            try
            {
                // The payload is sent as a bare JSON object literal rather than an escaped string,
                // so the page receives an object it does not need to parse. Failures are written
                // only to the console, not to the error log.
                string json = JsonConvert.SerializeObject(payload, Newtonsoft.Json.Formatting.None);
                ExecScript("SetSdsmObj(" + json + ");");
            }
            catch (Exception ex)
            {
                Console.WriteLine("SetSdsmObj:" + ex);
            }
        }
    }
}

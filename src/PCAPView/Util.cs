/*
 * Provides the static helpers the viewer shares: INI settings access through the Win32
 * profile-string API, byte, hex and bit-string conversions, daily log files, time and distance
 * math, SAE speed and heading scaling, and capture-file building. Every INI path is built from the
 * process working directory, with profile files under profile\profileName, so all readers and
 * writers depend on the current directory staying put. A capture file is made by calling
 * WritePcapGlobalHeader once on a stream and then appending the arrays CreatePcapPacket returns.
 * OffsetSystemToCoordinates turns decoded DSRC node lists into absolute WGS84 points, starting
 * from a reference position. The class holds no mutable state and works only on its arguments, the
 * clock and files.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;
using Microsoft.Web.WebView2.Wpf;
using System.Collections.Concurrent;

using DSRC;
using ProjNet.CoordinateSystems.Transformations;
using ProjNet.CoordinateSystems;
using System.Collections.Generic;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Diagnostics.Tracing;


namespace PCAPView
{
    // INI 파일 읽기/쓰기 유틸리티 클래스
    public class Util
    {
        // INI 파일에서 읽을 문자열의 최대 길이
        public const int INI_READ_STRING_MAX_SIZE = 256;

        /// <summary>
        /// Neither import sets CharSet, so strings are marshalled as ANSI and the ANSI entry points
        /// are used; non-ASCII sections, keys or values pass through the system code page.
        /// GetPrivateProfileString copies at most size-1 characters plus a terminator into retVal,
        /// and it writes def when the file or key is missing, which is why the readers below return
        /// an empty string in that case.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(
            string section,
            string key,
            string def,
            StringBuilder retVal,
            int size,
            string filePath);

        /// <summary>
        /// WritePrivateProfileString creates the INI file when it is absent but not its folder, so
        /// for the profile-scoped writers the profile directory must already exist.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(
            string section,
            string key,
            string val,
            string filePath);

        // 좌표 보정을 위한 배율값
        public const int COORDINATE_MULTIPLIER = 10000000;

        // RSE 관련 ini 파일에 값 쓰기
        public static void RSEIniWriteValue(string Section, string Key, string Value, string profileName)
        {
            // The target is CurrentDirectory\profile\profileName\rsulist.ini, so changing the
            // working directory sends every call to a different file.
            string Keyname = "rsulist.ini";
            string path = System.Environment.CurrentDirectory + "\\profile\\" + profileName;

            string inpath = System.IO.Path.Combine(path, Keyname);

            WritePrivateProfileString(Section, Key, Value, inpath);
        }

        // RSE 관련 ini 파일에서 값 읽기
        public static string RSEIniReadValue(string Section, string Key, string profileName)
        {
            // A missing file, section or key all give an empty string, never null, because the
            // default passed to the API is empty; values longer than 255 characters come back cut
            // to the buffer size.
            string Keyname = "rsulist.ini";
            string path = System.Environment.CurrentDirectory + "\\profile\\" + profileName;

            string inpath = System.IO.Path.Combine(path, Keyname);
            
            StringBuilder temp = new StringBuilder(INI_READ_STRING_MAX_SIZE);

            GetPrivateProfileString(Section, Key, "", temp, INI_READ_STRING_MAX_SIZE, inpath);
            
            return temp.ToString();
        }

        // Setting 관련 ini 파일에 값 쓰기
        public static void SettingIniWriteValue(string Section, string Key, string Value, string profileName)
        {
            // Uses the same path scheme as the rsulist helpers but targets setting.ini, so both
            // files sit side by side in one profile folder.
            string path = System.Environment.CurrentDirectory + "\\profile\\" + profileName;
            string Keyname = "setting.ini";

            string inpath = System.IO.Path.Combine(path, Keyname);

            WritePrivateProfileString(Section, Key, Value, inpath);
        }

        // Setting 관련 ini 파일에서 값 읽기
        public static string SettingIniReadValue(string Section, string Key, string profileName)
        {
            // As with RSEIniReadValue, an absent key returns an empty string, not null.
            string path = System.Environment.CurrentDirectory + "\\profile\\" + profileName;
            string Keyname = "setting.ini";

            string inpath = System.IO.Path.Combine(path, Keyname);

            StringBuilder temp = new StringBuilder(INI_READ_STRING_MAX_SIZE);

            GetPrivateProfileString(Section, Key, "", temp, INI_READ_STRING_MAX_SIZE, inpath);

            return temp.ToString();
        }

        // MSG 관련 ini 파일에 값 쓰기
        public static void MSGIniWriteValue(string Section, string Key, string Value, string fileName, string profileName)
        {
            // ".ini" is appended here, so callers pass the bare name; this is the same file
            // WriteToFile produces for that name and profile.
            string path = Path.Combine(Environment.CurrentDirectory + "\\profile\\" + profileName, fileName + ".ini");
            WritePrivateProfileString(Section, Key, Value, path);
        }

        // MSG 관련 ini 파일에서 값 읽기
        public static string MSGIniReadValue(string Section, string Key, string fileName, string profileName)
        {
            string path = Path.Combine(Environment.CurrentDirectory + "\\profile\\" + profileName, fileName + ".ini");

            StringBuilder temp = new StringBuilder(INI_READ_STRING_MAX_SIZE);
            GetPrivateProfileString(Section, Key, "", temp, INI_READ_STRING_MAX_SIZE, path);

            // Unlike the RSE and setting readers, an empty result becomes null, so callers test
            // for a missing value with a null check; a key stored with an empty value also returns
            // null.
            if (temp.Length <= 0)
            {
                return null;
            }
            else
                return temp.ToString();
        }

        // UPER ini 파일에서 값 읽기
        public static string UPERIniReadValue(string Section, string Key, string fileName, string profileName)
        {
            string path = System.IO.Path.Combine(Environment.CurrentDirectory + "\\profile\\" + profileName, fileName + ".ini");
            // A 2048-character buffer is used instead of INI_READ_STRING_MAX_SIZE so that long
            // stored strings fit; anything past 2047 characters is still cut, and an empty read
            // returns null as in MSGIniReadValue.
            StringBuilder temp = new StringBuilder(2048);

            GetPrivateProfileString(Section, Key, "", temp, 2048, path);
            if (temp.Length <= 0)
            {
                return null;
            }
            else
                return temp.ToString();
        }

        // 프로필 ini 파일에 값 쓰기
        public static void ProfileIniWriteValue(string Section, string Key, string Value)
        {
            // profile.ini sits in the working directory rather than in a profile folder; it holds
            // the PROFILE/NAME entry that Create_defaultProfile seeds with default.
            string path = System.Environment.CurrentDirectory;
            string Keyname = "profile.ini";

            string inpath = System.IO.Path.Combine(path, Keyname);

            // When the working directory has no profile.ini, the file in the application base
            // folder is used instead. BaseDirectory ends with a separator, so GetDirectoryName
            // returns that folder itself and not its parent; the write goes there even if the file
            // does not exist yet.
            if (!File.Exists(inpath))
            {
                inpath = Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory), Keyname);
            }

            WritePrivateProfileString(Section, Key, Value, inpath);
        }

        // 프로필 ini 파일에서 값 읽기
        public static string ProfileIniReadValue(string Section, string Key)
        {
            // Uses the same working-directory-then-base-directory lookup as ProfileIniWriteValue,
            // so a read and a write made under the same conditions resolve to the same file.
            string path = System.Environment.CurrentDirectory;
            string Keyname = "profile.ini";
            string inpath = System.IO.Path.Combine(path, Keyname);

            if (!File.Exists(inpath))
            {
                inpath = Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory), Keyname);
            }

            StringBuilder temp = new StringBuilder(INI_READ_STRING_MAX_SIZE);

            GetPrivateProfileString(Section, Key, "", temp, INI_READ_STRING_MAX_SIZE, inpath);

            return temp.ToString();
        }

        // 지정된 INI 파일에 섹션/키/값을 기록
        public static void IniWriteValue(string FileName, string Section, string Key, string Value)
        {
            // Combining a one-element array just yields the working directory; Path.Combine
            // returns FileName unchanged when it is rooted, so an absolute path bypasses the
            // working directory.
            string path = System.IO.Path.Combine(System.IO.Path.Combine(new[] { System.Environment.CurrentDirectory }), FileName);
            StringBuilder temp = new StringBuilder(INI_READ_STRING_MAX_SIZE);

            if (!File.Exists(path))
            {
                // File.Create returns an open stream, and Close releases it before the Win32 call
                // reopens the file for writing.
                File.Create(path).Close(); // 파일이 없으면 생성
            }

            if (File.Exists(path))
            { 
                WritePrivateProfileString(Section, Key, Value, path);
            }
            else
            {
                System.Console.WriteLine($"[OBUIniWriteValue] {FileName}, {path}  Error!");
            }

        }


        // 지정된 INI 파일에 섹션/키/값을 읽기
        public static string IniReadValue(string FileName, string Section, string Key)
        {
            string path = System.IO.Path.Combine(System.IO.Path.Combine(new[] { System.Environment.CurrentDirectory }), FileName);
            StringBuilder temp = new StringBuilder(INI_READ_STRING_MAX_SIZE);

            // When the file does not exist the API is not called and string.Empty is returned, the
            // same result as a missing key in an existing file.
            if (File.Exists(path))
            {
                GetPrivateProfileString(Section, Key, "", temp, INI_READ_STRING_MAX_SIZE, path);
            }
            else
            {
                return string.Empty;
            }
                
            return temp.ToString();
        }

        // 16비트 정수를 8비트 바이트 배열로 변환하는 메서드
        public static void UInt16toUInt8(UInt16 src, byte[] dst, bool big)
        {
            // big selects high byte first: 0x1234 gives {0x12, 0x34}, otherwise {0x34, 0x12}. dst
            // must hold at least two elements, and only indexes 0 and 1 are written.
            if (big == true)
            {
                dst[0] = (byte)((src & 0xff00) >> 8);
                dst[1] = (byte)((src & 0x00FF));
            }
            else
            {
                dst[1] = (byte)((src & 0xff00) >> 8);
                dst[0] = (byte)((src & 0x00FF));
            }
        }

        // 8비트 바이트 배열을 16비트 정수로 변환하는 메서드
        public static UInt16 UInt8toUInt16(byte[] src, bool big)
        {
            UInt16 upper = 0;

            // The inverse of UInt16toUInt8 with the same flag meaning: {0x12, 0x34} gives 0x1234
            // when big is true and 0x3412 when false; only the first two bytes are read.
            if (big == true)
            {
                upper = (UInt16)(src[0] << 8);
                upper |= (src[1]);
            }
            else
            {
                upper = (UInt16)(src[1] << 8);
                upper |= (src[0]);

            }
            return upper;
        }

        // 16진수 문자열을 바이트 배열로 변환하는 메서드
        public static byte[] StringtoBytes(string str)
        {
            // Trim removes only surrounding whitespace, so embedded spaces or separators make
            // Convert.ToByte throw FormatException, and a null str throws on Trim.
            str = str.Trim();
            // C# 8 이상: 인덱스 매핑 방식
            int length = str.Length;
            // Each output byte takes two characters in either letter case: "0A1b" becomes {0x0A,
            // 0x1B}, and an empty string yields an empty array.
            if (length % 2 != 0)
                throw new ArgumentException("Input string length must be even.");

            return Enumerable.Range(0, length / 2)
                             .Select(i => Convert.ToByte(str.Substring(i * 2, 2), 16))
                             .ToArray();
        }


        // 바이트 배열을 문자열로 변환하는 메서드
        public static string ByteArrayToString(byte[] array)
        {
            // On .NET 8 Encoding.Default is UTF-8, so the bytes are decoded as UTF-8 whatever the
            // system code page is, and invalid sequences become replacement characters.
            return System.Text.Encoding.Default.GetString(array);
        }

        // 바이트 배열을 16진수 문자열로 변환하는 메서드
        public static string ByteArrayToHexString(byte[] array)
        {
            // Writes two uppercase digits per byte with no separator, so {0x0A, 0xFF} gives "0AFF"
            // and an empty array gives "".
            string st = "";
            for (int i = 0; i < array.Length; i++)
            {
                st += array[i].ToString("X2");
            }
            return st;
        }

        // HEX 문자열을 바이트 배열로 변환하는 메서드 (리틀 엔디안 처리)
        public static byte[] StringtoHex(string value)
        {
            // 2 bytes
            byte[] bTemp = new byte[2];
            bTemp[0] = 0;
            bTemp[1] = 0;

            // Reversing first puts the last, least significant digit at index 0, so the loop fills
            // nibbles starting from the right end of the original text.
            char[] aryValue = value.ToCharArray();
            Array.Reverse(aryValue);
            value = new string(aryValue);

            for (int i = 0; i < value.Length; i++)
            {
                byte c = 0;

                // Only hex digits set c; every other character, the listed punctuation included,
                // leaves c at 0 yet still takes up a nibble position.
                switch (value[i])
                {
                    case '0':
                        c = 0;
                        break;

                    case '1':
                        c = 1;
                        break;

                    case '2':
                        c = 2;
                        break;

                    case '3':
                        c = 3;
                        break;

                    case '4':
                        c = 4;
                        break;

                    case '5':
                        c = 5;
                        break;

                    case '6':
                        c = 6;
                        break;

                    case '7':
                        c = 7;
                        break;

                    case '8':
                        c = 8;
                        break;

                    case '9':
                        c = 9;
                        break;

                    case 'A':
                    case 'a':
                        c = 10;
                        break;

                    case 'B':
                    case 'b':
                        c = 11;
                        break;

                    case 'C':
                    case 'c':
                        c = 12;
                        break;

                    case 'D':
                    case 'd':
                        c = 13;
                        break;

                    case 'E':
                    case 'e':
                        c = 14;
                        break;

                    case 'F':
                    case 'f':
                        c = 15;
                        break;

                    case ':':
                        break;

                    case ';':
                        break;

                    case '<':
                        break;

                    case '=':
                        break;

                    case '>':
                        break;

                    case '?':
                        break;

                    case '@':
                        break;

                    default:
                        
                        break;
                }

                // Positions 0 to 3 of the reversed text fill the low and then the high nibble of
                // bTemp[1], then of bTemp[0]; digits beyond four are ignored. Tracing "1A2B":
                // reversed to "B2A1", bTemp[1] becomes 0x0B and then 0x2B, bTemp[0] becomes 0x0A
                // and then 0x1A, so the result is {0x1A, 0x2B}; "F" alone gives {0x00, 0x0F}.
                if (i == 0)
                {
                    bTemp[1] = c;
                }
                else if (i == 1)
                {
                    bTemp[1] = (byte)((c * 16) + bTemp[1]);
                }
                else if (i == 2)
                {
                    bTemp[0] = (byte)c;
                }
                else if (i == 3)
                {
                    bTemp[0] = (byte)((c * 16) + bTemp[0]);
                }
            }
            return bTemp;
        }

        // 바이트 배열 (bool) → '0', '1'으로 구성된 문자열로 변환 (BitArray 사용)
        public static string BitArrayToString(byte[] array)
        {
            // BitArray numbers bits from the least significant bit of each byte, so 0x01 becomes
            // "10000000" and {0x80, 0x01} becomes "0000000110000000"; the result has eight
            // characters per input byte.
            System.Collections.BitArray bits = new BitArray(array);

            char[] chars = new char[bits.Length];
            for (int i = 0; i < bits.Length; i++)
            {
                chars[i] = bits[i] ? '1' : '0';  // 문자 '1' 또는 '0'으로 변환
            }

            return new string(chars);
        }

        // 정수형 값을 소수점 위치에 따라 double로 변환 
        public static double i32todouble(int src, int point)
        {
            // Divides by 10 to the power point, so src 375000000 with point 7 gives 37.5; a
            // negative point multiplies instead.
            return (double)src / (Math.Pow(10, point));
        }

        private static DateTime UnixEpoch
        {
            // A new DateTime with Kind Unspecified is built on each access; DateTime subtraction
            // ignores Kind, so ToUnixTime handles local and UTC inputs alike without converting.
            get { return new DateTime(1970, 1, 1); }
        }

        // 에포크 시간으로부터 UTC로 변환
        public static DateTime FromUnixTime(double unixTime)
        {
            // If AddSeconds throws because the result falls outside the DateTime range, the
            // exception is only printed and the default DateTime (DateTime.MinValue) is returned;
            // 86400 gives one day after the epoch.
            DateTime unixYearZero = new DateTime();

            try
            {
                unixYearZero = PCAPView.Util.UnixEpoch.AddSeconds(unixTime);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return unixYearZero;
        }

        // 1970년 1월 1일 0시 0분 0초부터 지난 초를 계산
        public static uint ToUnixTime(DateTime dateTime)
        {
            // The cast drops the fractional part of TotalSeconds, so a moment one day and half a
            // second after the epoch gives 86400.
            TimeSpan unixTime = dateTime - PCAPView.Util.UnixEpoch;
            return (uint)unixTime.TotalSeconds;
        }

        // 포트 상태 확인
        public static bool IsPortInUse(int port)
        {
            // Only active TCP listeners on any local address are checked; UDP bindings and
            // outgoing TCP connections do not count as in use.
            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] tcpEndPoints = ipGlobalProperties.GetActiveTcpListeners();

            foreach (IPEndPoint endPoint in tcpEndPoints)
            {
                if (endPoint.Port == port)
                {
                    return true;
                }
            }

            return false;
        }

        // 포트 닫기
        public static void ClosePort(int port)
        {
            TcpListener tcpListener = null;

            try
            {
                // 포트 리스너 생성 및 시작
                tcpListener = new TcpListener(IPAddress.Any, port);
                // Start binds the port on all addresses and throws SocketException when another
                // socket already holds it, which is the case that gets logged; on success the
                // listener is stopped straight away.
                tcpListener.Start();

                // 데이터를 수신하거나 전송하지 않고 바로 포트 닫기
                // 포트를 강제로 닫기 위해 즉시 종료
                tcpListener.Stop();
            }
            catch (SocketException ex)
            {
                // 포트 해제 실패 시 예외 처리
                Console.WriteLine("SocketException 발생: " + ex.Message);
                // ex is statically a SocketException, so overload resolution picks the
                // SocketException variant of Save_ErrorLogFile.
                PCAPView.Util.Save_ErrorLogFile(ex);
            }
            finally
            {
                // 리스너 종료 (예외 발생 여부와 상관없이)
                tcpListener?.Stop();
                tcpListener = null;
            }
        }

        // 비트스트링에서 특정 비트 값 확인
        public static bool IsBitStringOn(string bitString, int index)
        {
            // A null or empty string reports false before the index is checked, so it never
            // throws; otherwise index counts characters from the left, so "0100" with index 1 is
            // true.
            if (string.IsNullOrEmpty(bitString))
                return false;

            if (index < 0 || index >= bitString.Length)
                throw new ArgumentOutOfRangeException("Invalid index.");

            return bitString[index] == '1';
        }

        // 비트스트링에서 특정 비트 값 설정
        public static string SetBitString(string bitString, int index, bool isOn)
        {
            // There is no null check here, so a null bitString throws on Length. The input is left
            // as it was and a new string is returned: "0000", 2, true gives "0010".
            if (index < 0 || index >= bitString.Length)
                throw new ArgumentOutOfRangeException("Invalid index.");

            char[] chars = bitString.ToCharArray();
            chars[index] = isOn ? '1' : '0';
            return new string(chars);
        }

        // 도(degree)를 라디안으로 변환
        public static double DegreesToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        // 두 위도/경도 값 간의 거리를 계산
        public static double CalculateDistance(GeoCoordinate coord1, GeoCoordinate coord2)
        {
            // Haversine great-circle distance on a sphere with the mean radius of 6371000 m; one
            // degree of latitude along a meridian comes out at about 111195 m.
            double R = 6371000; // 지구 반지름 (미터 단위)
            double latDifference = DegreesToRadians(coord2.Latitude - coord1.Latitude);
            double lonDifference = DegreesToRadians(coord2.Longitude - coord1.Longitude);

            double latitudeOrigin = DegreesToRadians(coord1.Latitude);
            double latitudeDestination = DegreesToRadians(coord2.Latitude);

            double a = Math.Sin(latDifference / 2) * Math.Sin(latDifference / 2) +
                        Math.Cos(latitudeOrigin) * Math.Cos(latitudeDestination) *
                       Math.Sin(lonDifference / 2) * Math.Sin(lonDifference / 2);

            // Atan2 of sqrt(a) and sqrt(1-a) gives the central angle in radians, and multiplying
            // by R turns it into metres.
            double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));

            return R * c;
        }

        // 대상 좌표가 기준 좌표 주변 반경 내에 있는지 체크
        public static bool IsWithinRadius(GeoCoordinate center, GeoCoordinate target, double radiusMeter)
        {
            // The bound is inclusive: a target exactly radiusMeter away counts as inside.
            double distance = Util.CalculateDistance(center, target);
            return distance <= radiusMeter;
        }


        // 현재 연도에서 지난 분을 계산
        public static long Get_currentMinuteOfTheYear()
        {
            DateTime currentTime = DateTime.Now;

            // Uses local time. DayOfYear is 1-based, hence the minus one, so at 01:30 on the 32nd
            // day the result is 31*1440 + 90 = 44730.
            return ((currentTime.DayOfYear - 1) * 24 * 60 + currentTime.Hour * 60 + currentTime.Minute);
        }

        // 오늘 0시부터 지난 초를 구함
        public static long Get_timeStamp()
        {
            DateTime currentTime = DateTime.Now;

            // Local seconds since midnight: 13:05:07 gives 46800 + 300 + 7 = 47107, and the range
            // is 0 to 86399.
            return currentTime.Hour * 3600 + currentTime.Minute * 60 + currentTime.Second;
        }

        // ex 인수로 들어오는 예외 로그를 파일에 작성
        public static void Save_ErrorLogFile(Exception ex)
        {
            // The relative file name resolves against the working directory, which is also where
            // Delete_OldLogFiles looks, so both must run with the same current directory; each
            // local calendar day gets one file that collects all entries.
            string todayDate = DateTime.Now.ToString("yyyyMMdd"); // 오늘 날짜

            // 파일 이름에 오늘 날짜가 포함되도록 파일명 결정
            string fileName = $"error_log_{todayDate}.txt";

            // 예외 정보 문자열 생성
            string logContent = $"{DateTime.Now}: 예외가 발생했습니다.\n";
            logContent += $"메시지: {ex.Message}\n";
            logContent += $"스택 트레이스:\n{ex.StackTrace}\n";

            // AppendAllText creates the file when it is absent; any I/O failure is printed to the
            // console and does not reach the caller.
            try
            {
                // 해당 날짜의 파일에 예외 정보 추가 (없으면 생성)
                File.AppendAllText(fileName, logContent);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        // ex 인수로 들어오는 소켓 예외 로그를 파일에 작성
        public static void Save_ErrorLogFile(SocketException ex)
        {
            // Writes to the same daily file, in the same layout, as the Exception overload, with a
            // socket-specific first line.
            string todayDate = DateTime.Now.ToString("yyyyMMdd"); // 오늘 날짜

            // 파일 이름에 오늘 날짜가 포함되도록 파일명 결정
            string fileName = $"error_log_{todayDate}.txt";


            // 예외 정보 문자열 생성
            string logContent = $"{DateTime.Now}: 소켓 예외가 발생했습니다.\n";
            logContent += $"메시지: {ex.Message}\n";
            logContent += $"스택 트레이스:\n{ex.StackTrace}\n";

            try
            {
                File.AppendAllText(fileName, logContent);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        // ex 인수로 들어오는 소켓 예외 로그 string을 파일에 작성
        public static void Save_ErrorLogFile(string ex)
        {
            // Takes a message string instead of an exception, so no stack trace is recorded; it
            // appends to the same daily error_log file.
            string todayDate = DateTime.Now.ToString("yyyyMMdd"); // 오늘 날짜

            // 파일 이름에 오늘 날짜가 포함되도록 파일명 결정
            string fileName = $"error_log_{todayDate}.txt";

            // 예외 정보 문자열 생성
            string logContent = $"{DateTime.Now}: 예외가 발생했습니다.\n";
            logContent += $"소켓 해제:\n{ex}\n";

            try
            {
                File.AppendAllText(fileName, logContent);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Writes to a separate daily uper_log file, and Delete_OldLogFiles matches only
        /// error_log_*.txt, so it leaves these files in place; the first line is the same as in the
        /// exception log.
        /// </summary>
        public static void Save_UperLogFile(int rsuid, string log)
        {
            string todayDate = DateTime.Now.ToString("yyyyMMdd");
            string fileName = $"uper_log_{todayDate}.txt";
            string logContent = $"{DateTime.Now}: 예외가 발생했습니다.\n";
            logContent += $"RSU[{rsuid}] 패킷:\n{log}\n";

            try
            {
                File.AppendAllText(fileName, logContent);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }


        // 로그파일 삭제
        public static void Delete_OldLogFiles()
        {
            // Only the top level of the working directory is searched.
            string[] logFiles = Directory.GetFiles(Environment.CurrentDirectory, "error_log_*.txt");
            foreach (var file in logFiles)
            {
                // The date is read from the name after the error_log_ prefix, and names that do
                // not parse as yyyyMMdd are left alone. The comparison uses calendar dates, so a
                // file stamped three days before today is deleted and one stamped two days before
                // is kept.
                if (DateTime.TryParseExact(Path.GetFileNameWithoutExtension(file).Substring("error_log_".Length),
                    "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime fileDate))
                {
                    TimeSpan difference = DateTime.Now.Date - fileDate.Date;
                    if (difference.TotalDays >= 3)
                    {
                        File.Delete(file);
                    }
                }
            }
        }

        // 바이트 배열 출력
        public static void Print_ByteArray(string title, byte[] byteArray, int length)
        {
            int i = 0;

            Console.WriteLine(title + ":" + length.ToString());

            // length must not exceed byteArray.Length or indexing throws; a line break follows
            // every 16th byte, and a final newline always ends the dump.
            string[] strArray = new string[length];

            for (i = 0; i < length; i++)
            {
                strArray[i] = byteArray[i].ToString("X2");
                Console.Write(strArray[i] + " ");

                if (i % 16 == 15)
                {
                    Console.Write("\n");
                };
            }

            Console.Write("\n");
        }

        // 운영체제에서 디스크 시리얼 넘버 정보 읽어옴
        private static string GetDiskSerialViaPowerShell()
        {
            // 파워쉘 방식으로 우선 시도
            try
            {
                using Process process = Process.Start(new ProcessStartInfo
                {
                    FileName = "powershell",
                    Arguments = "-Command \"Get-WmiObject Win32_DiskDrive | Select-Object -ExpandProperty SerialNumber\"",
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    StandardOutputEncoding = Encoding.UTF8  // UTF-8 인코딩 설정
                })!;

                // Standard output is read to the end before WaitForExit so that a full pipe cannot
                // stall the child. Only the first non-empty line is returned, trimmed, so with
                // several drives only the first serial counts; any failure, including PowerShell
                // not starting, gives null.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                return output.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                             .FirstOrDefault()?.Trim();
            }
            catch
            {
                // 파워쉘 방식 실패
                return null;
            }
        }

        // 운영체제에서 시스템 cpu id 넘버 정보 읽어옴
        private static string GetCpuId()
        {
            // 파워쉘 방식으로 우선 시도
            try
            {
                using Process process = Process.Start(new ProcessStartInfo
                {
                    FileName = "powershell",
                    Arguments = "-Command \"Get-WmiObject Win32_Processor | Select-Object -ExpandProperty ProcessorId\"",
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    StandardOutputEncoding = Encoding.UTF8  // UTF-8 인코딩 설정
                })!;

                // Uses the same read-then-wait pattern as GetDiskSerialViaPowerShell; only the
                // first ProcessorId line is kept, and empty output gives null because
                // FirstOrDefault finds no line.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                return output.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                             .FirstOrDefault()?.Trim();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        // sha256 해쉬값 추출 1
        public static string GetSHA256Hash(string input)
        {
            // The text is hashed as UTF-8 and written as lowercase hex, so the result is always 64
            // characters; passing Encoding.UTF8.GetBytes(input) to the byte overload gives the
            // same string.
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] inputBytes = Encoding.UTF8.GetBytes(input);
                byte[] hashBytes = sha256.ComputeHash(inputBytes);

                // 바이트 배열 -> 16진수 문자열 변환
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hashBytes)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        // sha256 해쉬값 추출 2
        public static string GetSHA256Hash(byte[] data)
        {
            // Unlike the string overload, null is rejected explicitly; the StringBuilder is sized
            // for the 64 output characters, two per hash byte.
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            using (SHA256 sha256 = SHA256.Create())
            {
                // ComputeHash 메서드는 입력 데이터를 바로 바이트 배열로 받을 수 있음
                byte[] hashBytes = sha256.ComputeHash(data);

                // 바이트 배열을 16진수 문자열로 변환
                StringBuilder sb = new StringBuilder(hashBytes.Length * 2);
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    sb.Append(hashBytes[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }

        // 엔디안 변환 (Big→Little)
        public static byte[] ReverseBytes(byte[] data)
        {
            // Returns a new array and leaves data unchanged, so {1, 2, 3} gives {3, 2, 1}; a null
            // argument throws on Length.
            byte[] result = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
                result[i] = data[data.Length - 1 - i];
            return result;
        }

        // NTP 타임스탬프 -> DateTime(UTC) 변환
        public static DateTime ConvertNtpTimestampToDateTime(ulong ntpTimestamp)
        {
            // 상위 32비트: 초 단위, 하위 32비트: 1초의 분수 (2^(-32) 초)
            ulong seconds = ntpTimestamp >> 32;
            // The low 32 bits count units of 1/2^32 s. Multiplying by 1000 before dividing by 2^32
            // keeps millisecond precision and cannot overflow, because fraction is below 2^32.
            // Example: 0x0000000180000000 gives seconds 1 and fraction 0x80000000, so 1000 + 500 =
            // 1500 ms after the NTP epoch, with Kind Utc.
            ulong fraction = ntpTimestamp & 0xFFFFFFFF;

            DateTime epoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // 분수를 밀리초 단위로 변환 (소수점까지 계산)
            ulong milliseconds = seconds * 1000UL + ((fraction * 1000UL) / 0x100000000UL);

            return epoch.AddMilliseconds((long)milliseconds);
        }

        // NTP 서버로부터 UTC 시간을 얻어오는 함수
        public static DateTime GetNetworkTime()
        {
            // 사용할 NTP 서버 (예: pool.ntp.org)
            string ntpServer = "pool.ntp.org";
            IPEndPoint ipEndPoint;
            DateTime epoch = new DateTime(1900, 1, 1);

            // NTP 요청 메시지 (48바이트): 첫 바이트에 LI=0, VN=3, Mode=3(클라이언트 요청)
            byte[] ntpData = new byte[48];
            ntpData[0] = 0x1B; // 0x1B = 0b00011011

            // The first address returned by DNS is used, with UDP port 123.
            ipEndPoint = new IPEndPoint(Dns.GetHostAddresses(ntpServer)[0], 123);

            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Connect(ipEndPoint);
                socket.ReceiveTimeout = 3000;
                socket.Send(ntpData);
                // Receive waits up to 3 s for the reply, else throws SocketException, and overwrites
                // the same 48-byte buffer that held the request.
                int receivedBytes = socket.Receive(ntpData);
            }

            // 서버로부터 받은 응답에서 오프셋 32~39(8바이트)의 타임스탬프 사용
            byte[] transmitTimestamp = new byte[8];
            // Bytes 32 to 39 of the reply hold a big-endian 64-bit timestamp; they are reversed so
            // that BitConverter, which reads in host order on little-endian machines, gets the
            // right value.
            Array.Copy(ntpData, 32, transmitTimestamp, 0, 8);

            ulong ntpTimestamp = BitConverter.ToUInt64(ReverseBytes(transmitTimestamp), 0);
            return ConvertNtpTimestampToDateTime(ntpTimestamp);
        }

        // FID 길이 체크, 4글자 미만이면 뒤에 '0'을 붙여 4글자로 보정
        public static void FID_LengthCheck(object sender, System.Windows.RoutedEventArgs e)
        {
            // Works as a routed event handler; a sender that is not a TextBox is ignored.
            TextBox tb = sender as TextBox;
            if (tb == null) return;

            // 빈 문자열이나 null 방지
            string text = string.IsNullOrEmpty(tb.Text) ? "" : tb.Text;

            // 4글자 미만이면 뒤에 0을 붙임
            if (text.Length < 4)
            {
                // Pads on the right, so "12" becomes "1200" and an empty box becomes "0000"; text
                // of four or more characters is left as it is. Setting Text raises TextChanged,
                // and the caret is then placed at the end.
                tb.Text = text.PadRight(4, '0');

                tb.CaretIndex = tb.Text.Length; // 커서 이동
            }
        }

        // saeSpeed를 송신하려는  speed로 변환(Km/h)
        // - SAE 규격: 단위 0.02m/s -> KPH 변환 시 (x * 0.02 * 3.6) = (x * 0.072)
        // - 반올림 후 int 반환, 0 ~ 8191 범위 밖이면 0
        public static int Convert_saeSpdToSpd(int speed)
        {
            // Inputs from 0 to 8191 are scaled by 0.072 and anything else gives 0. Math.Round uses
            // banker's rounding by default; 1000 gives 72, and the maximum 8191 gives 589.75,
            // which rounds to 590, the one value Convert_spdToSaeSpd maps back to 8191.
            int maxSpd = 8191;
            double result = 0;

            if (speed <= maxSpd && speed >= 0)
            { 
                result = speed * 0.02 * 3.6; // 0.072 * speed 와 동일
             
            }
            return (int)Math.Round(result);
        }

        // speed를 송신하려는  saeSpeed로 변환(m/s)
        // - SAE 규격: 단위 0.02m/s, 최대 8191 (= 163.82m/s)
        // - KPH -> m/s : (value * 1000m / 3600s) / (0.02) => (value * 1000/3600 * 100/2)
        // - 반올림 후 최종적으로 int 형 반환
        public static int Convert_spdToSaeSpd(int spd)
        {
            int result = 0;
            double temp = spd;
                
            // Exactly 590 is the only input mapped to 8191, mirroring what Convert_saeSpdToSpd
            // returns for 8191; every other value goes through the formula, so 60 km/h gives
            // 16.667 m/s times 50 = 833.33, rounded to 833.
            if(spd != 590)
            {
                // m/s(kph/3.6)로 변환 후 0.02m/s 단위로 환산
                // = spd(km/h) * (1000/3600) * (1/0.02) => spd * (100/72) = spd * (25/18)
                result = (int)Math.Round((temp * 1000 / 3600) * (100.0 / 2));
            }
            else
            {
                // saeSpeed 0x1FFF (=8191) 규격: 현재 속도 정보가 규격 외일 때(에러 혹은 초과)
                result = 8191; // 0x1FFF
            }
            
            return result;
        }

        // saeHeading을 표준시각방위각(heading)으로 변환
        // SAE 규격: saeHeading (0 ~ 28800) → heading (0.0 ~ 360.0)
        // 예: saeHeading = 7913 → heading = 7913 * 0.0125 ≈ 98.91
        public static double Convert_saeHeadingToHeading(int saeHeading)
        {
            // 유효 범위 검사
            if (saeHeading < 0 || saeHeading > 28800)
                throw new ArgumentOutOfRangeException(
                    nameof(saeHeading),
                    "Heading must be in [0, 28800].");

            // saeHeading을 0.0125°(=360.0/28800) 단위로 변환하여 실수 반환
            double heading = System.Math.Round((saeHeading * 0.0125), 2);
            // Rounded to two decimals: 14400 gives 180.0 and the maximum 28800 gives 360.0, so
            // both 0 and 360 come back as valid headings.
            return heading;
        }

        // RSE Ping 체크
        public static bool IsHostReachable(string hostNameOrAddress, int timeout)
        {
            // Only IPStatus.Success counts as reachable. A timeout or unreachable status returns
            // false, and a PingException is printed and also gives false; argument errors from
            // Send, such as a null host, are not caught. timeout is in milliseconds.
            using (Ping ping = new Ping())
            {
                try
                {
                    PingReply reply = ping.Send(hostNameOrAddress, timeout);
                    if (reply.Status == IPStatus.Success)
                    {
                        return true;
                    }
                }
                catch (PingException ex)
                {
                    Console.WriteLine($"IP[{hostNameOrAddress}] , timeout[{timeout}] Ping failed");
                    Console.WriteLine(ex.Message);
                }

                return false;
            }
        }

        // Default User profile 생성
        // \\profile\\default
        public static void Create_defaultProfile()
        {
            // 현재 디렉토리 경로 가져오기
            string currentDirectory = System.IO.Directory.GetCurrentDirectory();

            // profile 폴더 경로 생성
            string profileDirectory = currentDirectory + "\\profile";

            // default 폴더 경로 생성
            string defaultDirectory = profileDirectory + "\\default";

            // 생성할 파일 이름
            string fileName = "profile.ini"; // 확장자도 포함해 이름 지정

            // profile 폴더가 없으면 생성
            if (!System.IO.Directory.Exists(profileDirectory))
            {
                System.IO.Directory.CreateDirectory(profileDirectory);
            }

            // default 폴더가 없으면 생성
            if (!System.IO.Directory.Exists(defaultDirectory))
            {
                System.IO.Directory.CreateDirectory(defaultDirectory);
            }

            // 현재 디렉토리에 있는 파일 경로 생성
            string filePath = System.IO.Path.Combine(currentDirectory, fileName);

            // 경로의 파일이 없으면 파일 생성
            if (!System.IO.File.Exists(filePath))
            {
                // Only a missing profile.ini is seeded; an existing file keeps whatever NAME it
                // holds, and the folders above are created either way.
                try
                {
                    // The using block closes the handle File.Create opened before
                    // ProfileIniWriteValue runs, because the Win32 write must reopen the file.
                    // ProfileIniWriteValue finds this new file in the working directory, so
                    // NAME=default goes into it and not into the default folder.
                    using (System.IO.File.Create(filePath))
                    {
                        System.Console.WriteLine($"{fileName} 파일이 성공적으로 생성되었습니다.");
                    }

                    // profile 이름을 default로 설정
                    PCAPView.Util.ProfileIniWriteValue("PROFILE", "NAME", "default");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("파일 생성 중 오류 발생: " + ex.Message);
                }
            }
        }

        // sourceDirectory의 ini파일을 destinationDirectory로 복사
        public static void CopyIniFiles(string sourceDirectory, string destinationDirectory)
        {
            // 원본 디렉터리의 모든 ini 파일 가져오기
            string[] iniFiles = System.IO.Directory.GetFiles(sourceDirectory, "*.ini");

            // Copies only the *.ini files at the top level of sourceDirectory and overwrites files
            // of the same name; destinationDirectory must already exist, or File.Copy throws.
            foreach (string iniFile in iniFiles)
            {
                // 파일 이름 추출
                string fileName = System.IO.Path.GetFileName(iniFile);

                // 대상 경로 생성
                string destinationFile = System.IO.Path.Combine(destinationDirectory, fileName);

                // 파일 복사
                System.IO.File.Copy(iniFile, destinationFile, true); // true: 기존 파일 덮어쓰기
            }
        }

        // profile 폴더 안에 fileName+.ini 형식으로 파일 생성
        // EUC-KR 로 인코딩 지정
        public static void WriteToFile(string fileName, string profileName, string content)
        {
            // 실행 파일 경로 가져오기
            string execPath = System.Environment.CurrentDirectory;

            // "profile" 폴더 경로 생성
            string profilePath = System.IO.Path.Combine(execPath, "profile", profileName);

            // 파일 경로 생성
            string filePath = System.IO.Path.Combine(profilePath, fileName + ".ini");

            // profile 폴더 없으면 생성
            if (!System.IO.Directory.Exists(profilePath))
            {
                // CreateDirectory also builds any missing parents. The write that follows replaces
                // the whole file with content; on .NET 8, GetEncoding("euc-kr") works only once
                // CodePagesEncodingProvider has been registered, and throws otherwise.
                System.IO.Directory.CreateDirectory(profilePath);
            }

            // EUC-KR 인코딩으로 파일 쓰기
            System.IO.File.WriteAllText(filePath, content, Encoding.GetEncoding("euc-kr"));
        }

        // 밀리세컨드를 SAE J2735 포맷(0 ~ 65535)로 변환
        public static int GetElapsedMilliseconds()
        {
            // Uses only the position within the current local minute, so 12.345 s past the minute
            // gives 12345; Second runs from 0 to 59 and Millisecond from 0 to 999, which keeps the
            // sum between 0 and 59999.
            int result;
            var currentTime = DateTime.Now; // 현재 시간
                                            // 분은 무시하고 초와 현재 초의 밀리세컨드만 사용
            int combinedMilliseconds = currentTime.Second * 1000 + currentTime.Millisecond;


            result = combinedMilliseconds >= 0 && combinedMilliseconds <= 59999
                              ? combinedMilliseconds
                              : 65535;

            return result;

        }

         // ItisCode 숫자값을 ITISCODES 이름 텍스트로 변환 후 리턴
        public static String ShowITISCodeText(int itiscode)
        {
            string itiscodetxt;

            // An unknown code maps to the name of itiscode_none rather than to a number string, so
            // callers always get an enum member name.
            if (Enum.IsDefined(typeof(ITISCODES), itiscode))
            {
                itiscodetxt = ((ITISCODES)itiscode).ToString();

            }
            else
            {
                itiscodetxt = ITISCODES.itiscode_none.ToString();
            }
            return itiscodetxt;
        }

       /// <summary>
       /// Tries the value in this order: a DateTime as it is, a DateTimeOffset as local time, a
       /// long as Unix milliseconds, an int as Unix seconds, a double as milliseconds after
       /// rounding, then strings. Any other type, such as uint or float, throws
       /// InvalidOperationException, and numeric results are converted to local time.
       /// </summary>
       public static System.DateTime ParsePacketTimestamp(object ts)
        {
            if (ts == null)
                throw new InvalidOperationException("Timestamp is null.");

            // 1) 이미 DateTime
            if (ts is DateTime dt)
                return dt;

            // 2) DateTimeOffset
            if (ts is DateTimeOffset dto)
                return dto.LocalDateTime;

            // 3) 숫자(ms 또는 s)
            if (ts is long ms)
                return DateTimeOffset.FromUnixTimeMilliseconds(ms).LocalDateTime;
            // An int means seconds while a long means milliseconds, so the same number boxed as
            // int or as long gives results a thousand times apart.
            if (ts is int sec)
                return DateTimeOffset.FromUnixTimeSeconds(sec).LocalDateTime;
            if (ts is double d)
            {
                // double → ms 로 가정
                return DateTimeOffset.FromUnixTimeMilliseconds((long)Math.Round(d)).LocalDateTime;
            }

            // 4) 문자열
            if (ts is string str)
            {
                // 4-1) ISO/ 로컬 포맷
                if (DateTime.TryParse(str,
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeLocal,
                    out var t1))
                    return t1;

                // 4-2) yyyyMMddHHmmssfff 또는 HH:mm:ss.fff 같은 커스텀
                string[] fmts = {
                "yyyy-MM-dd HH:mm:ss.fff",
                "yyyy/MM/dd HH:mm:ss.fff",
                "yyyy-MM-dd HH:mm:ss",
                "yyyy/MM/dd HH:mm:ss",
                "yyyyMMddHHmmssfff",
                "yyyyMMddHHmmss",
                "HH:mm:ss.fff",
                "o" // round-trip
            };
                // Strings the general parse rejects, such as a 17-digit yyyyMMddHHmmssfff value,
                // are tried against these exact formats. Digit-only strings that still fail are
                // read as Unix milliseconds, and anything else throws FormatException.
                if (DateTime.TryParseExact(str, fmts,
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeLocal,
                    out var t2))
                    return t2;

                // 4-3) 순수 숫자 문자열
                if (long.TryParse(str, NumberStyles.Integer,
                    CultureInfo.InvariantCulture, out var ms2))
                    return DateTimeOffset.FromUnixTimeMilliseconds(ms2).LocalDateTime;
                else
                    throw new FormatException($"Unsupported timestamp string: {str}");

            }

            // 5) 그 외
            throw new InvalidOperationException(
                $"Unsupported timestamp type: {ts.GetType().FullName}");
        }

        // PCAP Packet 생성
        public static byte[] CreatePcapPacket(int rsuid, byte[] msgenc)
        {
            // Three decimal digits is the most the source MAC layout below can hold.
            if (rsuid < 0 || rsuid > 999)
                throw new ArgumentOutOfRangeException(nameof(rsuid), "rsuid는 0에서 999 사이여야 합니다.");

            // 1. UNIX Epoch(밀리초 단위)
            long unixTimeMs = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            // unixTimeNs is not a Unix time: Ticks*100 counts nanoseconds from DateTime's zero
            // point, and subtracting the Unix milliseconds in nanoseconds leaves the offset
            // between the two epochs plus the sub-millisecond remainder.
            long unixTimeNs = DateTime.UtcNow.Ticks * 100 - (unixTimeMs * 1000000);

            // 2. PCAP 헤더에 담을 초/마이크로초 타임스탬프
            long br = DateTime.UtcNow.Ticks * 100 - unixTimeNs;
            // br removes that offset from a fresh Ticks reading, leaving Unix time in nanoseconds,
            // from which the seconds and the microsecond remainder are split; br = 1,500,250,000
            // gives TsSec 1 and TsUsec 500250.
            int TsSec = (int)(br / 1_000_000_000); // UNIX Epoch의 초 단위 부분
            int TsUsec = (int)((br / 1_000) % 1_000_000); // UNIX Epoch의 마이크로초 단위 부분

            // 3. Ethernet 헤더
            string srcMacStr;
            // The decimal digits of rsuid are placed into the last MAC bytes so that they read the
            // same in hex: 7 gives 00-00-00-00-00-07, 42 gives 00-00-00-00-00-42, and 123 gives
            // 00-00-00-00-01-23.
            if (rsuid < 10)
                srcMacStr = $"00-00-00-00-00-0{rsuid}";
            else if (rsuid < 100)
                srcMacStr = $"00-00-00-00-00-{rsuid:D2}";
            else
            {
                string rsuidStr = rsuid.ToString("D3");
                srcMacStr = $"00-00-00-00-0{rsuidStr.Substring(0, 1)}-{rsuidStr.Substring(1, 2)}";
            }

            System.Net.NetworkInformation.PhysicalAddress srcMac = System.Net.NetworkInformation.PhysicalAddress.Parse($@"{srcMacStr}");
            // The 14-byte Ethernet header is the fixed destination address, the source address,
            // then EtherType 0x88DA in network order.
            System.Net.NetworkInformation.PhysicalAddress dstMac = System.Net.NetworkInformation.PhysicalAddress.Parse("80-FF-FF-FF-FF-FF");
            byte[] srcMacBytes = srcMac.GetAddressBytes();
            byte[] dstMacBytes = dstMac.GetAddressBytes();
            byte[] etherType = { 0x88, 0xDA };

            byte[] headerBytes = new byte[14];
            Array.Copy(dstMacBytes, 0, headerBytes, 0, 6);
            Array.Copy(srcMacBytes, 0, headerBytes, 6, 6);
            Array.Copy(etherType, 0, headerBytes, 12, 2);

            // 4. 데이터 길이 계산
            int dataLength = headerBytes.Length + msgenc.Length;
            // The captured and original lengths are equal because the whole frame is stored; a
            // 100-byte msgenc gives 114 for both.
            int includedLength = dataLength;

            // 5. PCAP Packet Header (16바이트)
            byte[] pcapHeader = new byte[16];
            // The BinaryWriter writes into the fixed 16-byte array, so exactly four 4-byte values
            // fit. BitConverter emits host order, little-endian on Windows, matching the
            // little-endian magic from WritePcapGlobalHeader; the order is seconds, microseconds,
            // then the two lengths.
            using (var ms = new MemoryStream(pcapHeader))
            using (var writer = new BinaryWriter(ms))
            {
                writer.Write(BitConverter.GetBytes(TsSec));     // 4바이트
                writer.Write(BitConverter.GetBytes(TsUsec));     // 4바이트
                writer.Write(BitConverter.GetBytes(dataLength));  // 4바이트
                writer.Write(BitConverter.GetBytes(includedLength)); // 4바이트
            }

            // 6. 최종 결합
            byte[] packetData = new byte[pcapHeader.Length + headerBytes.Length + msgenc.Length];
            // The result is 16 + 14 + msgenc.Length bytes, one record ready to append after the
            // global header.
            Array.Copy(pcapHeader, 0, packetData, 0, pcapHeader.Length);
            Array.Copy(headerBytes, 0, packetData, pcapHeader.Length, headerBytes.Length);
            Array.Copy(msgenc, 0, packetData, pcapHeader.Length + headerBytes.Length, msgenc.Length);

            return packetData;
        }

        // PCAP Global Header
        public static void WritePcapGlobalHeader(BinaryWriter writer)
        {
            // 매직 넘버 (리틀 엔디안)
            writer.Write(new byte[] { 0xD4, 0xC3, 0xB2, 0xA1 });

            // The magic bytes D4 C3 B2 A1 are 0xA1B2C3D4 stored little-endian, which tells readers
            // that header fields are little-endian and timestamps are in microseconds; after it
            // come version 2.4, a zero timezone offset and zero timestamp accuracy.
            writer.Write((short)0x0002);
            writer.Write((short)0x0004);

            writer.Write(0x00000000);

            writer.Write(0x00000000);

            // snaplen 65535 caps the bytes recorded per packet, and link type 1 is Ethernet, which
            // matches the 14-byte frame header CreatePcapPacket builds; this header must be
            // written once, before any packet record.
            writer.Write(65535);           // snaplen

            writer.Write(1);               // network
        }

        /// <summary>
        /// Works in integer units of 1e-7 degree (COORDINATE_MULTIPLIER); 180 degrees is
        /// 1,800,000,000, which still fits an int; x/y nodes (ChoiceID 1) go through
        /// Coordinate.ProcessNodeCoordinates. Null inputs return null, and a ChoiceID other than 1
        /// or 2 returns an empty list. Each node produces exactly one point, in node order.
        /// </summary>
        public static List<WGS84Coord> OffsetSystemToCoordinates(OffsetSystem offsetSystem,WGS84Coord reference)
        {
            long currentLat;
            long currentLon;
            long deltaLat = 0;
            long deltaLon = 0;

            List<WGS84Coord> coordinates = new List<WGS84Coord>();

            // 입력 데이터 검증
            if (offsetSystem == null || reference == null)
            {
                return null;
            }
          
            // Offse_B12 타입 확인
            if (offsetSystem.offset.ChoiceID == DSRC.OffsetSystem_offset._XY) // 1이 OffsetB12        
            {
                // Each x/y node moves the point before it (the reference for the first) by
                // Coordinate.ProcessNodeCoordinates.
                DSRC.NodeSetXY NodeXY = (DSRC.NodeSetXY)((DSRC.NodeListXY)offsetSystem.offset.GetElement()).GetElement();
                WGS84Coord previous = reference;
                foreach (DSRC.NodeXY item in NodeXY.elements)
                {
                    previous = Coordinate.ProcessNodeCoordinates(item, previous);
                    coordinates.Add(previous);
                }
            }
            // Offse_LL 타입 확인  
            else if (offsetSystem.offset.ChoiceID == DSRC.OffsetSystem_offset._LL) // 2이 offsetLL 
            {
                // Offse_LL 타입으로 다운캐스팅
                DSRC.NodeSetLL NodeLL = (DSRC.NodeSetLL)((DSRC.NodeListLL)offsetSystem.offset.GetElement()).GetElement();                                            

                // 기준 노드 좌표 (주의: 경도, 위도 단위 변환 필요시 반영)
                currentLat = (long)(reference.Latitude * PCAPView.Util.COORDINATE_MULTIPLIER);
                // The reference is scaled and truncated, so latitude 37.5 becomes 375000000.
                currentLon = (long)(reference.Longitude * PCAPView.Util.COORDINATE_MULTIPLIER);

                for (var i = 0; i < NodeLL.elements.Length; i++) // Node-LL 계수 별로 아래 void 반복
                {

                    DSRC.NodeLL item = NodeLL.elements[i];

                    WGS84Coord wgs84;

                    if (item.delta.ChoiceID == DSRC.NodeOffsetPointLL._NODE_LL1) // OffsetLL - Node_LL_24B
                    {
                        // Node_LL_24B 타입으로 다운캐스팅
                        DSRC.Node_LL_24B Node_LL_24B = (DSRC.Node_LL_24B)item.delta.GetElement();

                        // The first node is taken against the reference and each later node
                        // against the point just computed, by adding the node value (north and
                        // east positive): 375000000 plus lat.mValue 100 gives 375000100, that is
                        // 37.50001, and the next node starts from there. The same pattern repeats
                        // for every width from 24B to 48B.
                        if (i == 0) // 기준 노드
                        {
                            deltaLat = currentLat + Node_LL_24B.lat.mValue;
                            deltaLon = currentLon + Node_LL_24B.lon.mValue;
                        }
                        else
                        {
                            // The previous point is rebuilt from its stored double with a
                            // truncating cast before the addition.
                            deltaLat = (long)(coordinates[i - 1].Latitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_24B.lat.mValue;
                            deltaLon = (long)(coordinates[i - 1].Longitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_24B.lon.mValue;
                        }

                    }
                    else if (item.delta.ChoiceID == DSRC.NodeOffsetPointLL._NODE_LL2) // OffsetLL - Node_LL_28B
                    {
                        // Node_LL_28B 타입으로 다운캐스팅
                        DSRC.Node_LL_28B Node_LL_28B = (DSRC.Node_LL_28B)item.delta.GetElement();

                        if (i == 0) // 기준 노드
                        {
                            deltaLat = currentLat + Node_LL_28B.lat.mValue;
                            deltaLon = currentLon + Node_LL_28B.lon.mValue;
                        }
                        else
                        {
                            deltaLat = (long)(coordinates[i - 1].Latitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_28B.lat.mValue;
                            deltaLon = (long)(coordinates[i - 1].Longitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_28B.lon.mValue;
                        }
                    }
                    else if (item.delta.ChoiceID == DSRC.NodeOffsetPointLL._NODE_LL3)  // OffsetLL - Node_LL_32B
                    {
                        // Node_LL_32B 타입으로 다운캐스팅
                        DSRC.Node_LL_32B Node_LL_32B = (DSRC.Node_LL_32B)item.delta.GetElement();

                        if (i == 0) // 기준 노드
                        {
                            deltaLat = currentLat + Node_LL_32B.lat.mValue;
                            deltaLon = currentLon + Node_LL_32B.lon.mValue;
                        }
                        else
                        {
                            deltaLat = (long)(coordinates[i - 1].Latitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_32B.lat.mValue;
                            deltaLon = (long)(coordinates[i - 1].Longitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_32B.lon.mValue;
                        }
                    }
                    else if (item.delta.ChoiceID == DSRC.NodeOffsetPointLL._NODE_LL4) // OffsetLL - Node_LL_36B
                    {
                        // Node_LL_36B 타입으로 다운캐스팅
                        DSRC.Node_LL_36B Node_LL_36B = (DSRC.Node_LL_36B)item.delta.GetElement();

                        if (i == 0) // 기준 노드
                        {
                            deltaLat = currentLat + Node_LL_36B.lat.mValue;
                            deltaLon = currentLon + Node_LL_36B.lon.mValue;
                        }
                        else
                        {
                            deltaLat = (long)(coordinates[i - 1].Latitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_36B.lat.mValue;
                            deltaLon = (long)(coordinates[i - 1].Longitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_36B.lon.mValue;
                        }
                    }
                    else if (item.delta.ChoiceID == DSRC.NodeOffsetPointLL._NODE_LL5) // OffsetLL - Node_LL_44B
                    {
                        // Node_LL_44B 타입으로 다운캐스팅
                        DSRC.Node_LL_44B Node_LL_44B = (DSRC.Node_LL_44B)item.delta.GetElement();

                        if (i == 0) // 기준 노드
                        {
                            deltaLat = currentLat + Node_LL_44B.lat.mValue;
                            deltaLon = currentLon + Node_LL_44B.lon.mValue;
                        }
                        else
                        {
                            deltaLat = (long)(coordinates[i - 1].Latitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_44B.lat.mValue;
                            deltaLon = (long)(coordinates[i - 1].Longitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_44B.lon.mValue;
                        }
                    }
                    else if (item.delta.ChoiceID == DSRC.NodeOffsetPointLL._NODE_LL6) // OffsetLL - Node_LL_48B
                    {
                        // Node_LL_48B 타입으로 다운캐스팅
                        DSRC.Node_LL_48B Node_LL_48B = (DSRC.Node_LL_48B)item.delta.GetElement();

                        if (i == 0) // 기준 노드
                        {
                            deltaLat = currentLat + Node_LL_48B.lat.mValue;
                            deltaLon = currentLon + Node_LL_48B.lon.mValue;
                        }
                        else
                        {
                            deltaLat = (long)(coordinates[i - 1].Latitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_48B.lat.mValue;
                            deltaLon = (long)(coordinates[i - 1].Longitude * PCAPView.Util.COORDINATE_MULTIPLIER) + Node_LL_48B.lon.mValue;
                        }
                    }
                    else if (item.delta.ChoiceID == DSRC.NodeOffsetPointLL._NODE_LATLON)//OffsetLL - Node_LL_64b
                    {
                        // Node_LL_64b타입으로 다운캐스팅
                        DSRC.Node_LLmD_64b Node_LLmD_64b = (DSRC.Node_LLmD_64b)item.delta.GetElement();

                        // The 64b choice carries lat and lon directly and is not chained, so it
                        // resets the running position for the nodes that follow.
                        deltaLat = Node_LLmD_64b.lat.mValue;
                        deltaLon = Node_LLmD_64b.lon.mValue;
                    }

                    // A node whose choice is outside 1 to 7 keeps the values left by the previous
                    // node and so repeats that point, or gives 0,0 when it is first; dividing by
                    // the multiplier turns the units back into degrees.
                    wgs84 = new WGS84Coord(deltaLat / (double)PCAPView.Util.COORDINATE_MULTIPLIER, deltaLon / (double)PCAPView.Util.COORDINATE_MULTIPLIER);
                    coordinates.Add(wgs84);

                }
            }
                             
            return coordinates;
        }

        // 비트 순서 역순
        public static int ReverseByte(byte data)
        {
            // Moves bit i to bit 7-i and bit 7-i to bit i for i from 0 to 3, mirroring the whole
            // byte: 0x01 gives 0x80, 0x03 gives 0xC0 and 0x0F gives 0xF0. The result is an int
            // from 0 to 255.
            int result =0;
            for (int i = 0; i < 4; i++)
            {
                // 비트 스와핑
                // 맨 앞 4비트와 맨 뒤 4비트를 서로 바꾸기 (Bit 3 -> Bit 4, Bit 2 -> Bit 5, Bit 1 -> Bit 6, Bit 0 -> Bit 7)
                result |= (data & (1 << i)) << (7 - (i * 2));
                result |= (data & (0x80 >> i)) >> (7 - (i * 2));
            }
            return result;
        }

    }


}

/*
 * Holds the packed-encoding message types of the AddGrpD module: a four-wheel angle record, three
 * list types and a shared table of named numbers. Every type registers the runtime key and licence
 * location with Asn1Type in its static constructor, so that happens before any instance is encoded
 * or decoded. Encode writes to the runtime's bit buffer and Decode reads from it. Each component
 * is bracketed by StartElement and EndElement calls on the buffer context's event dispatcher, so
 * listeners see the nesting. Print writes an indented text tree by handing each child the next
 * level.
 */
namespace AddGrpD {
    using System;
    using Com.Objsys.Asn1.Runtime;

    // ===========================================================

    public class WheelAngles_KOR : Asn1Seq {
        // Constructors
        static WheelAngles_KOR () 
        {
            // Runs once, before the first use of the type; the key and location come from
            // _AddGrpDValues and are shared by every type in the namespace.
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }

        /// <summary>
        /// Leaves all four angles absent (null), which Encode writes as four zero presence bits and
        /// no values.
        /// </summary>
        public WheelAngles_KOR () 
        {
            Init ();
        }

        /// <summary>
        /// Stores the given objects by reference; passing null for any of them marks that wheel as
        /// absent.
        /// </summary>
        public WheelAngles_KOR (DSRC.DrivingWheelAngle flWheelAngle_, 
                                DSRC.DrivingWheelAngle frWheelAngle_, 
                                DSRC.DrivingWheelAngle rlWheelAngle_, 
                                DSRC.DrivingWheelAngle rrWheelAngle_) 
        {
            flWheelAngle = flWheelAngle_;
            frWheelAngle = frWheelAngle_;
            rlWheelAngle = rlWheelAngle_;
            rrWheelAngle = rrWheelAngle_;
        }

        /// <summary>
        /// Wraps each raw number in a new DrivingWheelAngle, so this form always yields all four
        /// wheels present and cannot express an absent wheel.
        /// </summary>
        public WheelAngles_KOR (long flWheelAngle_, 
                                long frWheelAngle_, 
                                long rlWheelAngle_, 
                                long rrWheelAngle_) 
        {
            flWheelAngle = new DSRC.DrivingWheelAngle (flWheelAngle_);
            frWheelAngle = new DSRC.DrivingWheelAngle (frWheelAngle_);
            rlWheelAngle = new DSRC.DrivingWheelAngle (rlWheelAngle_);
            rrWheelAngle = new DSRC.DrivingWheelAngle (rrWheelAngle_);
        }

        // Methods
        public void Init () 
        {
            // Absent is modelled as null throughout: Encode, Decode and Print all test for null
            // rather than for a separate flag.
            flWheelAngle = null;
            frWheelAngle = null;
            rlWheelAngle = null;
            rrWheelAngle = null;
        }  // Init

        /// <summary>
        /// Fixed at four, matching the indexes 0 to 3 served by GetElementValue and GetElementName.
        /// </summary>
        public override int GetElementCount () 
        {
            return 4;
        }  // GetElementCount

        public override Object GetElementValue (int index) 
        {
            // The index order fl, fr, rl, rr is the same order in which Encode and Decode handle
            // the fields. An index outside 0 to 3 gives null, as does an absent field, so null
            // alone does not tell the two apart.
            switch (index) {
                case 0:
                    return flWheelAngle;
                case 1:
                    return frWheelAngle;
                case 2:
                    return rlWheelAngle;
                case 3:
                    return rrWheelAngle;
                default:
                    return null;
            }
        }  // GetElementValue

        public override String GetElementName (int index) 
        {
            // Returns the field names as spelled in the class, paired by index with
            // GetElementValue; out-of-range indexes give null.
            switch (index) {
                case 0:
                    return "flWheelAngle";
                case 1:
                    return "frWheelAngle";
                case 2:
                    return "rlWheelAngle";
                case 3:
                    return "rrWheelAngle";
                default:
                    return null;
            }
        }  // GetElementName

        public override void Decode (Asn1PerDecodeBuffer buffer) 
        {
            // Resetting first means a reused object never keeps angles from an earlier message.
            Init ();
            // All four presence bits come first, before any value, so they must be read in this
            // order ahead of the values; e.g. bits 1,0,0,1 mean that only flWheelAngle and then
            // rrWheelAngle follow in the buffer.
            bool flWheelAnglePresent = buffer.DecodeBit ("flWheelAnglePresent");
            bool frWheelAnglePresent = buffer.DecodeBit ("frWheelAnglePresent");
            bool rlWheelAnglePresent = buffer.DecodeBit ("rlWheelAnglePresent");
            bool rrWheelAnglePresent = buffer.DecodeBit ("rrWheelAnglePresent");
            if (flWheelAnglePresent) 
            {
                // The -1 index marks a named field rather than a list entry, unlike the list types
                // below, which pass the element position.
                buffer.Context.EventDispatcher.StartElement ("flWheelAngle", -1);
                // A fresh object per decode, so the result never shares an angle object with a
                // previous decode.
                flWheelAngle = new DSRC.DrivingWheelAngle ();
                flWheelAngle.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("flWheelAngle", -1);
            }
            else 
            {
                flWheelAngle = null;
            }
            if (frWheelAnglePresent) 
            {
                buffer.Context.EventDispatcher.StartElement ("frWheelAngle", -1);
                frWheelAngle = new DSRC.DrivingWheelAngle ();
                frWheelAngle.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("frWheelAngle", -1);
            }
            else 
            {
                frWheelAngle = null;
            }
            if (rlWheelAnglePresent) 
            {
                buffer.Context.EventDispatcher.StartElement ("rlWheelAngle", -1);
                rlWheelAngle = new DSRC.DrivingWheelAngle ();
                rlWheelAngle.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("rlWheelAngle", -1);
            }
            else 
            {
                rlWheelAngle = null;
            }
            if (rrWheelAnglePresent) 
            {
                buffer.Context.EventDispatcher.StartElement ("rrWheelAngle", -1);
                rrWheelAngle = new DSRC.DrivingWheelAngle ();
                rrWheelAngle.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("rrWheelAngle", -1);
            }
            else 
            {
                rrWheelAngle = null;
            }
        }  // Decode

        public override void Encode (Asn1PerEncodeBuffer buffer) 
        {
            // Writes the four presence bits as one block ahead of any value, mirroring Decode;
            // e.g. with fl and rr set the output is bits 1,0,0,1, then the fl value, then the rr
            // value. Interleaving bits and values would make the output unreadable by Decode.
            buffer.EncodeBit(flWheelAngle != null, null);
            buffer.EncodeBit(frWheelAngle != null, null);
            buffer.EncodeBit(rlWheelAngle != null, null);
            buffer.EncodeBit(rrWheelAngle != null, null);
            // Only non-null fields are written, and the null test here must agree with the bit
            // written above so that bits and values stay in step.
            if (flWheelAngle != null) 
            {
                buffer.Context.EventDispatcher.StartElement ("flWheelAngle", -1);
                flWheelAngle.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("flWheelAngle", -1);
            }
            if (frWheelAngle != null) 
            {
                buffer.Context.EventDispatcher.StartElement ("frWheelAngle", -1);
                frWheelAngle.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("frWheelAngle", -1);
            }
            if (rlWheelAngle != null) 
            {
                buffer.Context.EventDispatcher.StartElement ("rlWheelAngle", -1);
                rlWheelAngle.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("rlWheelAngle", -1);
            }
            if (rrWheelAngle != null) 
            {
                buffer.Context.EventDispatcher.StartElement ("rrWheelAngle", -1);
                rrWheelAngle.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("rrWheelAngle", -1);
            }
        }  // Encode

        /// <summary>
        /// Gives the hyphenated form of the type name, while the class name uses an underscore.
        /// </summary>
        public string AsnTypeName {
            get 
            {
                return "WheelAngles-KOR";
            }
        }

        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            // Prints a brace-wrapped block: the name and opening brace at _level, present fields
            // at _level + 1, and the closing brace back at _level. Absent fields are simply left
            // out.
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (flWheelAngle != null) {
                flWheelAngle.Print (_out, "flWheelAngle", _level + 1);
            }
            if (frWheelAngle != null) {
                frWheelAngle.Print (_out, "frWheelAngle", _level + 1);
            }
            if (rlWheelAngle != null) {
                rlWheelAngle.Print (_out, "rlWheelAngle", _level + 1);
            }
            if (rrWheelAngle != null) {
                rrWheelAngle.Print (_out, "rrWheelAngle", _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }  // Print

        /// <summary>
        /// Each field may be null to mean absent; the fields are public, so callers may set them
        /// directly before Encode.
        /// </summary>
        public DSRC.DrivingWheelAngle flWheelAngle;  // optional
        public DSRC.DrivingWheelAngle frWheelAngle;  // optional
        public DSRC.DrivingWheelAngle rlWheelAngle;  // optional
        public DSRC.DrivingWheelAngle rrWheelAngle;  // optional
    }  // end WheelAngles_KOR

    // ===========================================================

    public class _AddGrpDValues {
        // Constants
        public static readonly long none = 0L;
        /// <summary>
        /// Named numbers from several enumerations share this one class, so the same value repeats
        /// under different names: none, entry, off and reserved are all 0, and first, beforeEntry,
        /// red_on and straight are all 1. A value is only meaningful together with the field it
        /// came from.
        /// </summary>
        public static readonly long first = 1L;
        public static readonly long second = 2L;
        /// <summary>
        /// The event codes run from 18 up to 13599 and are sparse, so they cannot serve as array
        /// indexes.
        /// </summary>
        public static readonly long weather_conditions = 18L;
        public static readonly long stop_and_go_traffic = 258L;
        public static readonly long long_queues = 262L;
        public static readonly long speed_limit = 268L;
        public static readonly long accident = 513L;
        public static readonly long disabled_vehicle = 534L;
        public static readonly long vehicle_on_fire = 540L;
        public static readonly long accident_cleared = 638L;
        public static readonly long incident_cleared = 639L;
        public static readonly long closed_to_traffic = 769L;
        public static readonly long road_construction = 1025L;
        public static readonly long road_maintenance_cleared = 1036L;
        public static readonly long obstruction_on_roadway = 1281L;
        public static readonly long people_on_roadway = 1286L;
        public static readonly long pothole = 1300L;
        public static readonly long flooding = 1301L;
        public static readonly long landslide = 1310L;
        public static readonly long clearance_work = 1406L;
        public static readonly long obstruction_cleared = 1407L;
        public static readonly long vehicle_traveling_wrong_way = 1793L;
        public static readonly long emergency_vehicles_on_roadway = 1796L;
        public static readonly long dangerous_vehicle_warning_cleared = 1918L;
        public static readonly long slow_vehicle = 2052L;
        public static readonly long variable_message_signs_not_working = 2308L;
        public static readonly long variable_message_signs_operating = 2310L;
        public static readonly long bus_lane_available_for_all_vehicles = 2583L;
        public static readonly long earthquake_damage = 3093L;
        public static readonly long emergency_stopping_only = 4119L;
        public static readonly long parking = 4120L;
        public static readonly long stopping = 4121L;
        public static readonly long heavy_snow = 4867L;
        public static readonly long hail = 4880L;
        public static readonly long heavy_rain = 4884L;
        public static readonly long tropical_storm = 5124L;
        public static readonly long strong_winds = 5125L;
        public static readonly long dense_fog = 5377L;
        public static readonly long air_quality_good = 5394L;
        public static readonly long air_quality_fair = 5395L;
        public static readonly long air_quality_poor = 5396L;
        public static readonly long air_quality_very_poor = 5397L;
        public static readonly long surface_water_hazard = 5893L;
        public static readonly long wet_pavement = 5895L;
        public static readonly long black_ice = 5908L;
        public static readonly long snow_on_roadway = 5916L;
        public static readonly long increased_risk_of_accident = 6922L;
        public static readonly long use_shoulder_as_lane = 7436L;
        public static readonly long do_not_drive_on_the_shoulder = 7437L;
        public static readonly long reduce_your_speed = 7443L;
        public static readonly long u_turn = 7751L;
        public static readonly long in_tunnels = 7983L;
        public static readonly long service_area = 7984L;
        public static readonly long shoulder = 8027L;
        public static readonly long toll_plaza = 8215L;
        public static readonly long bus_lanes = 8220L;
        public static readonly long traffic = 9261L;
        public static readonly long pedestrians = 9486L;
        public static readonly long bicyclists = 9487L;
        public static readonly long county_police_units = 9732L;
        public static readonly long ambulance_units = 9734L;
        public static readonly long fire_units = 9736L;
        public static readonly long hAZMAT_units = 9737L;
        public static readonly long brush_truck = 10000L;
        public static readonly long construction_vehicle = 10088L;
        public static readonly long snowplow = 10102L;
        public static readonly long cones = 10504L;
        public static readonly long fixed_VMS = 10537L;
        public static readonly long emergency_signal = 10570L;
        public static readonly long junction = 13378L;
        public static readonly long ahead = 13569L;
        public static readonly long left_turn = 13594L;
        public static readonly long right_turn = 13599L;
        /// <summary>
        /// A second group starts again at 0 and runs from 0 to 12 without gaps.
        /// </summary>
        public static readonly long entry = 0L;
        public static readonly long beforeEntry = 1L;
        public static readonly long timIn = 2L;
        public static readonly long timOut = 3L;
        public static readonly long ttcZone0 = 4L;
        public static readonly long ttcZone1 = 5L;
        public static readonly long ttcZone2 = 6L;
        public static readonly long ttcZone3 = 7L;
        public static readonly long alertZone = 8L;
        public static readonly long v2vPreapproachZone0 = 9L;
        public static readonly long v2vApproachZone0 = 10L;
        public static readonly long v2vApproachZone1 = 11L;
        public static readonly long others = 12L;
        /// <summary>
        /// This group steps by 10, from 10 to 80.
        /// </summary>
        public static readonly long north = 10L;
        public static readonly long east = 20L;
        public static readonly long south = 30L;
        public static readonly long west = 40L;
        public static readonly long northeast = 50L;
        public static readonly long southeast = 60L;
        public static readonly long southwest = 70L;
        public static readonly long northwest = 80L;
        /// <summary>
        /// Back to 0 to 6 here; these values overlap several other groups in this class.
        /// </summary>
        public static readonly long off = 0L;
        public static readonly long red_on = 1L;
        public static readonly long yellow_on = 2L;
        public static readonly long green_on = 3L;
        public static readonly long red_blinking = 4L;
        public static readonly long yellow_blinking = 5L;
        public static readonly long green_blinking = 6L;
        /// <summary>
        /// Last group, 0 to 7.
        /// </summary>
        public static readonly long reserved = 0L;
        public static readonly long straight = 1L;
        public static readonly long leftTurn = 2L;
        public static readonly long pedestrian = 3L;
        public static readonly long bicycle = 4L;
        public static readonly long rightTurn = 5L;
        public static readonly long bus = 6L;
        public static readonly long uTurn = 7L;
        /// <summary>
        /// Passed to Asn1Type._SetKey2 by every static constructor in the namespace.
        /// </summary>
        public static readonly byte[] _rtkey = {
            0x00  /* ASN1C runtime key placeholder */
        };  // end _AddGrpDValues._rtkey
        /// <summary>
        /// Passed to Asn1Type._SetLicLocation alongside _rtkey. It is public and static but not
        /// readonly, so it can be reassigned before the first of these types is touched.
        /// </summary>
        public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
    }  // end _AddGrpDValues

    // ===========================================================

    public class _SeqOfParkingZoneInformation_KOR : Asn1SeqOf {
        // Constructors
        static _SeqOfParkingZoneInformation_KOR () 
        {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }

        /// <summary>
        /// Leaves elements null. Print copes with that, but getLength and Encode read
        /// elements.Length and throw NullReferenceException until an array is set.
        /// </summary>
        public _SeqOfParkingZoneInformation_KOR () 
        {
            elements = null;
        }

        /// <summary>
        /// Allocates numRecords empty slots; each slot stays null and must be filled before Encode,
        /// which calls Encode on every element.
        /// </summary>
        public _SeqOfParkingZoneInformation_KOR (Int32 numRecords) 
        {
            elements = new ParkingZoneInformation_KOR [numRecords];
        }

        /// <summary>
        /// Keeps the caller's array itself, so later changes to that array show up here.
        /// </summary>
        public _SeqOfParkingZoneInformation_KOR (ParkingZoneInformation_KOR [] elements_) 
        {
            elements = elements_;
        }

        // Methods
        public int getLength () 
        {
            return elements.Length; 
        }  // getLength

        /// <summary>
        /// Returns the live array, not a copy; it is null when nothing has been set or decoded.
        /// </summary>
        public override Asn1Type [] GetElementValues () 
        {
            return elements;
        }  // GetElementValues

        public override void Decode (Asn1PerDecodeBuffer buffer) 
        {
            Int32 numBlocks = 0;
            // The total is not known until the last fragment, so elements are gathered in a
            // growable list first.
            System.Collections.ArrayList elemList = new System.Collections.ArrayList ();
            do 
            {
                // The list length uses the unconstrained form, which may arrive in fragments. A
                // count of 16384 (1 << 14) or more means another length and more elements follow,
                // while a smaller count ends the list; e.g. for 40000 elements the reader sees
                // 32768 and then 7232, gathering both runs into elemList.
                numBlocks = (int)buffer.DecodeUnconsLength ();
                // A zero count ends the list at once. It also follows a final fragment that used
                // up the list exactly, so an empty list decodes to a zero-length array, not null.
                if (numBlocks == 0)
                    break;
                for (int i = 0; i < numBlocks; i++) 
                {
                    buffer.Context.EventDispatcher.StartElement ("elements", i);
                    ParkingZoneInformation_KOR elem = new ParkingZoneInformation_KOR ();
                    elem.Decode (buffer);
                    buffer.Context.EventDispatcher.EndElement ("elements", i);
                    elemList.Add (elem);
                }
            } while (numBlocks >= (1 << 14));
            // Typed copy of the gathered elements; elements is replaced wholesale and never merged
            // with earlier contents.
            elements = (ParkingZoneInformation_KOR [])elemList.ToArray (typeof (ParkingZoneInformation_KOR));
        }  // Decode

        public override void Encode (Asn1PerEncodeBuffer buffer) 
        {
            // j counts the elements covered by the lengths written so far, and i is the next
            // element to write; each pass writes one length, then the elements it covers.
            Int64 j = 0;
            int numBlocks;
            int i = 0;
            // The loop runs again while elements remain. It also runs after any count of 16384 or
            // more even when none remain, so an exact fit is closed by a further length for zero:
            // for 32768 elements the passes write 32768 and then 0, which Decode reads as the end.
            do 
            {
                // EncodeUnconsLength is given the remaining count and returns how many it covered,
                // which may be fewer when the list needs fragments.
                numBlocks = (int)buffer.EncodeUnconsLength (elements.Length - j);
                j += numBlocks;
                while (i < j) 
                {
                    buffer.Context.EventDispatcher.StartElement ("elements", i);
                    elements[i].Encode (buffer);
                    buffer.Context.EventDispatcher.EndElement ("elements", i++);
                }
            } while ((elements.Length != j) || (numBlocks >= (1 << 14)));
        }  // Encode

        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            // A null list prints nothing. Each element prints at the same _level under the name
            // followed by its bracketed index, e.g. zones [0], zones [1], with no enclosing
            // braces.
            if (elements != null) 
            {
                for (int i = 0; i < elements.Length; i++) 
                {
                    String elemName = _varName + " [" + i + "]";
                    elements[i].Print (_out, elemName, _level);
                }
            }
        }  // Print

        public string AsnTypeName {
            get 
            {
                return "SEQUENCE OF";
            }
        }

        // Data elements
        public ParkingZoneInformation_KOR [] elements;

    }  // end _SeqOfParkingZoneInformation_KOR

    // ===========================================================

    public class _SeqOfRegionDescribedByID_KOR : Asn1SeqOf {
        // Constructors
        static _SeqOfRegionDescribedByID_KOR () 
        {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }

        /// <summary>
        /// As with the parking-zone list, a null elements field can be printed but not encoded.
        /// </summary>
        public _SeqOfRegionDescribedByID_KOR () 
        {
            elements = null;
        }

        public _SeqOfRegionDescribedByID_KOR (Int32 numRecords) 
        {
            elements = new RegionDescribedByID_KOR [numRecords];
        }

        public _SeqOfRegionDescribedByID_KOR (RegionDescribedByID_KOR [] elements_) 
        {
            elements = elements_;
        }

        // Methods
        public int getLength () 
        {
            return elements.Length; 
        }  // getLength

        public override Asn1Type [] GetElementValues () 
        {
            return elements;
        }  // GetElementValues

        public override void Decode (Asn1PerDecodeBuffer buffer) 
        {
            Int32 numBlocks = 0;
            System.Collections.ArrayList elemList = new System.Collections.ArrayList ();
            do 
            {
                // Reads lengths until one is below 16384, decoding that many
                // RegionDescribedByID_KOR values after each; e.g. a single length of 3 reads three
                // regions and stops.
                numBlocks = (int)buffer.DecodeUnconsLength ();
                // A zero length ends reading immediately and leaves an empty array.
                if (numBlocks == 0)
                    break;
                for (int i = 0; i < numBlocks; i++) 
                {
                    buffer.Context.EventDispatcher.StartElement ("elements", i);
                    RegionDescribedByID_KOR elem = new RegionDescribedByID_KOR ();
                    elem.Decode (buffer);
                    buffer.Context.EventDispatcher.EndElement ("elements", i);
                    elemList.Add (elem);
                }
            } while (numBlocks >= (1 << 14));
            elements = (RegionDescribedByID_KOR [])elemList.ToArray (typeof (RegionDescribedByID_KOR));
        }  // Decode

        public override void Encode (Asn1PerEncodeBuffer buffer) 
        {
            Int64 j = 0;
            int numBlocks;
            int i = 0;
            do 
            {
                // The length call receives the count still unwritten and returns how many this
                // pass covers; j advances by that amount and i catches up element by element.
                numBlocks = (int)buffer.EncodeUnconsLength (elements.Length - j);
                j += numBlocks;
                while (i < j) 
                {
                    buffer.Context.EventDispatcher.StartElement ("elements", i);
                    elements[i].Encode (buffer);
                    buffer.Context.EventDispatcher.EndElement ("elements", i++);
                }
            } while ((elements.Length != j) || (numBlocks >= (1 << 14)));
        }  // Encode

        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            if (elements != null) 
            {
                for (int i = 0; i < elements.Length; i++) 
                {
                    String elemName = _varName + " [" + i + "]";
                    // Regions print at the caller's level with bracketed indexes.
                    elements[i].Print (_out, elemName, _level);
                }
            }
        }  // Print

        public string AsnTypeName {
            get 
            {
                return "SEQUENCE OF";
            }
        }

        // Data elements
        public RegionDescribedByID_KOR [] elements;

    }  // end _SeqOfRegionDescribedByID_KOR

    // ===========================================================

    public class _SeqOfStationInformation_KOR : Asn1SeqOf {
        // Constructors
        static _SeqOfStationInformation_KOR () 
        {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }

        public _SeqOfStationInformation_KOR () 
        {
            elements = null;
        }

        /// <summary>
        /// Slots start null; each must hold a StationInformation_KOR before Encode, or the element
        /// call throws.
        /// </summary>
        public _SeqOfStationInformation_KOR (Int32 numRecords) 
        {
            elements = new StationInformation_KOR [numRecords];
        }

        public _SeqOfStationInformation_KOR (StationInformation_KOR [] elements_) 
        {
            elements = elements_;
        }

        // Methods
        public int getLength () 
        {
            return elements.Length; 
        }  // getLength

        public override Asn1Type [] GetElementValues () 
        {
            return elements;
        }  // GetElementValues

        public override void Decode (Asn1PerDecodeBuffer buffer) 
        {
            Int32 numBlocks = 0;
            System.Collections.ArrayList elemList = new System.Collections.ArrayList ();
            do 
            {
                // The same fragment rule applies: a count below 16384 is the last one; e.g. 16384
                // then 5 gives 16389 stations in one array.
                numBlocks = (int)buffer.DecodeUnconsLength ();
                if (numBlocks == 0)
                    break;
                for (int i = 0; i < numBlocks; i++) 
                {
                    buffer.Context.EventDispatcher.StartElement ("elements", i);
                    StationInformation_KOR elem = new StationInformation_KOR ();
                    elem.Decode (buffer);
                    buffer.Context.EventDispatcher.EndElement ("elements", i);
                    elemList.Add (elem);
                }
            } while (numBlocks >= (1 << 14));
            elements = (StationInformation_KOR [])elemList.ToArray (typeof (StationInformation_KOR));
        }  // Decode

        public override void Encode (Asn1PerEncodeBuffer buffer) 
        {
            Int64 j = 0;
            int numBlocks;
            int i = 0;
            // Continues while stations remain or the last count was 16384 or more; e.g. 3 stations
            // need one pass writing length 3, after which the loop ends because j equals 3 and 3
            // is below 16384.
            do 
            {
                numBlocks = (int)buffer.EncodeUnconsLength (elements.Length - j);
                j += numBlocks;
                while (i < j) 
                {
                    buffer.Context.EventDispatcher.StartElement ("elements", i);
                    elements[i].Encode (buffer);
                    buffer.Context.EventDispatcher.EndElement ("elements", i++);
                }
            } while ((elements.Length != j) || (numBlocks >= (1 << 14)));
        }  // Encode

        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            // Nothing is printed for a null list; otherwise there is one block per station, named
            // with its index.
            if (elements != null) 
            {
                for (int i = 0; i < elements.Length; i++) 
                {
                    String elemName = _varName + " [" + i + "]";
                    elements[i].Print (_out, elemName, _level);
                }
            }
        }  // Print

        public string AsnTypeName {
            get 
            {
                // Reports the generic SEQUENCE OF label, which is the same for all three list
                // types, so it cannot tell them apart.
                return "SEQUENCE OF";
            }
        }

        // Data elements
        public StationInformation_KOR [] elements;

    }  // end _SeqOfStationInformation_KOR
}  // end AddGrpD

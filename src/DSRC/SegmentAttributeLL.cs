/*
 * Represents one lane segment attribute as a code from 0 to 37. It converts the code to and from
 * PER bits and to readable text. Each known code has one shared instance, built when the type is
 * first used. ValueOf maps a raw integer onto those instances and sends every other integer to a
 * single undefined instance that holds -999. DecodeEnumValue reads an extension bit and then
 * either a constrained index or an open extension number, and the nested Decoder passes that
 * result to ValueOf. Encode writes the same two parts in the same order, so encoding and then
 * decoding any code from 0 to 37 returns the same instance.
 */
namespace DSRC
{
    using System;
    using System.IO;
    using Com.Objsys.Asn1.Runtime;
    
    /// <summary>
    /// Enumerated type whose value lives in the inherited mValue. The constructor is protected, so
    /// instances come only from the accessors and ValueOf. Because those always return shared
    /// objects, code may compare values either through mValue or by reference against an accessor
    /// such as curbOnLeft().
    /// </summary>
    public class SegmentAttributeLL : Asn1Enumerated
    {
        /// <summary>
        /// Root values of the enumeration, 0 through 37 with no gaps. ValueOf, DecodeEnumValue,
        /// Encode and ToString each switch over this full set. Adding or renumbering a value means
        /// changing all four switches and the range argument 38 passed in DecodeEnumValue and
        /// Encode.
        /// </summary>
        public const int _RESERVED = 0;
        public const int _DONOTBLOCK = 1;
        public const int _WHITELINE = 2;
        public const int _MERGINGLANELEFT = 3;
        public const int _MERGINGLANERIGHT = 4;
        public const int _CURBONLEFT = 5;
        public const int _CURBONRIGHT = 6;
        public const int _LOADINGZONEONLEFT = 7;
        public const int _LOADINGZONEONRIGHT = 8;
        public const int _TURNOUTPOINTONLEFT = 9;
        public const int _TURNOUTPOINTONRIGHT = 10;
        public const int _ADJACENTPARKINGONLEFT = 11;
        public const int _ADJACENTPARKINGONRIGHT = 12;
        public const int _ADJACENTBIKELANEONLEFT = 13;
        public const int _ADJACENTBIKELANEONRIGHT = 14;
        public const int _SHAREDBIKELANE = 15;
        public const int _BIKEBOXINFRONT = 16;
        public const int _TRANSITSTOPONLEFT = 17;
        public const int _TRANSITSTOPONRIGHT = 18;
        public const int _TRANSITSTOPINLANE = 19;
        public const int _SHAREDWITHTRACKEDVEHICLE = 20;
        public const int _SAFEISLAND = 21;
        public const int _LOWCURBSPRESENT = 22;
        public const int _RUMBLESTRIPPRESENT = 23;
        public const int _AUDIBLESIGNALINGPRESENT = 24;
        public const int _ADAPTIVETIMINGPRESENT = 25;
        public const int _RFSIGNALREQUESTPRESENT = 26;
        public const int _PARTIALCURBINTRUSION = 27;
        public const int _TAPERTOLEFT = 28;
        public const int _TAPERTORIGHT = 29;
        public const int _TAPERTOCENTERLINE = 30;
        public const int _PARALLELPARKING = 31;
        public const int _HEADINPARKING = 32;
        public const int _FREEPARKING = 33;
        public const int _TIMERESTRICTIONSONPARKING = 34;
        public const int _COSTTOPARK = 35;
        public const int _MIDBLOCKCURBPRESENT = 36;
        /// <summary>
        /// Highest root value. The count of root values, 38, is the range argument given to the
        /// constrained whole number calls in DecodeEnumValue and Encode.
        /// </summary>
        public const int _UNEVENPAVEMENTPRESENT = 37;
        
        /// <summary>
        /// Sentinel outside the root range. It is carried by the shared instance that ValueOf
        /// returns for any integer it does not recognise, such as 38 or -1.
        /// </summary>
        public const int __UNDEFINED = -999;
        
        /// <summary>
        /// One shared instance per root value. C# runs these field initialisers in textual order
        /// before the body of the static constructor below. Two decodes of code 5 therefore give
        /// the very same object as curbOnLeft().
        /// </summary>
        static SegmentAttributeLL _reserved = new SegmentAttributeLL(0);
        
        static SegmentAttributeLL _doNotBlock = new SegmentAttributeLL(1);
        
        static SegmentAttributeLL _whiteLine = new SegmentAttributeLL(2);
        
        static SegmentAttributeLL _mergingLaneLeft = new SegmentAttributeLL(3);
        
        static SegmentAttributeLL _mergingLaneRight = new SegmentAttributeLL(4);
        
        static SegmentAttributeLL _curbOnLeft = new SegmentAttributeLL(5);
        
        static SegmentAttributeLL _curbOnRight = new SegmentAttributeLL(6);
        
        static SegmentAttributeLL _loadingzoneOnLeft = new SegmentAttributeLL(7);
        
        static SegmentAttributeLL _loadingzoneOnRight = new SegmentAttributeLL(8);
        
        static SegmentAttributeLL _turnOutPointOnLeft = new SegmentAttributeLL(9);
        
        static SegmentAttributeLL _turnOutPointOnRight = new SegmentAttributeLL(10);
        
        static SegmentAttributeLL _adjacentParkingOnLeft = new SegmentAttributeLL(11);
        
        static SegmentAttributeLL _adjacentParkingOnRight = new SegmentAttributeLL(12);
        
        static SegmentAttributeLL _adjacentBikeLaneOnLeft = new SegmentAttributeLL(13);
        
        static SegmentAttributeLL _adjacentBikeLaneOnRight = new SegmentAttributeLL(14);
        
        static SegmentAttributeLL _sharedBikeLane = new SegmentAttributeLL(15);
        
        static SegmentAttributeLL _bikeBoxInFront = new SegmentAttributeLL(16);
        
        static SegmentAttributeLL _transitStopOnLeft = new SegmentAttributeLL(17);
        
        static SegmentAttributeLL _transitStopOnRight = new SegmentAttributeLL(18);
        
        static SegmentAttributeLL _transitStopInLane = new SegmentAttributeLL(19);
        
        static SegmentAttributeLL _sharedWithTrackedVehicle = new SegmentAttributeLL(20);
        
        static SegmentAttributeLL _safeIsland = new SegmentAttributeLL(21);
        
        static SegmentAttributeLL _lowCurbsPresent = new SegmentAttributeLL(22);
        
        static SegmentAttributeLL _rumbleStripPresent = new SegmentAttributeLL(23);
        
        static SegmentAttributeLL _audibleSignalingPresent = new SegmentAttributeLL(24);
        
        static SegmentAttributeLL _adaptiveTimingPresent = new SegmentAttributeLL(25);
        
        static SegmentAttributeLL _rfSignalRequestPresent = new SegmentAttributeLL(26);
        
        static SegmentAttributeLL _partialCurbIntrusion = new SegmentAttributeLL(27);
        
        static SegmentAttributeLL _taperToLeft = new SegmentAttributeLL(28);
        
        static SegmentAttributeLL _taperToRight = new SegmentAttributeLL(29);
        
        static SegmentAttributeLL _taperToCenterLine = new SegmentAttributeLL(30);
        
        static SegmentAttributeLL _parallelParking = new SegmentAttributeLL(31);
        
        static SegmentAttributeLL _headInParking = new SegmentAttributeLL(32);
        
        static SegmentAttributeLL _freeParking = new SegmentAttributeLL(33);
        
        static SegmentAttributeLL _timeRestrictionsOnParking = new SegmentAttributeLL(34);
        
        static SegmentAttributeLL _costToPark = new SegmentAttributeLL(35);
        
        static SegmentAttributeLL _midBlockCurbPresent = new SegmentAttributeLL(36);
        
        /// <summary>
        /// Last root instance. Its value, 37, is the top index the constrained encoding accepts
        /// without the extension bit.
        /// </summary>
        static SegmentAttributeLL _unEvenPavementPresent = new SegmentAttributeLL(37);
        
        /// <summary>
        /// Shared instance for every unrecognised integer. All such integers collapse onto it, so
        /// the original number is not kept: ValueOf(40) and ValueOf(-5) both return this object,
        /// and ToString prints UNDEFINED for it.
        /// </summary>
        static SegmentAttributeLL __undefined = new SegmentAttributeLL(__UNDEFINED);
        
        /// <summary>
        /// Shared decoder for generic callers. The Decoder class keeps no fields of its own, and
        /// all position state lives in the buffer passed to each call.
        /// </summary>
        public static readonly Decoder DECODER = new Decoder();
        
        /// <summary>
        /// Static constructor that passes _DSRCValues._rtkey and _DSRCValues._licLocation to static
        /// setters on Asn1Type. C# runs it once, after the static field initialisers above and
        /// before any member of this type is first used.
        /// </summary>
        static SegmentAttributeLL()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        /// <summary>
        /// The value is handed to the Asn1Enumerated base and read back as mValue in Encode and
        /// ToString. Being protected, this constructor can be reached only here and from
        /// subclasses.
        /// </summary>
        protected SegmentAttributeLL(int value_) : 
                base(value_)
        {
        }
        
        /// <summary>
        /// Returns the shared instance for its code and never allocates. Every accessor down to
        /// unEvenPavementPresent follows this pattern, and the returned object's value equals the
        /// constant of the same name.
        /// </summary>
        public static SegmentAttributeLL reserved()
        {
            return _reserved;
        }
        
        public static SegmentAttributeLL doNotBlock()
        {
            return _doNotBlock;
        }
        
        public static SegmentAttributeLL whiteLine()
        {
            return _whiteLine;
        }
        
        public static SegmentAttributeLL mergingLaneLeft()
        {
            return _mergingLaneLeft;
        }
        
        public static SegmentAttributeLL mergingLaneRight()
        {
            return _mergingLaneRight;
        }
        
        public static SegmentAttributeLL curbOnLeft()
        {
            return _curbOnLeft;
        }
        
        public static SegmentAttributeLL curbOnRight()
        {
            return _curbOnRight;
        }
        
        public static SegmentAttributeLL loadingzoneOnLeft()
        {
            return _loadingzoneOnLeft;
        }
        
        public static SegmentAttributeLL loadingzoneOnRight()
        {
            return _loadingzoneOnRight;
        }
        
        public static SegmentAttributeLL turnOutPointOnLeft()
        {
            return _turnOutPointOnLeft;
        }
        
        public static SegmentAttributeLL turnOutPointOnRight()
        {
            return _turnOutPointOnRight;
        }
        
        public static SegmentAttributeLL adjacentParkingOnLeft()
        {
            return _adjacentParkingOnLeft;
        }
        
        public static SegmentAttributeLL adjacentParkingOnRight()
        {
            return _adjacentParkingOnRight;
        }
        
        public static SegmentAttributeLL adjacentBikeLaneOnLeft()
        {
            return _adjacentBikeLaneOnLeft;
        }
        
        public static SegmentAttributeLL adjacentBikeLaneOnRight()
        {
            return _adjacentBikeLaneOnRight;
        }
        
        /// <summary>
        /// For example, this accessor returns the instance whose mValue is 15, and that instance's
        /// ToString gives sharedBikeLane.
        /// </summary>
        public static SegmentAttributeLL sharedBikeLane()
        {
            return _sharedBikeLane;
        }
        
        public static SegmentAttributeLL bikeBoxInFront()
        {
            return _bikeBoxInFront;
        }
        
        public static SegmentAttributeLL transitStopOnLeft()
        {
            return _transitStopOnLeft;
        }
        
        public static SegmentAttributeLL transitStopOnRight()
        {
            return _transitStopOnRight;
        }
        
        public static SegmentAttributeLL transitStopInLane()
        {
            return _transitStopInLane;
        }
        
        public static SegmentAttributeLL sharedWithTrackedVehicle()
        {
            return _sharedWithTrackedVehicle;
        }
        
        public static SegmentAttributeLL safeIsland()
        {
            return _safeIsland;
        }
        
        public static SegmentAttributeLL lowCurbsPresent()
        {
            return _lowCurbsPresent;
        }
        
        public static SegmentAttributeLL rumbleStripPresent()
        {
            return _rumbleStripPresent;
        }
        
        public static SegmentAttributeLL audibleSignalingPresent()
        {
            return _audibleSignalingPresent;
        }
        
        public static SegmentAttributeLL adaptiveTimingPresent()
        {
            return _adaptiveTimingPresent;
        }
        
        public static SegmentAttributeLL rfSignalRequestPresent()
        {
            return _rfSignalRequestPresent;
        }
        
        public static SegmentAttributeLL partialCurbIntrusion()
        {
            return _partialCurbIntrusion;
        }
        
        public static SegmentAttributeLL taperToLeft()
        {
            return _taperToLeft;
        }
        
        public static SegmentAttributeLL taperToRight()
        {
            return _taperToRight;
        }
        
        public static SegmentAttributeLL taperToCenterLine()
        {
            return _taperToCenterLine;
        }
        
        public static SegmentAttributeLL parallelParking()
        {
            return _parallelParking;
        }
        
        public static SegmentAttributeLL headInParking()
        {
            return _headInParking;
        }
        
        public static SegmentAttributeLL freeParking()
        {
            return _freeParking;
        }
        
        public static SegmentAttributeLL timeRestrictionsOnParking()
        {
            return _timeRestrictionsOnParking;
        }
        
        public static SegmentAttributeLL costToPark()
        {
            return _costToPark;
        }
        
        public static SegmentAttributeLL midBlockCurbPresent()
        {
            return _midBlockCurbPresent;
        }
        
        public static SegmentAttributeLL unEvenPavementPresent()
        {
            return _unEvenPavementPresent;
        }
        
        /// <summary>
        /// Protected accessor for the undefined instance, used as the fallback in ValueOf. Outside
        /// code cannot call it, but a subclass can.
        /// </summary>
        protected static SegmentAttributeLL __undefined_()
        {
            return __undefined;
        }
        
        /// <summary>
        /// Maps a raw integer to its shared instance through the switch. The result is never null,
        /// because any value outside 0 to 37 falls to the default branch. For example, ValueOf(31)
        /// returns parallelParking(), while ValueOf(99) returns the undefined instance with value
        /// -999. The list type and the Decoder both build elements through this method.
        /// </summary>
        public static SegmentAttributeLL ValueOf(int _value)
        {
            switch (_value)
            {
                // Each case goes through the accessor, so it returns exactly the object a caller
                // would get by naming the value directly.
                case _RESERVED:
                    return reserved();
                case _DONOTBLOCK:
                    return doNotBlock();
                case _WHITELINE:
                    return whiteLine();
                case _MERGINGLANELEFT:
                    return mergingLaneLeft();
                case _MERGINGLANERIGHT:
                    return mergingLaneRight();
                case _CURBONLEFT:
                    return curbOnLeft();
                case _CURBONRIGHT:
                    return curbOnRight();
                case _LOADINGZONEONLEFT:
                    return loadingzoneOnLeft();
                case _LOADINGZONEONRIGHT:
                    return loadingzoneOnRight();
                case _TURNOUTPOINTONLEFT:
                    return turnOutPointOnLeft();
                case _TURNOUTPOINTONRIGHT:
                    return turnOutPointOnRight();
                case _ADJACENTPARKINGONLEFT:
                    return adjacentParkingOnLeft();
                case _ADJACENTPARKINGONRIGHT:
                    return adjacentParkingOnRight();
                case _ADJACENTBIKELANEONLEFT:
                    return adjacentBikeLaneOnLeft();
                case _ADJACENTBIKELANEONRIGHT:
                    return adjacentBikeLaneOnRight();
                case _SHAREDBIKELANE:
                    return sharedBikeLane();
                case _BIKEBOXINFRONT:
                    return bikeBoxInFront();
                case _TRANSITSTOPONLEFT:
                    return transitStopOnLeft();
                case _TRANSITSTOPONRIGHT:
                    return transitStopOnRight();
                case _TRANSITSTOPINLANE:
                    return transitStopInLane();
                case _SHAREDWITHTRACKEDVEHICLE:
                    return sharedWithTrackedVehicle();
                case _SAFEISLAND:
                    return safeIsland();
                case _LOWCURBSPRESENT:
                    return lowCurbsPresent();
                case _RUMBLESTRIPPRESENT:
                    return rumbleStripPresent();
                case _AUDIBLESIGNALINGPRESENT:
                    return audibleSignalingPresent();
                case _ADAPTIVETIMINGPRESENT:
                    return adaptiveTimingPresent();
                case _RFSIGNALREQUESTPRESENT:
                    return rfSignalRequestPresent();
                case _PARTIALCURBINTRUSION:
                    return partialCurbIntrusion();
                case _TAPERTOLEFT:
                    return taperToLeft();
                case _TAPERTORIGHT:
                    return taperToRight();
                case _TAPERTOCENTERLINE:
                    return taperToCenterLine();
                case _PARALLELPARKING:
                    return parallelParking();
                case _HEADINPARKING:
                    return headInParking();
                case _FREEPARKING:
                    return freeParking();
                case _TIMERESTRICTIONSONPARKING:
                    return timeRestrictionsOnParking();
                case _COSTTOPARK:
                    return costToPark();
                case _MIDBLOCKCURBPRESENT:
                    return midBlockCurbPresent();
                case _UNEVENPAVEMENTPRESENT:
                    return unEvenPavementPresent();
                // Covers negatives, integers above 37 and anything else not listed, all with the
                // same result.
                default:
                    return __undefined_();
            }
        }
        
        /// <summary>
        /// Reads one enumerated value from a PER buffer and returns its integer code without
        /// building an instance. This lets SegmentAttributeLLList decode elements straight into its
        /// array, and lets Decoder wrap the result with ValueOf. The buffer advances past the
        /// extension bit and then past either the index or the extension number.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            int oldValue;
            int aliasValue;
            // A clear bit means one of the root codes follows. A set bit means an extension number
            // follows. Encode writes this bit first, so the read order here must match.
            bool extbit = buffer.DecodeBit("extbit");
            if ((extbit == false))
            {
                // Reads the root index as a constrained whole number with 38 as its range
                // argument. PER packs a range of 38 into 6 bits, so indexes 38 to 63 can still
                // arrive in the bits even though no code exists for them.
                oldValue = ((int)(buffer.DecodeConsWholeNumber(38)));
                // Index and code are equal for every root value, so this switch maps 0 to 37 onto
                // themselves and rejects anything else. For example, bits giving index 14 yield
                // _ADJACENTBIKELANEONRIGHT, which is 14.
                switch (oldValue)
                {
                    case 0:
                        aliasValue = _RESERVED;
                        break;
                    case 1:
                        aliasValue = _DONOTBLOCK;
                        break;
                    case 2:
                        aliasValue = _WHITELINE;
                        break;
                    case 3:
                        aliasValue = _MERGINGLANELEFT;
                        break;
                    case 4:
                        aliasValue = _MERGINGLANERIGHT;
                        break;
                    case 5:
                        aliasValue = _CURBONLEFT;
                        break;
                    case 6:
                        aliasValue = _CURBONRIGHT;
                        break;
                    case 7:
                        aliasValue = _LOADINGZONEONLEFT;
                        break;
                    case 8:
                        aliasValue = _LOADINGZONEONRIGHT;
                        break;
                    case 9:
                        aliasValue = _TURNOUTPOINTONLEFT;
                        break;
                    case 10:
                        aliasValue = _TURNOUTPOINTONRIGHT;
                        break;
                    case 11:
                        aliasValue = _ADJACENTPARKINGONLEFT;
                        break;
                    case 12:
                        aliasValue = _ADJACENTPARKINGONRIGHT;
                        break;
                    case 13:
                        aliasValue = _ADJACENTBIKELANEONLEFT;
                        break;
                    case 14:
                        aliasValue = _ADJACENTBIKELANEONRIGHT;
                        break;
                    case 15:
                        aliasValue = _SHAREDBIKELANE;
                        break;
                    case 16:
                        aliasValue = _BIKEBOXINFRONT;
                        break;
                    case 17:
                        aliasValue = _TRANSITSTOPONLEFT;
                        break;
                    case 18:
                        aliasValue = _TRANSITSTOPONRIGHT;
                        break;
                    case 19:
                        aliasValue = _TRANSITSTOPINLANE;
                        break;
                    case 20:
                        aliasValue = _SHAREDWITHTRACKEDVEHICLE;
                        break;
                    case 21:
                        aliasValue = _SAFEISLAND;
                        break;
                    case 22:
                        aliasValue = _LOWCURBSPRESENT;
                        break;
                    case 23:
                        aliasValue = _RUMBLESTRIPPRESENT;
                        break;
                    case 24:
                        aliasValue = _AUDIBLESIGNALINGPRESENT;
                        break;
                    case 25:
                        aliasValue = _ADAPTIVETIMINGPRESENT;
                        break;
                    case 26:
                        aliasValue = _RFSIGNALREQUESTPRESENT;
                        break;
                    case 27:
                        aliasValue = _PARTIALCURBINTRUSION;
                        break;
                    case 28:
                        aliasValue = _TAPERTOLEFT;
                        break;
                    case 29:
                        aliasValue = _TAPERTORIGHT;
                        break;
                    case 30:
                        aliasValue = _TAPERTOCENTERLINE;
                        break;
                    case 31:
                        aliasValue = _PARALLELPARKING;
                        break;
                    case 32:
                        aliasValue = _HEADINPARKING;
                        break;
                    case 33:
                        aliasValue = _FREEPARKING;
                        break;
                    case 34:
                        aliasValue = _TIMERESTRICTIONSONPARKING;
                        break;
                    case 35:
                        aliasValue = _COSTTOPARK;
                        break;
                    case 36:
                        aliasValue = _MIDBLOCKCURBPRESENT;
                        break;
                    case 37:
                        aliasValue = _UNEVENPAVEMENTPRESENT;
                        break;
                    default:
                        // Indexes 38 and above stop decoding with Asn1InvalidEnumException
                        // carrying the raw index. No sentinel is returned here, and callers such
                        // as the list decoder do not catch it.
                        throw new Asn1InvalidEnumException(((long)(oldValue)));
                }
            }
            else
            {
                int newValue;
                // Extension numbers are read as a normally small non-negative whole number, in the
                // form Encode writes with EncodeSmallNonNegWholeNumber.
                newValue = buffer.DecodeSmallNonNegWholeNumber();
                // The extension number names no root code, so __UNDEFINED is returned in its place.
                aliasValue = __UNDEFINED;
            }
            buffer.TypeCode = _TURNOUTPOINTONRIGHT;
            return aliasValue;
        }
        
        /// <summary>
        /// Writes this value in the form DecodeEnumValue reads: the extension bit, then either the
        /// root index or the raw value. The root switch is the inverse of the decode switch, so
        /// codes 0 to 37 round-trip unchanged. For example, curbOnRight writes a clear bit and
        /// index 6.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int oldValue;
            // Stays false for every root code; only the default branch sets it.
            bool _extended = false;
            switch (this.mValue)
            {
                case _RESERVED:
                    oldValue = 0;
                    break;
                case _DONOTBLOCK:
                    oldValue = 1;
                    break;
                case _WHITELINE:
                    oldValue = 2;
                    break;
                case _MERGINGLANELEFT:
                    oldValue = 3;
                    break;
                case _MERGINGLANERIGHT:
                    oldValue = 4;
                    break;
                case _CURBONLEFT:
                    oldValue = 5;
                    break;
                case _CURBONRIGHT:
                    oldValue = 6;
                    break;
                case _LOADINGZONEONLEFT:
                    oldValue = 7;
                    break;
                case _LOADINGZONEONRIGHT:
                    oldValue = 8;
                    break;
                case _TURNOUTPOINTONLEFT:
                    oldValue = 9;
                    break;
                case _TURNOUTPOINTONRIGHT:
                    oldValue = 10;
                    break;
                case _ADJACENTPARKINGONLEFT:
                    oldValue = 11;
                    break;
                case _ADJACENTPARKINGONRIGHT:
                    oldValue = 12;
                    break;
                case _ADJACENTBIKELANEONLEFT:
                    oldValue = 13;
                    break;
                case _ADJACENTBIKELANEONRIGHT:
                    oldValue = 14;
                    break;
                case _SHAREDBIKELANE:
                    oldValue = 15;
                    break;
                case _BIKEBOXINFRONT:
                    oldValue = 16;
                    break;
                case _TRANSITSTOPONLEFT:
                    oldValue = 17;
                    break;
                case _TRANSITSTOPONRIGHT:
                    oldValue = 18;
                    break;
                case _TRANSITSTOPINLANE:
                    oldValue = 19;
                    break;
                case _SHAREDWITHTRACKEDVEHICLE:
                    oldValue = 20;
                    break;
                case _SAFEISLAND:
                    oldValue = 21;
                    break;
                case _LOWCURBSPRESENT:
                    oldValue = 22;
                    break;
                case _RUMBLESTRIPPRESENT:
                    oldValue = 23;
                    break;
                case _AUDIBLESIGNALINGPRESENT:
                    oldValue = 24;
                    break;
                case _ADAPTIVETIMINGPRESENT:
                    oldValue = 25;
                    break;
                case _RFSIGNALREQUESTPRESENT:
                    oldValue = 26;
                    break;
                case _PARTIALCURBINTRUSION:
                    oldValue = 27;
                    break;
                case _TAPERTOLEFT:
                    oldValue = 28;
                    break;
                case _TAPERTORIGHT:
                    oldValue = 29;
                    break;
                case _TAPERTOCENTERLINE:
                    oldValue = 30;
                    break;
                case _PARALLELPARKING:
                    oldValue = 31;
                    break;
                case _HEADINPARKING:
                    oldValue = 32;
                    break;
                case _FREEPARKING:
                    oldValue = 33;
                    break;
                case _TIMERESTRICTIONSONPARKING:
                    oldValue = 34;
                    break;
                case _COSTTOPARK:
                    oldValue = 35;
                    break;
                case _MIDBLOCKCURBPRESENT:
                    oldValue = 36;
                    break;
                case _UNEVENPAVEMENTPRESENT:
                    oldValue = 37;
                    break;
                default:
                    // A value outside the root set is passed through unchanged and marked as an
                    // extension, so it is written by the open form below instead of the 38-value
                    // index.
                    oldValue = this.mValue;
                    _extended = true;
                    break;
            }
            // The bit must come before the value to match the read order in DecodeEnumValue.
            buffer.EncodeBit(_extended, "extbit");
            if ((_extended == false))
            {
                // Uses the same range argument, 38, as the decoder, so writer and reader agree on
                // the bit width of the index.
                buffer.EncodeConsWholeNumber(((long)(oldValue)), 38);
            }
            else
            {
                int newValue;
                newValue = oldValue;
                buffer.EncodeSmallNonNegWholeNumber(newValue);
            }
        }
        
        /// <summary>
        /// Returns the lower-camel name of the value, spelled like its accessor. Anything outside 0
        /// to 37, the -999 sentinel included, prints as UNDEFINED, so the numeric code of an
        /// unknown value never appears in text output.
        /// </summary>
        public override string ToString()
        {
            switch (this.mValue)
            {
                case _RESERVED:
                    return "reserved";
                case _DONOTBLOCK:
                    return "doNotBlock";
                case _WHITELINE:
                    return "whiteLine";
                case _MERGINGLANELEFT:
                    return "mergingLaneLeft";
                case _MERGINGLANERIGHT:
                    return "mergingLaneRight";
                case _CURBONLEFT:
                    return "curbOnLeft";
                case _CURBONRIGHT:
                    return "curbOnRight";
                case _LOADINGZONEONLEFT:
                    return "loadingzoneOnLeft";
                case _LOADINGZONEONRIGHT:
                    return "loadingzoneOnRight";
                case _TURNOUTPOINTONLEFT:
                    return "turnOutPointOnLeft";
                case _TURNOUTPOINTONRIGHT:
                    return "turnOutPointOnRight";
                case _ADJACENTPARKINGONLEFT:
                    return "adjacentParkingOnLeft";
                case _ADJACENTPARKINGONRIGHT:
                    return "adjacentParkingOnRight";
                case _ADJACENTBIKELANEONLEFT:
                    return "adjacentBikeLaneOnLeft";
                case _ADJACENTBIKELANEONRIGHT:
                    return "adjacentBikeLaneOnRight";
                case _SHAREDBIKELANE:
                    return "sharedBikeLane";
                case _BIKEBOXINFRONT:
                    return "bikeBoxInFront";
                case _TRANSITSTOPONLEFT:
                    return "transitStopOnLeft";
                case _TRANSITSTOPONRIGHT:
                    return "transitStopOnRight";
                case _TRANSITSTOPINLANE:
                    return "transitStopInLane";
                case _SHAREDWITHTRACKEDVEHICLE:
                    return "sharedWithTrackedVehicle";
                case _SAFEISLAND:
                    return "safeIsland";
                case _LOWCURBSPRESENT:
                    return "lowCurbsPresent";
                case _RUMBLESTRIPPRESENT:
                    return "rumbleStripPresent";
                case _AUDIBLESIGNALINGPRESENT:
                    return "audibleSignalingPresent";
                case _ADAPTIVETIMINGPRESENT:
                    return "adaptiveTimingPresent";
                case _RFSIGNALREQUESTPRESENT:
                    return "rfSignalRequestPresent";
                case _PARTIALCURBINTRUSION:
                    return "partialCurbIntrusion";
                case _TAPERTOLEFT:
                    return "taperToLeft";
                case _TAPERTORIGHT:
                    return "taperToRight";
                case _TAPERTOCENTERLINE:
                    return "taperToCenterLine";
                case _PARALLELPARKING:
                    return "parallelParking";
                case _HEADINPARKING:
                    return "headInParking";
                case _FREEPARKING:
                    return "freeParking";
                case _TIMERESTRICTIONSONPARKING:
                    return "timeRestrictionsOnParking";
                case _COSTTOPARK:
                    return "costToPark";
                case _MIDBLOCKCURBPRESENT:
                    return "midBlockCurbPresent";
                case _UNEVENPAVEMENTPRESENT:
                    return "unEvenPavementPresent";
                default:
                    return "UNDEFINED";
            }
        }
        
        /// <summary>
        /// Writes one line at the indentation for _level, which the inherited Indent emits before
        /// the text. For example, a variable named attr holding code 5 prints as attr = curbOnLeft.
        /// </summary>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }
        
        /// <summary>
        /// Fixed type name string. It is a plain property rather than an override, so it is reached
        /// through a SegmentAttributeLL reference.
        /// </summary>
        public string AsnTypeName
        {
            get
            {
                return "SegmentAttributeLL";
            }
        }
        /// <summary>
        /// Lets runtime code that works through Asn1PerDecoder decode this type. It chains
        /// DecodeEnumValue and ValueOf, so it returns a shared instance, or the undefined one for
        /// codes ValueOf does not know. Asn1InvalidEnumException for a bad root index passes
        /// straight out to the caller.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return SegmentAttributeLL.ValueOf(SegmentAttributeLL.DecodeEnumValue(buffer));
            }
        }
    }
}

/*
 * Models a closed set of 29 vehicle status data kinds, numbered 0 to 28, with one shared instance
 * per value, and reads and writes it in ASN.1 PER with an extension marker. Encode writes a
 * leading extension bit and then either a constrained index for root values or a normally small
 * number for anything else. DecodeEnumValue reads the same layout back to a plain int. ValueOf
 * turns that int into the shared instance, and the nested Decoder chains the two so a caller gets
 * an object straight from a buffer. All instances are built once in the static constructor, which
 * also passes settings from _DSRCValues to the ASN.1 runtime.
 */
namespace DSRC
{
	using System;

	

	
	
	/// <summary>
	/// ASN.1 Type VehicleStatusDeviceTypeTag
	/// </summary>
	public class VehicleStatusDeviceTypeTag : Com.Objsys.Asn1.Runtime.Asn1Enumerated
	{ 

		
		/// <summary>
		/// Each code is also its PER root index. Encode, DecodeEnumValue, ValueOf and ToString all
		/// switch on these constants, so a value added here must be added to every switch, and the
		/// range of 29 used in encoding and decoding must be raised to match.
		/// </summary>
		public const int _UNKNOWN = 0;
		public const int _LIGHTS = 1;
		public const int _WIPERS = 2;
		public const int _BRAKES = 3;
		public const int _STAB = 4;
		public const int _TRAC = 5;
		/// <summary>
		/// These are plain int constants rather than a C# enum, so they can serve as case labels on
		/// the int mValue and be passed straight to the base constructor.
		/// </summary>
		public const int _ABS = 6;
		public const int _SUNS = 7;
		public const int _RAINS = 8;
		public const int _AIRTEMP = 9;
		public const int _STEERING = 10;
		/// <summary>
		/// 11 and 12 differ only in the last bit of the 5-bit root index, so mixing them up
		/// produces a valid but different value that decoding cannot catch.
		/// </summary>
		public const int _VERTACCELTHRES = 11;
		public const int _VERTACCEL = 12;
		public const int _HOZACCELLONG = 13;
		public const int _HOZACCELLAT = 14;
		public const int _HOZACCELCON = 15;
		public const int _ACCEL4WAY = 16;
		public const int _CONFIDENCESET = 17;
		public const int _OBDIST = 18;
		public const int _OBDIRECT = 19;
		public const int _YAW = 20;
		public const int _YAWRATECON = 21;
		public const int _DATETIME = 22;
		public const int _FULLPOS = 23;
		public const int _POSITION2D = 24;
		public const int _POSITION3D = 25;
		public const int _VEHICLE = 26;
		public const int _SPEEDHEADC = 27;
		/// <summary>
		/// _SPEEDC is the highest root value; the 29 passed to the constrained-number calls is the
		/// count of values 0 through 28.
		/// </summary>
		public const int _SPEEDC = 28;


		/// <summary>
		/// Stands for any value outside the root list. ValueOf maps every unrecognised int here, so
		/// such values collapse to -999 and their original number is not kept.
		/// </summary>
		public const int __UNDEFINED = -999;

		/// <summary>
		/// The unknown singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _unknown;
		/// <summary>
		/// The lights singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _lights;
		/// <summary>
		/// The wipers singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _wipers;
		/// <summary>
		/// The brakes singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _brakes;
		/// <summary>
		/// The stab singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _stab;
		/// <summary>
		/// The trac singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _trac;
		/// <summary>
		/// The abs singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _abs;
		/// <summary>
		/// The sunS singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _sunS;
		/// <summary>
		/// The rainS singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _rainS;
		/// <summary>
		/// The airTemp singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _airTemp;
		/// <summary>
		/// The steering singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _steering;
		/// <summary>
		/// The vertAccelThres singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _vertAccelThres;
		/// <summary>
		/// The vertAccel singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _vertAccel;
		/// <summary>
		/// The hozAccelLong singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _hozAccelLong;
		/// <summary>
		/// The hozAccelLat singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _hozAccelLat;
		/// <summary>
		/// The hozAccelCon singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _hozAccelCon;
		/// <summary>
		/// The accel4way singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _accel4way;
		/// <summary>
		/// The confidenceSet singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _confidenceSet;
		/// <summary>
		/// The obDist singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _obDist;
		/// <summary>
		/// The obDirect singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _obDirect;
		/// <summary>
		/// The yaw singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _yaw;
		/// <summary>
		/// The yawRateCon singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _yawRateCon;
		/// <summary>
		/// The dateTime singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _dateTime;
		/// <summary>
		/// The fullPos singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _fullPos;
		/// <summary>
		/// The position2D singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _position2D;
		/// <summary>
		/// The position3D singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _position3D;
		/// <summary>
		/// The vehicle singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _vehicle;
		/// <summary>
		/// The speedHeadC singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _speedHeadC;
		/// <summary>
		/// The speedC singleton instance
		/// </summary>
		private static VehicleStatusDeviceTypeTag _speedC;
		/// <summary>
		/// Shared instance holding __UNDEFINED; it is reached only through __undefined_ and the
		/// default branch of ValueOf.
		/// </summary>
		private static VehicleStatusDeviceTypeTag __undefined;

		/// <summary>
		/// The PER decoder singleton instance for this type
		/// </summary>
		public static readonly Decoder DECODER = new Decoder ();

		/// <summary>
		/// Fixed ASN.1 type name for this class, independent of the current value.
		/// </summary>
		public string AsnTypeName
		{
			// Returns the same text for every instance, so it names the type and never a
			// particular value.
			get { return "VehicleStatusDeviceTypeTag"; }
		}

		// static constructor
		static VehicleStatusDeviceTypeTag ()
		{
                        // Each instance is created once here and reused. ValueOf and the named
                        // accessors only hand these back, so equal values obtained from them are
                        // the same object and can be compared by reference.
                        _unknown = new VehicleStatusDeviceTypeTag (_UNKNOWN);
                        _lights = new VehicleStatusDeviceTypeTag (_LIGHTS);
                        _wipers = new VehicleStatusDeviceTypeTag (_WIPERS);
                        _brakes = new VehicleStatusDeviceTypeTag (_BRAKES);
                        _stab = new VehicleStatusDeviceTypeTag (_STAB);
                        _trac = new VehicleStatusDeviceTypeTag (_TRAC);
                        _abs = new VehicleStatusDeviceTypeTag (_ABS);
                        _sunS = new VehicleStatusDeviceTypeTag (_SUNS);
                        _rainS = new VehicleStatusDeviceTypeTag (_RAINS);
                        _airTemp = new VehicleStatusDeviceTypeTag (_AIRTEMP);
                        _steering = new VehicleStatusDeviceTypeTag (_STEERING);
                        _vertAccelThres = new VehicleStatusDeviceTypeTag (_VERTACCELTHRES);
                        _vertAccel = new VehicleStatusDeviceTypeTag (_VERTACCEL);
                        _hozAccelLong = new VehicleStatusDeviceTypeTag (_HOZACCELLONG);
                        _hozAccelLat = new VehicleStatusDeviceTypeTag (_HOZACCELLAT);
                        _hozAccelCon = new VehicleStatusDeviceTypeTag (_HOZACCELCON);
                        _accel4way = new VehicleStatusDeviceTypeTag (_ACCEL4WAY);
                        _confidenceSet = new VehicleStatusDeviceTypeTag (_CONFIDENCESET);
                        _obDist = new VehicleStatusDeviceTypeTag (_OBDIST);
                        _obDirect = new VehicleStatusDeviceTypeTag (_OBDIRECT);
                        _yaw = new VehicleStatusDeviceTypeTag (_YAW);
                        _yawRateCon = new VehicleStatusDeviceTypeTag (_YAWRATECON);
                        _dateTime = new VehicleStatusDeviceTypeTag (_DATETIME);
                        _fullPos = new VehicleStatusDeviceTypeTag (_FULLPOS);
                        _position2D = new VehicleStatusDeviceTypeTag (_POSITION2D);
                        _position3D = new VehicleStatusDeviceTypeTag (_POSITION3D);
                        _vehicle = new VehicleStatusDeviceTypeTag (_VEHICLE);
                        _speedHeadC = new VehicleStatusDeviceTypeTag (_SPEEDHEADC);
                        // Every accessor depends on its field being set in this list; a field left
                        // out would make its accessor, and the matching ValueOf case, return null.
                        _speedC = new VehicleStatusDeviceTypeTag (_SPEEDC);
                        // Built with the out-of-range value so the default paths have an instance
                        // to return.
                        __undefined = new VehicleStatusDeviceTypeTag(__UNDEFINED);

			// Passes _DSRCValues._rtkey and _DSRCValues._licLocation to the ASN.1 runtime. Because
			// this is the static constructor, it runs once, before any instance or static member
			// of this type is first used.
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_DSRCValues._licLocation);
		}

		/// <summary>
		/// Creates a constant instance of this type with the specified value
		/// </summary>
		/// <param name="value_">
		/// This constant's value
		/// </param>
		protected VehicleStatusDeviceTypeTag (int value_)
			: base (value_)
		{
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "unknown" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "unknown" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag unknown ()
		{
			// Returns the shared instance rather than a new one, as all the named accessors below
			// do, so callers get the same object on every call.
			return _unknown;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "lights" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "lights" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag lights ()
		{
			return _lights;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "wipers" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "wipers" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag wipers ()
		{
			return _wipers;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "brakes" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "brakes" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag brakes ()
		{
			return _brakes;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "stab" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "stab" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag stab ()
		{
			return _stab;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "trac" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "trac" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag trac ()
		{
			return _trac;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "abs" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "abs" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag abs ()
		{
			return _abs;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "sunS" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "sunS" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag sunS ()
		{
			return _sunS;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "rainS" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "rainS" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag rainS ()
		{
			return _rainS;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "airTemp" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "airTemp" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag airTemp ()
		{
			return _airTemp;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "steering" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "steering" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag steering ()
		{
			return _steering;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "vertAccelThres" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "vertAccelThres" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag vertAccelThres ()
		{
			return _vertAccelThres;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "vertAccel" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "vertAccel" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag vertAccel ()
		{
			return _vertAccel;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "hozAccelLong" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "hozAccelLong" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag hozAccelLong ()
		{
			return _hozAccelLong;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "hozAccelLat" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "hozAccelLat" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag hozAccelLat ()
		{
			return _hozAccelLat;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "hozAccelCon" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "hozAccelCon" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag hozAccelCon ()
		{
			return _hozAccelCon;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "accel4way" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "accel4way" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag accel4way ()
		{
			return _accel4way;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "confidenceSet" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "confidenceSet" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag confidenceSet ()
		{
			return _confidenceSet;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "obDist" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "obDist" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag obDist ()
		{
			return _obDist;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "obDirect" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "obDirect" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag obDirect ()
		{
			return _obDirect;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "yaw" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "yaw" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag yaw ()
		{
			return _yaw;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "yawRateCon" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "yawRateCon" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag yawRateCon ()
		{
			return _yawRateCon;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "dateTime" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "dateTime" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag dateTime ()
		{
			return _dateTime;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "fullPos" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "fullPos" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag fullPos ()
		{
			return _fullPos;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "position2D" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "position2D" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag position2D ()
		{
			return _position2D;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "position3D" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "position3D" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag position3D ()
		{
			return _position3D;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "vehicle" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "vehicle" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag vehicle ()
		{
			return _vehicle;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "speedHeadC" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "speedHeadC" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag speedHeadC ()
		{
			return _speedHeadC;
		}

		/// <summary>
		/// Gets an instance of this class that is constrained to the "speedC" value
		/// </summary>
		/// <returns>
		/// An instance of this type that is constrained to the "speedC" value
		/// </returns>
		public static VehicleStatusDeviceTypeTag speedC ()
		{
			return _speedC;
		}

                /// <summary>
                /// Protected, so only this type and subclasses reach the undefined instance
                /// directly; other code gets it only by passing an unmatched number to ValueOf.
                /// </summary>
                protected static VehicleStatusDeviceTypeTag __undefined_ ()
                {
                    return __undefined;
                }

                /// <summary>
                /// Gets an instance of this class with the specified value
                /// </summary>
                /// <param name="_value">
                /// The value to constrain the instance to
                /// </param>
                /// <returns>
                /// An instance of this type that is constrained to the given value
                /// </returns>
                public static VehicleStatusDeviceTypeTag ValueOf(int _value)
                {
                    // Maps an int to its shared instance. For example, ValueOf(3) returns the same
                    // object as brakes(), while ValueOf(29) or ValueOf(-1) returns the undefined
                    // instance, whose value is -999 and whose ToString is UNDEFINED.
                    switch (_value)
                    {
                        case _UNKNOWN : return unknown();
                        case _LIGHTS : return lights();
                        case _WIPERS : return wipers();
                        case _BRAKES : return brakes();
                        case _STAB : return stab();
                        case _TRAC : return trac();
                        case _ABS : return abs();
                        case _SUNS : return sunS();
                        case _RAINS : return rainS();
                        case _AIRTEMP : return airTemp();
                        case _STEERING : return steering();
                        case _VERTACCELTHRES : return vertAccelThres();
                        case _VERTACCEL : return vertAccel();
                        case _HOZACCELLONG : return hozAccelLong();
                        case _HOZACCELLAT : return hozAccelLat();
                        case _HOZACCELCON : return hozAccelCon();
                        case _ACCEL4WAY : return accel4way();
                        case _CONFIDENCESET : return confidenceSet();
                        case _OBDIST : return obDist();
                        case _OBDIRECT : return obDirect();
                        case _YAW : return yaw();
                        case _YAWRATECON : return yawRateCon();
                        case _DATETIME : return dateTime();
                        case _FULLPOS : return fullPos();
                        case _POSITION2D : return position2D();
                        case _POSITION3D : return position3D();
                        case _VEHICLE : return vehicle();
                        case _SPEEDHEADC : return speedHeadC();
                        case _SPEEDC : return speedC();
                        // An unknown number throws nothing here, unlike the root branch of
                        // DecodeEnumValue.
                        default : return __undefined_();
                    }
                }

	    /// <summary>
		/// Based on the given buffer, which must be properly positioned or aligned, decodes this type's value
                /// from a set of bytes using ASN.1 Packed Encoding Rules
		/// </summary>
		/// <param name="buffer">
		/// The buffer to be used when decoding this type
               /// </param>
		public static int DecodeEnumValue (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
		{
                        // val holds the number read from the wire and retval the number returned;
                        // on the root path they are always equal, since every root index equals
                        // its constant.
                        int val;
                        int retval;

                        // PER extension marker. A set first bit means the value is an extension
                        // addition outside the 29 root values, so it is read as a normally small
                        // non-negative whole number instead of a constrained index.
                        if (buffer.DecodeBit("extbit"))
                        {
                            // Under PER, a normally small number up to 63 takes one flag bit plus
                            // six value bits; larger numbers are still allowed in a longer form.
                            val = (int)buffer.DecodeSmallNonNegWholeNumber();
                            // An extension number names no root value, so __UNDEFINED is returned
                            // in its place. Passed to ValueOf, that gives the undefined instance,
                            // even when the number read happens to fall in 0 to 28, so no
                            // extension maps to a root instance.
                            retval = __UNDEFINED;
                        }
                        else
                        {

                            //normal value, #index is same as value
                            val = (int)buffer.DecodeConsWholeNumber(29);
                            // Root path: the constrained number has 29 possible values, so under
                            // PER it fills a 5-bit field (ceil(log2 29) = 5). For example, the
                            // bits 00011 after a clear extension bit give val 3, which maps to
                            // _BRAKES.
                            switch (val)
                            {
                                case 0 : retval = _UNKNOWN; break;
                                case 1 : retval = _LIGHTS; break;
                                case 2 : retval = _WIPERS; break;
                                case 3 : retval = _BRAKES; break;
                                case 4 : retval = _STAB; break;
                                case 5 : retval = _TRAC; break;
                                case 6 : retval = _ABS; break;
                                case 7 : retval = _SUNS; break;
                                case 8 : retval = _RAINS; break;
                                case 9 : retval = _AIRTEMP; break;
                                case 10 : retval = _STEERING; break;
                                case 11 : retval = _VERTACCELTHRES; break;
                                case 12 : retval = _VERTACCEL; break;
                                case 13 : retval = _HOZACCELLONG; break;
                                case 14 : retval = _HOZACCELLAT; break;
                                case 15 : retval = _HOZACCELCON; break;
                                case 16 : retval = _ACCEL4WAY; break;
                                case 17 : retval = _CONFIDENCESET; break;
                                case 18 : retval = _OBDIST; break;
                                case 19 : retval = _OBDIRECT; break;
                                case 20 : retval = _YAW; break;
                                case 21 : retval = _YAWRATECON; break;
                                case 22 : retval = _DATETIME; break;
                                case 23 : retval = _FULLPOS; break;
                                case 24 : retval = _POSITION2D; break;
                                case 25 : retval = _POSITION3D; break;
                                case 26 : retval = _VEHICLE; break;
                                case 27 : retval = _SPEEDHEADC; break;
                                case 28 : retval = _SPEEDC; break;
                                // Any val outside 0 to 28 that reaches this switch throws
                                // Asn1InvalidEnumException instead of giving the undefined
                                // instance.
                                default:
                                        throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(val);
                            }
                        }

                        buffer.TypeCode = (short) _STEERING;
                        // The result is a plain int; callers that need an object pass it to
                        // ValueOf, as Decoder and VehicleStatusRequest.Decode do.
                        return retval;
		}	
                /// <summary>
                /// Encodes this type into an encode buffer using Packed Encoding Rules (PER)
                /// </summary>
                /// <param name="buffer">
                /// The Asn1PerEncodeBuffer to write the encoded message to
                /// </param>
		public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
		{
                // enumIndex is the number written to the wire, and extBit chooses which of the two
                // forms it is written in.
                int enumIndex;
                bool extBit = false;

                // Each root value is written with its own value as index, mirroring
                // DecodeEnumValue, so a value encoded here decodes back to the same constant.
                switch (mValue)
                {
                    case _UNKNOWN : enumIndex = _UNKNOWN; break;
                    case _LIGHTS : enumIndex = _LIGHTS; break;
                    case _WIPERS : enumIndex = _WIPERS; break;
                    case _BRAKES : enumIndex = _BRAKES; break;
                    case _STAB : enumIndex = _STAB; break;
                    case _TRAC : enumIndex = _TRAC; break;
                    case _ABS : enumIndex = _ABS; break;
                    case _SUNS : enumIndex = _SUNS; break;
                    case _RAINS : enumIndex = _RAINS; break;
                    case _AIRTEMP : enumIndex = _AIRTEMP; break;
                    case _STEERING : enumIndex = _STEERING; break;
                    case _VERTACCELTHRES : enumIndex = _VERTACCELTHRES; break;
                    case _VERTACCEL : enumIndex = _VERTACCEL; break;
                    case _HOZACCELLONG : enumIndex = _HOZACCELLONG; break;
                    case _HOZACCELLAT : enumIndex = _HOZACCELLAT; break;
                    case _HOZACCELCON : enumIndex = _HOZACCELCON; break;
                    case _ACCEL4WAY : enumIndex = _ACCEL4WAY; break;
                    case _CONFIDENCESET : enumIndex = _CONFIDENCESET; break;
                    case _OBDIST : enumIndex = _OBDIST; break;
                    case _OBDIRECT : enumIndex = _OBDIRECT; break;
                    case _YAW : enumIndex = _YAW; break;
                    case _YAWRATECON : enumIndex = _YAWRATECON; break;
                    case _DATETIME : enumIndex = _DATETIME; break;
                    case _FULLPOS : enumIndex = _FULLPOS; break;
                    case _POSITION2D : enumIndex = _POSITION2D; break;
                    case _POSITION3D : enumIndex = _POSITION3D; break;
                    case _VEHICLE : enumIndex = _VEHICLE; break;
                    case _SPEEDHEADC : enumIndex = _SPEEDHEADC; break;
                    case _SPEEDC : enumIndex = _SPEEDC; break;
                    // Any value outside 0 to 28 takes the extension path and is written as its raw
                    // number.
                    default :
                        enumIndex = mValue;
                        extBit = true;
                        break;
                }

                // The extension bit must come first, because DecodeEnumValue reads it before
                // deciding how to read the rest. For example, _AIRTEMP (9) is written as 0
                // followed by 01001.
                buffer.EncodeBit (extBit, "extbit");
                // The extension form has variable length, unlike the fixed 5-bit root form.
                if (extBit)
                {
                    buffer.EncodeSmallNonNegWholeNumber(enumIndex);
                }
                else
                {
                    // The range 29 must match the one in DecodeEnumValue; a different range would
                    // change the field width and shift every bit that follows.
                    buffer.EncodeConsWholeNumber(enumIndex, 29);
                }
            }

		/// <summary>
		/// Converts this type to a string representation
		/// </summary>
		/// <returns>
		/// A string representation of this type
		/// </returns>
		public override String ToString ()
		{
                        // Returns the ASN.1 identifier for root values, spelt as in the accessor
                        // names; every other value, including the undefined instance, prints as
                        // UNDEFINED.
                        switch (mValue)
                        {
                            case _UNKNOWN : return "unknown";
                            case _LIGHTS : return "lights";
                            case _WIPERS : return "wipers";
                            case _BRAKES : return "brakes";
                            case _STAB : return "stab";
                            case _TRAC : return "trac";
                            case _ABS : return "abs";
                            case _SUNS : return "sunS";
                            case _RAINS : return "rainS";
                            case _AIRTEMP : return "airTemp";
                            case _STEERING : return "steering";
                            case _VERTACCELTHRES : return "vertAccelThres";
                            case _VERTACCEL : return "vertAccel";
                            case _HOZACCELLONG : return "hozAccelLong";
                            case _HOZACCELLAT : return "hozAccelLat";
                            case _HOZACCELCON : return "hozAccelCon";
                            case _ACCEL4WAY : return "accel4way";
                            case _CONFIDENCESET : return "confidenceSet";
                            case _OBDIST : return "obDist";
                            case _OBDIRECT : return "obDirect";
                            case _YAW : return "yaw";
                            case _YAWRATECON : return "yawRateCon";
                            case _DATETIME : return "dateTime";
                            case _FULLPOS : return "fullPos";
                            case _POSITION2D : return "position2D";
                            case _POSITION3D : return "position3D";
                            case _VEHICLE : return "vehicle";
                            case _SPEEDHEADC : return "speedHeadC";
                            case _SPEEDC : return "speedC";
                            default : return "UNDEFINED";
                        }
		}

		/// <summary>
		/// Writes one line, indented by _level through the base Indent, in the form name =
		/// identifier; VehicleStatusRequest.Print uses it for its dataType field.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			// ToString supplies the right-hand side, so unknown values print as name = UNDEFINED.
			_out.WriteLine(_varName + " = " + ToString ());
		}



		/// <summary>
		/// Nested decoder for this type; the public DECODER field holds one shared instance of it.
		/// </summary>
		public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder 
		{
			/// <summary>
			/// Neither resets nor realigns the buffer, so the buffer must already be positioned at
			/// the first bit of this value.
			/// </summary>
			public Com.Objsys.Asn1.Runtime.Asn1Type Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
			{
				// Reads the int with DecodeEnumValue and turns it into the shared instance. An
				// extension value, even one in 0 to 28, comes back as the undefined instance
				// with its number dropped, and a bad root index throws.
				return VehicleStatusDeviceTypeTag.ValueOf( (int) VehicleStatusDeviceTypeTag.DecodeEnumValue (buffer));
			}
		}

	}

} // namespace DSRC

/*
 * Maps the eight fuel and charging kinds to an extensible enumerated value and moves it through a
 * PER bit buffer. Each known kind has an integer constant and one shared instance, and ValueOf
 * turns an integer into that instance, falling back to a shared undefined instance. Decoding reads
 * an extension bit and then either a 0–7 index or an open-ended number, and the nested Decoder
 * chains DecodeEnumValue into ValueOf. Encode reverses the mapping, and ToString and Print give
 * the names for display.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	public class FuelType_KOR : Asn1Enumerated
	{
		// Main values
		public const int _GASOLINE = 0;
		public const int _DIESEL = 1;
		public const int _LPG = 2;
		public const int _PREMIUM = 3;
		public const int _HYDROGEN = 4;
		public const int _NORMALCHARGING = 5;
		public const int _QUICKCHARGING = 6;
		public const int _SUPERCHARGING = 7;
		/// <summary>
		/// These accessors return the shared instances created below, so two calls for the same
		/// kind give the same object.
		/// </summary>
		public static FuelType_KOR gasoline() {
			return _gasoline;
		}
		public static FuelType_KOR diesel() {
			return _diesel;
		}
		public static FuelType_KOR lpg() {
			return _lpg;
		}
		public static FuelType_KOR premium() {
			return _premium;
		}
		public static FuelType_KOR hydrogen() {
			return _hydrogen;
		}
		public static FuelType_KOR normalCharging() {
			return _normalCharging;
		}
		public static FuelType_KOR quickCharging() {
			return _quickCharging;
		}
		public static FuelType_KOR supercharging() {
			return _supercharging;
		}

		// Undefined value
		public const int __UNDEFINED = -999;
		/// <summary>
		/// __UNDEFINED (-999) is what ValueOf falls back on for any integer outside 0–7. The
		/// accessor is protected, so outside code reaches the undefined instance only through
		/// ValueOf.
		/// </summary>
		protected static FuelType_KOR __undefined_() {
			return __undefined;
		}

		// All the objects
		private static FuelType_KOR _gasoline = new FuelType_KOR( _GASOLINE );
		/// <summary>
		/// One instance per kind is built when the class is first initialised. Because the
		/// constructor is protected, ValueOf always returns one of these nine.
		/// </summary>
		private static FuelType_KOR _diesel = new FuelType_KOR( _DIESEL );
		private static FuelType_KOR _lpg = new FuelType_KOR( _LPG );
		private static FuelType_KOR _premium = new FuelType_KOR( _PREMIUM );
		private static FuelType_KOR _hydrogen = new FuelType_KOR( _HYDROGEN );
		private static FuelType_KOR _normalCharging = new FuelType_KOR( _NORMALCHARGING );
		private static FuelType_KOR _quickCharging = new FuelType_KOR( _QUICKCHARGING );
		private static FuelType_KOR _supercharging = new FuelType_KOR( _SUPERCHARGING );
		private static FuelType_KOR __undefined = new FuelType_KOR( __UNDEFINED );
		public string AsnTypeName
		{
			get {return "FuelType-KOR";}
		}

		/// <summary>
		/// Runs once before the type is first used, after the instance fields above are built, and
		/// passes the _rtkey and _licLocation values from _AddGrpDValues to Asn1Type.
		/// </summary>
		static FuelType_KOR()
		{
			Asn1Type._SetKey2(_AddGrpDValues._rtkey);
			Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
		}

		// Constructor
		protected FuelType_KOR(int value_) : base(value_) {}

		// This function reurns a corresponding object based on the integer value.
		public static FuelType_KOR ValueOf(int _value)
		{
			// Example: ValueOf(5) gives normalCharging, while ValueOf(8) or ValueOf(-1) gives the
			// undefined instance, whose ToString is "UNDEFINED".
			switch (_value)
			{
				case _GASOLINE:
					return FuelType_KOR.gasoline();
				case _DIESEL:
					return FuelType_KOR.diesel();
				case _LPG:
					return FuelType_KOR.lpg();
				case _PREMIUM:
					return FuelType_KOR.premium();
				case _HYDROGEN:
					return FuelType_KOR.hydrogen();
				case _NORMALCHARGING:
					return FuelType_KOR.normalCharging();
				case _QUICKCHARGING:
					return FuelType_KOR.quickCharging();
				case _SUPERCHARGING:
					return FuelType_KOR.supercharging();
				default:
					return FuelType_KOR.__undefined_();
			}
		}

		// This function returns the integer value of the enumerated type.
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
			int index, temp;

			// A set extension bit means the value lies outside the eight root kinds, and the
			// index that follows is read and __UNDEFINED is returned.
			if (buffer.DecodeBit("extbit"))
			{
				index = buffer.DecodeSmallNonNegWholeNumber();
				temp = __UNDEFINED;
			}
			else
			{
				// Root values travel as an index in a range of 8 (0 through 7), and here each
				// index equals its constant: index 4 gives _HYDROGEN. An index past 7 raises
				// Asn1InvalidEnumException.
				index = (int)buffer.DecodeConsWholeNumber(8);

				switch (index)
				{
					case 0:
						temp = _GASOLINE;
						break;
					case 1:
						temp = _DIESEL;
						break;
					case 2:
						temp = _LPG;
						break;
					case 3:
						temp = _PREMIUM;
						break;
					case 4:
						temp = _HYDROGEN;
						break;
					case 5:
						temp = _NORMALCHARGING;
						break;
					case 6:
						temp = _QUICKCHARGING;
						break;
					case 7:
						temp = _SUPERCHARGING;
						break;
					default:
						throw new Asn1InvalidEnumException(index);
				}
			}
			buffer.TypeCode = 10;
            return temp;
        }

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			int index;
			bool optionalUsed = false;

			// Known kinds map to their root index and are sent with the extension bit clear. Any
			// other mValue, __UNDEFINED included, is sent unchanged after a set extension bit.
			switch (mValue)
			{
				case _GASOLINE:
					index = 0;
					break;
				case _DIESEL:
					index = 1;
					break;
				case _LPG:
					index = 2;
					break;
				case _PREMIUM:
					index = 3;
					break;
				case _HYDROGEN:
					index = 4;
					break;
				case _NORMALCHARGING:
					index = 5;
					break;
				case _QUICKCHARGING:
					index = 6;
					break;
				case _SUPERCHARGING:
					index = 7;
					break;
				default:
					index = mValue;
					optionalUsed = true;
					break;
			}

			// The extension bit must come first because DecodeEnumValue reads it before choosing
			// how to read the rest. Example: premium writes bit 0, then index 3 in the range of 8.
			buffer.EncodeBit(optionalUsed, "extbit");

            if (optionalUsed)
                buffer.EncodeSmallNonNegWholeNumber(index);
			else
	            buffer.EncodeConsWholeNumber((long)index, 8);
		}

		// Print this object
		public override String ToString()
		{
			string temp;
			// The names match the enumeration's identifiers, and any value outside the eight gives
			// "UNDEFINED".
			switch (mValue)
			{
				case _GASOLINE:
				{
            		temp = "gasoline";
					break;
				}
				case _DIESEL:
				{
            		temp = "diesel";
					break;
				}
				case _LPG:
				{
            		temp = "lpg";
					break;
				}
				case _PREMIUM:
				{
            		temp = "premium";
					break;
				}
				case _HYDROGEN:
				{
            		temp = "hydrogen";
					break;
				}
				case _NORMALCHARGING:
				{
            		temp = "normalCharging";
					break;
				}
				case _QUICKCHARGING:
				{
            		temp = "quickCharging";
					break;
				}
				case _SUPERCHARGING:
				{
            		temp = "supercharging";
					break;
				}
				default:
				{
            		temp = "UNDEFINED";
					break;
				}
			}
			return temp;
		}

		// Print this object
		public override void Print(TextWriter _out, String _varName, int _level)
		{
            // Writes one indented line of the form name = text, for example "fuel = diesel".
            Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	    /// <summary>
	    /// Lets the runtime decode this type as an Asn1PerDecoder: DecodeEnumValue reads the
	    /// value and ValueOf turns it into a shared instance.
	    /// </summary>
	    public class Decoder : Asn1PerDecoder
	    {
	        public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
	        {
				int n = DecodeEnumValue(buffer);
				return FuelType_KOR.ValueOf(n);
	        }
	    }

	    /// <summary>
	    /// One shared decoder instance, which holds no fields of its own.
	    /// </summary>
	    public static readonly Decoder DECODER = new Decoder();
	}
}

/*
 * Holds a vehicle's lamp states as a bit string of nine named flags, from bit 0 for low beams
 * through bit 8 for parking lights, and reads and writes it in packed form behind a leading
 * extension bit. The static constructor fixes the public bit-position fields. Every instance
 * constructor fills the same position-to-name map and sets the hex display format used when the
 * value is printed. Decode and Encode must agree on the leading bit: when it is clear, exactly
 * nine bits follow; when it is set, an unconstrained string follows.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
 	public class ExteriorLights : Asn1BitString {
 		public string AsnTypeName
			{
				get { return "ExteriorLights"; }
			}
		/// <summary>
		/// Bit positions used as indices into the string; they equal the keys of mPositionsToNames,
		/// so each flag stays paired with its printed name.
		/// </summary>
		static ExteriorLights() 
		{
			lowBeamHeadlightsOn = 0;
			highBeamHeadlightsOn = 1;
			leftTurnSignalOn = 2;
			rightTurnSignalOn = 3;
			hazardSignalOn = 4;
			automaticLightControlOn = 5;
			daytimeRunningLightsOn = 6;
			fogLightOn = 7;
			parkingLightsOn = 8;
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}
		public ExteriorLights() 
		{
			// Two bytes give room for all nine flag bits.
			mValue = new byte[2];
			trimZeroBits = true;
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new Dictionary<int, string>();
			mPositionsToNames[0] = "lowBeamHeadlightsOn";
			mPositionsToNames[1] = "highBeamHeadlightsOn";
			mPositionsToNames[2] = "leftTurnSignalOn";
			mPositionsToNames[3] = "rightTurnSignalOn";
			mPositionsToNames[4] = "hazardSignalOn";
			mPositionsToNames[5] = "automaticLightControlOn";
			mPositionsToNames[6] = "daytimeRunningLightsOn";
			mPositionsToNames[7] = "fogLightOn";
			mPositionsToNames[8] = "parkingLightsOn";
			mStringFormat = StringFormat.HEX;
		}

		/// <summary>
		/// Takes every bit of the array, so a 2-byte array gives a 16-bit value, which Encode
		/// writes in the extended form because its length is not 9.
		/// </summary>
		public ExteriorLights(byte[] data) : this ((int)data.Length * 8, data) {}

		public ExteriorLights(int numbits_, byte[] data) : base (numbits_, data) 
		{
			trimZeroBits = true;
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new Dictionary<int, string>();
			mPositionsToNames[0] = "lowBeamHeadlightsOn";
			mPositionsToNames[1] = "highBeamHeadlightsOn";
			mPositionsToNames[2] = "leftTurnSignalOn";
			mPositionsToNames[3] = "rightTurnSignalOn";
			mPositionsToNames[4] = "hazardSignalOn";
			mPositionsToNames[5] = "automaticLightControlOn";
			mPositionsToNames[6] = "daytimeRunningLightsOn";
			mPositionsToNames[7] = "fogLightOn";
			mPositionsToNames[8] = "parkingLightsOn";
			mStringFormat = StringFormat.HEX;
		}

		public ExteriorLights(bool[] bitValues) : base (bitValues) 
		{
			trimZeroBits = true;
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new Dictionary<int, string>();
			mPositionsToNames[0] = "lowBeamHeadlightsOn";
			mPositionsToNames[1] = "highBeamHeadlightsOn";
			mPositionsToNames[2] = "leftTurnSignalOn";
			mPositionsToNames[3] = "rightTurnSignalOn";
			mPositionsToNames[4] = "hazardSignalOn";
			mPositionsToNames[5] = "automaticLightControlOn";
			mPositionsToNames[6] = "daytimeRunningLightsOn";
			mPositionsToNames[7] = "fogLightOn";
			mPositionsToNames[8] = "parkingLightsOn";
			mStringFormat = StringFormat.HEX;
		}

		public ExteriorLights(string value_) : base (value_) 
		{
			trimZeroBits = true;
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new Dictionary<int, string>();
			mPositionsToNames[0] = "lowBeamHeadlightsOn";
			mPositionsToNames[1] = "highBeamHeadlightsOn";
			mPositionsToNames[2] = "leftTurnSignalOn";
			mPositionsToNames[3] = "rightTurnSignalOn";
			mPositionsToNames[4] = "hazardSignalOn";
			mPositionsToNames[5] = "automaticLightControlOn";
			mPositionsToNames[6] = "daytimeRunningLightsOn";
			mPositionsToNames[7] = "fogLightOn";
			mPositionsToNames[8] = "parkingLightsOn";
			mStringFormat = StringFormat.HEX;
		}

		public ExteriorLights(BitArray bitArray) : base (bitArray) 
		{
			trimZeroBits = true;
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new Dictionary<int, string>();
			mPositionsToNames[0] = "lowBeamHeadlightsOn";
			mPositionsToNames[1] = "highBeamHeadlightsOn";
			mPositionsToNames[2] = "leftTurnSignalOn";
			mPositionsToNames[3] = "rightTurnSignalOn";
			mPositionsToNames[4] = "hazardSignalOn";
			mPositionsToNames[5] = "automaticLightControlOn";
			mPositionsToNames[6] = "daytimeRunningLightsOn";
			mPositionsToNames[7] = "fogLightOn";
			mPositionsToNames[8] = "parkingLightsOn";
			mStringFormat = StringFormat.HEX;
		}

		public static readonly int lowBeamHeadlightsOn;
		public static readonly int highBeamHeadlightsOn;
		public static readonly int leftTurnSignalOn;
		public static readonly int rightTurnSignalOn;
		public static readonly int hazardSignalOn;
		public static readonly int automaticLightControlOn;
		public static readonly int daytimeRunningLightsOn;
		public static readonly int fogLightOn;
		public static readonly int parkingLightsOn;
		/// <summary>
		/// Reads the extension bit first. When it is clear, the length is fixed at nine bits, with
		/// minimum and maximum both 9; otherwise the base class reads the string with no size
		/// constraint.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			bool extbit;
			extbit = buffer.DecodeBit("extbit");
			if (!extbit)
			{
				base.Decode(buffer, 9, 9);
			}
			else
			{
				base.Decode(buffer);
			}
		}
		
		/// <summary>
		/// Any length other than nine sets the extension bit, so both 8 and 16 bits take the
		/// unconstrained path, while exactly nine bits go out as a fixed-size field after a clear
		/// bit. The bit is written first because Decode reads it before the content.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			bool extbit;
			extbit = (numbits == 9) ? false : true;
			buffer.EncodeBit(extbit, "extbit");
			if (extbit)
			{
				base.Encode(buffer);
			}
			else
			{
				base.Encode(buffer, 9, 9);
			}
		}
	}
}

/*
 * Represents a signal group number as an integer whose PER encoding is constrained to the range 0
 * through 255.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class SignalGroupID : Asn1Integer 
	{
		/*
		 * The name of this type as defined in the ASN.1.
		 */
		public string AsnTypeName
		{
			get {return "SignalGroupID";}
		}

		static SignalGroupID()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}


		public SignalGroupID() 
		{
		}

		public SignalGroupID(Int64 value_) 
			: base(value_)
		{
		}


		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The range 0 to 255 spans 256 values, so a constrained PER integer here takes eight
			// bits.
			base.Decode(buffer,0,255);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer,0,255);
		}

	}

} 

/*
 * Holds front and rear wiper state as a non-extensible ASN.1 sequence in which the front status
 * and rate are mandatory and the rear pair is optional. Decode and Encode share one bit layout:
 * two presence bits for the rear fields, then statusFront, rateFront and each present rear field.
 * Each field is wrapped in dispatcher StartElement/EndElement events, and Print writes the
 * non-null fields as an indented tree.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;
	using System.IO;
	
	public class WiperSet : Asn1Seq
	{
		/// <summary>
		/// statusFront and rateFront must be non-null for Encode to succeed; the rear pair may be
		/// null and is then marked absent.
		/// </summary>
		public WiperStatus statusFront = null;
		public WiperRate rateFront = null;
		public WiperStatus statusRear = null;
		public WiperRate rateRear = null;
		
		static WiperSet()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		public WiperSet()
		{
			Init();
		}
		
		public WiperSet(WiperStatus statusFront_, WiperRate rateFront_, WiperStatus statusRear_, WiperRate rateRear_)
		{
			this.statusFront = statusFront_; 
			this.rateFront = rateFront_; 
			this.statusRear = statusRear_; 
			this.rateRear = rateRear_;
		}
		
		/// <summary>
		/// The rear fields stay null, so Encode writes both presence bits as 0.
		/// </summary>
		public WiperSet(WiperStatus statusFront_, WiperRate rateFront_)
		{
			this.statusFront = statusFront_; 
			this.rateFront = rateFront_;
		}
		
		/// <summary>
		/// The rates are wrapped here without any range check; the 0 to 127 bounds are applied only
		/// when each WiperRate is encoded or decoded.
		/// </summary>
		public WiperSet(WiperStatus statusFront_, 
				   long rateFront_, 
				   WiperStatus statusRear_, 
				   long rateRear_)
		{
			this.statusFront = statusFront_; 
			this.rateFront = new WiperRate((long)rateFront_); 
			this.statusRear = statusRear_; 
			this.rateRear = new WiperRate((long)rateRear_);
		}
		
		public WiperSet(WiperStatus statusFront_, 
				   long rateFront_)
		{
			this.statusFront = statusFront_; 
			this.rateFront = new WiperRate((long)rateFront_);
		}
		
		public void Init()
		{
			this.statusFront = null;
			this.rateFront = null;
			this.statusRear = null;
			this.rateRear = null;
		}
		
		public override int GetElementCount()
		{
			// There are only four slots because this sequence has no extension slot and no
			// extension bit.
			return 4;
		}
		
		public override System.Object GetElementValue(int index)
		{
			switch (index)
			{
				case 0 :  return statusFront;
				case 1 :  return rateFront;
				case 2 :  return statusRear;
				case 3 :  return rateRear;
				default :  return null;
			}
		}
		
		public override System.String GetElementName(int index)
		{
			switch (index)
			{
				case 0 :  return "statusFront";
				case 1 :  return "rateFront";
				case 2 :  return "statusRear";
				case 3 :  return "rateRear";
				default :  return null;
			}
		}
		
		public override void  Decode(Asn1PerDecodeBuffer buffer)
		{
			// Clearing first ensures that a rear field absent from this message does not keep a
			// value from an earlier decode.
			Init();
			// The preamble holds only the two rear presence bits, with no extension bit. For
			// example, bits 1,0 mean statusRear is read and rateRear stays null.
			bool statusRearPresent = buffer.DecodeBit("statusRearPresent");
			bool rateRearPresent = buffer.DecodeBit("rateRearPresent");
			
			buffer.Context.EventDispatcher.StartElement("statusFront");
			// The status is read as an enumerated index through WiperStatus helpers and mapped to
			// its member, which throws for an unknown index.
			int _ENUMERATED_statusFront_value = DSRC.WiperStatus.DecodeEnumValue(buffer);
			statusFront = DSRC.WiperStatus.ValueOf(_ENUMERATED_statusFront_value);
			buffer.Context.EventDispatcher.EndElement("statusFront");
			
			buffer.Context.EventDispatcher.StartElement("rateFront");
			rateFront = new DSRC.WiperRate();
			rateFront.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("rateFront");
			
			if (statusRearPresent)
			{
				buffer.Context.EventDispatcher.StartElement("statusRear");
				int _ENUMERATED_statusRear_value = DSRC.WiperStatus.DecodeEnumValue(buffer);
				statusRear = DSRC.WiperStatus.ValueOf(_ENUMERATED_statusRear_value);
				buffer.Context.EventDispatcher.EndElement("statusRear");
			}
			else
			{
				statusRear = null;
			}
			
			if (rateRearPresent)
			{
				buffer.Context.EventDispatcher.StartElement("rateRear");
				rateRear = new DSRC.WiperRate();
				rateRear.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("rateRear");
			}
			else
			{
				rateRear = null;
			}
			
		}
		
		public override void  Encode(Asn1PerEncodeBuffer buffer)
		{
			// Presence bits go out before the mandatory checks, so a null statusFront or rateFront
			// throws after bits are already in the buffer.
			buffer.EncodeBit(statusRear != null); 
			buffer.EncodeBit(rateRear != null); 
			if (statusFront != null)
			{
				buffer.Context.EventDispatcher.StartElement("statusFront");
				statusFront.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("statusFront");
			}
			else
			{
				throw new Asn1MissingRequiredException("statusFront");
			}
			
			
			if (rateFront != null)
			{
				buffer.Context.EventDispatcher.StartElement("rateFront");
				rateFront.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("rateFront");
			}
			else
			{
				// This check runs after statusFront has been encoded, so the buffer holds a
				// partial sequence when it throws.
				throw new Asn1MissingRequiredException("rateFront");
			}
			
			if (statusRear != null)
			{
				buffer.Context.EventDispatcher.StartElement("statusRear");
				statusRear.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("statusRear");
			}
			
			if (rateRear != null)
			{
				buffer.Context.EventDispatcher.StartElement("rateRear");
				rateRear.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("rateRear");
			}
		}
		
		/// <summary>
		/// Prints "_varName {", one entry for each non-null field at _level + 1, and "}" at _level,
		/// skipping absent rear fields.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (statusFront != null)
			{
				statusFront.Print(_out, "statusFront", _level + 1);
			}
			
			if (rateFront != null)
			{
				rateFront.Print(_out, "rateFront", _level + 1);
			}
			
			if (statusRear != null)
			{
				statusRear.Print(_out, "statusRear", _level + 1);
			}
			
			if (rateRear != null)
			{
				rateRear.Print(_out, "rateRear", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		public System.String AsnTypeName {
			get {
				return "WiperSet";
			}
		}
	}
}

/*
 * Holds two optional unconstrained integers, vehicleMileage and evMileage, plus any extension
 * additions this type doesn't know, and converts them to and from aligned PER bits. Decode and
 * Encode mirror each other: the extension bit, one presence bit per field in declaration order,
 * the present values, then the extension block. Both sides must keep that order, or every later
 * bit is misread. Print writes the same fields as an indented block. The GetElement members expose
 * them by index in the same order, with the extension last.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	public class FuelEfficiency_KOR : Asn1Seq
	{
	    public string AsnTypeName { get { return "FuelEfficiency-KOR"; } }

	    public Asn1Integer vehicleMileage;
	    public Asn1Integer evMileage;
	    /// <summary>
	    /// Holds unknown extension additions, one slot per bit of the received bitmap. It stays
	    /// null when none were decoded, and Encode writes an extension block only when it holds at
	    /// least one entry.
	    /// </summary>
	    public Asn1OpenExt extElem1;

	    static FuelEfficiency_KOR()
	    {
	        _SetKey2(_AddGrpDValues._rtkey);
	        _SetLicLocation(_AddGrpDValues._licLocation);
	    }

	    public FuelEfficiency_KOR()
	    {
	        Init();
	    }

	    /// <summary>
	    /// Stores the given objects as they are and leaves extElem1 null, so encoding this instance
	    /// writes a 0 extension bit.
	    /// </summary>
	    public FuelEfficiency_KOR(Asn1Integer vehicleMileage_,
						Asn1Integer evMileage_)
	    {
	         vehicleMileage = vehicleMileage_;
	         evMileage = evMileage_;
	    }

	    /// <summary>
	    /// Wraps each long in a new Asn1Integer, so both fields are present; encoding (120, 0)
	    /// writes presence bits 1 and 1.
	    /// </summary>
	    public FuelEfficiency_KOR(long vehicleMileage_,
						long evMileage_)
	    {         vehicleMileage = new Asn1Integer(vehicleMileage_);
	         evMileage = new Asn1Integer(evMileage_);
	    }

	    public void Init()
	    {
	        vehicleMileage = null;
	        evMileage = null;
	        extElem1 = null;
	    }

	    public override int GetElementCount()
	    {
	        return (3);
	    }

	    /// <summary>
	    /// Index order matches declaration and encoding order; any index outside 0 to 2 yields
	    /// null.
	    /// </summary>
	    public override object GetElementValue(int index) {
	        switch (index) {
			case 0: return vehicleMileage;
			case 1: return evMileage;
			case 2: return extElem1;
			}
		return (null);
	    }

	    public override string GetElementName(int index) {
	        switch (index) {
			case 0: return "vehicleMileage";
			case 1: return "evMileage";
			case 2: return null;
			}
		return (null);
	    }

	    public override void Decode(Asn1PerDecodeBuffer buffer)
	    {
				// Resetting first means a reused instance can't keep a field or an extension from
				// an earlier message that this one omits.
				Init();
				// The whole preamble is read before any value. For example, bits 0,0,1 mean no
				// extensions, vehicleMileage absent and evMileage present.
				bool e = buffer.DecodeBit("extbit");
				bool vehicleMileagePresent = buffer.DecodeBit("vehicleMileagePresent");
				bool evMileagePresent = buffer.DecodeBit("evMileagePresent");
				if (vehicleMileagePresent) {
					buffer.Context.EventDispatcher.StartElement("vehicleMileage", -1);
					vehicleMileage = new Asn1Integer();
					// No bounds are passed, so the integer is read in its unconstrained form, with
					// a length prefix ahead of its octets.
					vehicleMileage.Decode (buffer);
					buffer.Context.EventDispatcher.EndElement("vehicleMileage", -1);
				} else {
					vehicleMileage = null;
				}
				if (evMileagePresent) {
					buffer.Context.EventDispatcher.StartElement("evMileage", -1);
					evMileage = new Asn1Integer();
					evMileage.Decode (buffer);
					buffer.Context.EventDispatcher.EndElement("evMileage", -1);
				} else {
					evMileage = null;
				}
				if (e) {
				  // Reads how many additions the sender defined, then one presence bit per
				  // addition, before any addition value.
				  int nSmallBits = buffer.DecodeSmallLength ();
				  int bi = 0;
				  int bo = buffer.BitOffset;
				  bool[] val = new bool[nSmallBits];
				  while (bi < nSmallBits) {
				     val[bi++] = buffer.DecodeBit ("unknown");
				  }
				  bi = 0;
				  // Since bi is 0 here, this only tests for a nonzero count; with a count of zero,
				  // extElem1 stays null.
				  if (bi < nSmallBits) {
				     extElem1 = new Asn1OpenExt ();
				     int i = 0;
				     // Present additions are decoded as open types into slot i, and absent ones
				     // get a null slot, so slot positions match bit positions; bitmap 1,0,1 gives
				     // value, null, value.
				     for (; bi < nSmallBits; ++bi)	{
				        if (val[bi])
				        {
				          buffer.Context.EventDispatcher.StartElement("...", -1);
				          extElem1.DecodeOpenType(buffer, true, i++);
				          buffer.Context.EventDispatcher.EndElement("...", -1);
				        }
				        else
				          extElem1.SetOpenType (null, i++);
				      }
				    }
				} // e
			}

	    public override void Encode(Asn1PerEncodeBuffer buffer)
	    {
				// The extension bit is set only when extElem1 holds entries; a null or empty
				// container yields just a 0 bit and no block.
				bool e = (extElem1 != null) && (extElem1.mValue.Count != 0);
				buffer.EncodeBit (e,  "extbit");
				buffer.EncodeBit(((object)vehicleMileage != null), null);
				buffer.EncodeBit(((object)evMileage != null), null);
				if (vehicleMileage != null) {
					buffer.Context.EventDispatcher.StartElement("vehicleMileage", -1);
					vehicleMileage.Encode (buffer);
					buffer.Context.EventDispatcher.EndElement("vehicleMileage", -1);
				}
				if (evMileage != null) {
					buffer.Context.EventDispatcher.StartElement("evMileage", -1);
					evMileage.Encode (buffer);
					buffer.Context.EventDispatcher.EndElement("evMileage", -1);
				}
				if (e) {
				  int nSmallBits = 0;
				   if (extElem1 != null)
				     nSmallBits += extElem1.mValue.Count;
				   // The count sets the length of the bitmap that EncodeExtBits writes next, and
				   // the addition values follow that bitmap.
				   buffer.EncodeSmallLength (nSmallBits);
				   if ((extElem1 != null) && (extElem1.mValue.Count > 0)) 
				     extElem1.EncodeExtBits (buffer);
				  if ((extElem1 != null) && (extElem1.mValue.Count > 0))
				       extElem1.Encode (buffer);
					} // e
			}

	    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	    {
	        // Absent fields are skipped, children are indented one level deeper, and the closing
	        // brace returns to _level.
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");
	        if (vehicleMileage != null)
	            vehicleMileage.Print(_out, "vehicleMileage", _level + 1);
	        if (evMileage != null)
	            evMileage.Print(_out, "evMileage", _level + 1);
	        if (extElem1 != null) {
	            // When AsnTypeName is non-empty, it is shown in parentheses after the extElem1
	            // label; otherwise the label stands alone.
	            String _extElem1Type = extElem1.AsnTypeName;
	            if (_extElem1Type != null && !_extElem1Type.Equals(""))
	                _extElem1Type = " (" + _extElem1Type + ")";
	            else
	                _extElem1Type = "";
	            extElem1.Print(_out, "extElem1" + _extElem1Type, _level + 1);
	        }
	        Indent(_out, _level);
	        _out.WriteLine("}");
	    }
	}
}

/*
 * Holds two optional percentages, vehiclePercent and evPercent, each bounded to 0 through 100,
 * plus unknown extension additions, and reads and writes them in aligned PER. Each of Encode and
 * Decode handles one extension bit, two presence bits, the bounded values, then an extension
 * count, a bitmap and open-type values, in an order the two methods share exactly. Print renders
 * the set fields as an indented block. GetElementCount, GetElementValue and GetElementName index
 * the fields in that same order.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	public class FuelResidualQuantity_KOR : Asn1Seq
	{
	    public string AsnTypeName { get { return "FuelResidualQuantity-KOR"; } }

	    public Asn1Integer vehiclePercent;
	    public Asn1Integer evPercent;
	    /// <summary>
	    /// Keeps additions from a newer sender so that they survive a later Encode; it is null
	    /// unless Decode found a nonzero count or a caller fills it.
	    /// </summary>
	    public Asn1OpenExt extElem1;

	    static FuelResidualQuantity_KOR()
	    {
	        _SetKey2(_AddGrpDValues._rtkey);
	        _SetLicLocation(_AddGrpDValues._licLocation);
	    }

	    public FuelResidualQuantity_KOR()
	    {
	        Init();
	    }

	    /// <summary>
	    /// Takes the objects as given, without creating or copying them; a null argument simply
	    /// leaves that field absent when encoded.
	    /// </summary>
	    public FuelResidualQuantity_KOR(Asn1Integer vehiclePercent_,
						Asn1Integer evPercent_)
	    {
	         vehiclePercent = vehiclePercent_;
	         evPercent = evPercent_;
	    }

	    /// <summary>
	    /// Both longs become Asn1Integer objects, so both presence bits are 1 when encoded; values
	    /// outside 0 to 100 don't fit the bounds Encode uses.
	    /// </summary>
	    public FuelResidualQuantity_KOR(long vehiclePercent_,
						long evPercent_)
	    {         vehiclePercent = new Asn1Integer(vehiclePercent_);
	         evPercent = new Asn1Integer(evPercent_);
	    }

	    public void Init()
	    {
	        vehiclePercent = null;
	        evPercent = null;
	        extElem1 = null;
	    }

	    public override int GetElementCount()
	    {
	        return (3);
	    }

	    public override object GetElementValue(int index) {
	        switch (index) {
			case 0: return vehiclePercent;
			case 1: return evPercent;
			case 2: return extElem1;
			}
		return (null);
	    }

	    public override string GetElementName(int index) {
	        switch (index) {
			case 0: return "vehiclePercent";
			case 1: return "evPercent";
			// The extension slot has no element name, so it returns null just as an out-of-range
			// index does.
			case 2: return null;
			}
		return (null);
	    }

	    public override void Decode(Asn1PerDecodeBuffer buffer)
	    {
				// Init clears all three fields, because an omitted field or an empty extension
				// block never assigns its field below.
				Init();
				// Reading order: extension bit, vehiclePercent bit, evPercent bit. Bits 1,1,0 mean
				// vehiclePercent follows and an extension block comes after it.
				bool e = buffer.DecodeBit("extbit");
				bool vehiclePercentPresent = buffer.DecodeBit("vehiclePercentPresent");
				bool evPercentPresent = buffer.DecodeBit("evPercentPresent");
				if (vehiclePercentPresent) {
					buffer.Context.EventDispatcher.StartElement("vehiclePercent", -1);
					vehiclePercent = new Asn1Integer();
					// Bounds of 0 and 100 give 101 possible values, so the value is read as a
					// 7-bit field with no length; 57 arrives as 0111001.
					vehiclePercent.Decode (buffer, 0, (100));
					buffer.Context.EventDispatcher.EndElement("vehiclePercent", -1);
				} else {
					vehiclePercent = null;
				}
				if (evPercentPresent) {
					buffer.Context.EventDispatcher.StartElement("evPercent", -1);
					evPercent = new Asn1Integer();
					evPercent.Decode (buffer, 0, (100));
					buffer.Context.EventDispatcher.EndElement("evPercent", -1);
				} else {
					evPercent = null;
				}
				if (e) {
				  // If this count is zero, no slot array is filled and extElem1 stays null.
				  int nSmallBits = buffer.DecodeSmallLength ();
				  int bi = 0;
				  int bo = buffer.BitOffset;
				  bool[] val = new bool[nSmallBits];
				  while (bi < nSmallBits) {
				     val[bi++] = buffer.DecodeBit ("unknown");
				  }
				  bi = 0;
				  if (bi < nSmallBits) {
				     extElem1 = new Asn1OpenExt ();
				     int i = 0;
				     // The loop fills one slot per bitmap bit: present additions are decoded as
				     // open types, and absent ones are stored as null at the same index.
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
				// Only a container with entries triggers the extension block; a null one and an
				// empty one both give extbit 0.
				bool e = (extElem1 != null) && (extElem1.mValue.Count != 0);
				buffer.EncodeBit (e,  "extbit");
				buffer.EncodeBit(((object)vehiclePercent != null), null);
				buffer.EncodeBit(((object)evPercent != null), null);
				if (vehiclePercent != null) {
					buffer.Context.EventDispatcher.StartElement("vehiclePercent", -1);
					// The bounds here must equal those in Decode, because they fix the 7-bit
					// width; any mismatch shifts every following bit.
					vehiclePercent.Encode (buffer, 0, (100));
					buffer.Context.EventDispatcher.EndElement("vehiclePercent", -1);
				}
				if (evPercent != null) {
					buffer.Context.EventDispatcher.StartElement("evPercent", -1);
					evPercent.Encode (buffer, 0, (100));
					buffer.Context.EventDispatcher.EndElement("evPercent", -1);
				}
				if (e) {
				  int nSmallBits = 0;
				   if (extElem1 != null)
				     nSmallBits += extElem1.mValue.Count;
				   // The bitmap length equals the entry count, and EncodeExtBits writes the bitmap
				   // before the entries' values.
				   buffer.EncodeSmallLength (nSmallBits);
				   if ((extElem1 != null) && (extElem1.mValue.Count > 0)) 
				     extElem1.EncodeExtBits (buffer);
				  if ((extElem1 != null) && (extElem1.mValue.Count > 0))
				       extElem1.Encode (buffer);
					} // e
			}

	    /// <summary>
	    /// Each line is indented to its level: first the name and an opening brace, then each
	    /// non-null field at _level + 1, then the closing brace.
	    /// </summary>
	    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");
	        if (vehiclePercent != null)
	            vehiclePercent.Print(_out, "vehiclePercent", _level + 1);
	        if (evPercent != null)
	            evPercent.Print(_out, "evPercent", _level + 1);
	        if (extElem1 != null) {
	            // A non-empty AsnTypeName is added in parentheses after the extElem1 label.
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

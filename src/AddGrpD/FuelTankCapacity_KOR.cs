/*
 * Holds two optional capacities, fuelCapacity and evCapacity, each bounded to 0 through 255, plus
 * unknown extension additions, and converts them to and from aligned PER bits. Decode and Encode
 * follow one shared layout: the extension bit and two presence bits, the set values, then the
 * extension block. Print lists the set fields in an indented block. The GetElement members expose
 * the fields by index, with the extension container last.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	public class FuelTankCapacity_KOR : Asn1Seq
	{
	    public string AsnTypeName { get { return "FuelTankCapacity-KOR"; } }

	    public Asn1Integer fuelCapacity;
	    public Asn1Integer evCapacity;
	    /// <summary>
	    /// Set only when a decoded extension block had a nonzero count, or by a caller. Its slot
	    /// count drives the bitmap length that Encode writes.
	    /// </summary>
	    public Asn1OpenExt extElem1;

	    static FuelTankCapacity_KOR()
	    {
	        _SetKey2(_AddGrpDValues._rtkey);
	        _SetLicLocation(_AddGrpDValues._licLocation);
	    }

	    public FuelTankCapacity_KOR()
	    {
	        Init();
	    }

	    /// <summary>
	    /// Assigns the given objects directly and leaves extElem1 null, so no extension block is
	    /// written.
	    /// </summary>
	    public FuelTankCapacity_KOR(Asn1Integer fuelCapacity_,
						Asn1Integer evCapacity_)
	    {
	         fuelCapacity = fuelCapacity_;
	         evCapacity = evCapacity_;
	    }

	    /// <summary>
	    /// Both fields are created, so both presence bits are 1; a value outside 0 to 255 doesn't
	    /// fit the encoding bounds.
	    /// </summary>
	    public FuelTankCapacity_KOR(long fuelCapacity_,
						long evCapacity_)
	    {         fuelCapacity = new Asn1Integer(fuelCapacity_);
	         evCapacity = new Asn1Integer(evCapacity_);
	    }

	    public void Init()
	    {
	        fuelCapacity = null;
	        evCapacity = null;
	        extElem1 = null;
	    }

	    public override int GetElementCount()
	    {
	        return (3);
	    }

	    public override object GetElementValue(int index) {
	        switch (index) {
			case 0: return fuelCapacity;
			case 1: return evCapacity;
			// The return order matches declaration and wire order; indexes past 2 return null.
			case 2: return extElem1;
			}
		return (null);
	    }

	    public override string GetElementName(int index) {
	        switch (index) {
			case 0: return "fuelCapacity";
			case 1: return "evCapacity";
			case 2: return null;
			}
		return (null);
	    }

	    public override void Decode(Asn1PerDecodeBuffer buffer)
	    {
				// Because absent fields and an empty extension block leave their fields untouched
				// below, they are cleared first.
				Init();
				// Three preamble bits in fixed order: 0,1,1 means no extensions and both
				// capacities present.
				bool e = buffer.DecodeBit("extbit");
				bool fuelCapacityPresent = buffer.DecodeBit("fuelCapacityPresent");
				bool evCapacityPresent = buffer.DecodeBit("evCapacityPresent");
				if (fuelCapacityPresent) {
					buffer.Context.EventDispatcher.StartElement("fuelCapacity", -1);
					fuelCapacity = new Asn1Integer();
					// A 0 to 255 range has 256 values, so in aligned PER the value takes one whole
					// octet on an octet boundary. After the 3-bit preamble, if the record started
					// aligned, 5 padding bits come before fuelCapacity; 60 then reads as the octet
					// 0x3C.
					fuelCapacity.Decode (buffer, 0, (255));
					buffer.Context.EventDispatcher.EndElement("fuelCapacity", -1);
				} else {
					fuelCapacity = null;
				}
				if (evCapacityPresent) {
					buffer.Context.EventDispatcher.StartElement("evCapacity", -1);
					evCapacity = new Asn1Integer();
					evCapacity.Decode (buffer, 0, (255));
					buffer.Context.EventDispatcher.EndElement("evCapacity", -1);
				} else {
					evCapacity = null;
				}
				if (e) {
				  // The count and the bitmap that follows decide which addition values come next;
				  // a zero count leaves extElem1 null.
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
				     // Null slots stand for absent additions, so slot indexes stay in step with
				     // bitmap positions, and Encode gets a bitmap of the same length.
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
				// An extension block is produced only for a non-empty container.
				bool e = (extElem1 != null) && (extElem1.mValue.Count != 0);
				buffer.EncodeBit (e,  "extbit");
				buffer.EncodeBit(((object)fuelCapacity != null), null);
				buffer.EncodeBit(((object)evCapacity != null), null);
				if (fuelCapacity != null) {
					buffer.Context.EventDispatcher.StartElement("fuelCapacity", -1);
					// The same bounds as in Decode keep the value in its single aligned octet;
					// different bounds would change its width and alignment.
					fuelCapacity.Encode (buffer, 0, (255));
					buffer.Context.EventDispatcher.EndElement("fuelCapacity", -1);
				}
				if (evCapacity != null) {
					buffer.Context.EventDispatcher.StartElement("evCapacity", -1);
					evCapacity.Encode (buffer, 0, (255));
					buffer.Context.EventDispatcher.EndElement("evCapacity", -1);
				}
				if (e) {
				  int nSmallBits = 0;
				   if (extElem1 != null)
				     nSmallBits += extElem1.mValue.Count;
				   // The count comes first, then the presence bitmap, then each present addition
				   // as an open type.
				   buffer.EncodeSmallLength (nSmallBits);
				   if ((extElem1 != null) && (extElem1.mValue.Count > 0)) 
				     extElem1.EncodeExtBits (buffer);
				  if ((extElem1 != null) && (extElem1.mValue.Count > 0))
				       extElem1.Encode (buffer);
					} // e
			}

	    /// <summary>
	    /// The block opens and closes at _level, and set fields print at _level + 1; a field that
	    /// is null is left out.
	    /// </summary>
	    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");
	        if (fuelCapacity != null)
	            fuelCapacity.Print(_out, "fuelCapacity", _level + 1);
	        if (evCapacity != null)
	            evCapacity.Print(_out, "evCapacity", _level + 1);
	        if (extElem1 != null) {
	            // The extension is labelled extElem1, followed by its type name in parentheses
	            // when that name is non-empty.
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

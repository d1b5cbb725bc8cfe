/*
 * Groups three optional sub-records, efficiency, residualQuantity and tankCapacity, and converts
 * them to and from aligned PER bits. Decode reads the extension bit and three presence bits, then
 * hands the buffer to each present child's own Decode in order. Each child then reads its own
 * extension bit, presence bits and values from the same position. Encode writes the same sequence
 * through the children's Encode, and Print nests each child's block one level deeper. Each level
 * keeps its own extElem1, so unknown additions are kept at whichever level they occur.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	public class FuelStatus_KOR : Asn1Seq
	{
	    public string AsnTypeName { get { return "FuelStatus-KOR"; } }

	    public FuelEfficiency_KOR efficiency;
	    public FuelResidualQuantity_KOR residualQuantity;
	    public FuelTankCapacity_KOR tankCapacity;
	    /// <summary>
	    /// Holds this level's unknown additions only; each child type keeps its own separately.
	    /// </summary>
	    public Asn1OpenExt extElem1;

	    static FuelStatus_KOR()
	    {
	        _SetKey2(_AddGrpDValues._rtkey);
	        _SetLicLocation(_AddGrpDValues._licLocation);
	    }

	    public FuelStatus_KOR()
	    {
	        Init();
	    }

	    /// <summary>
	    /// Keeps references to the given sub-records without copying them, so later changes to
	    /// those objects show up when this one is encoded.
	    /// </summary>
	    public FuelStatus_KOR(FuelEfficiency_KOR efficiency_,
						FuelResidualQuantity_KOR residualQuantity_,
						FuelTankCapacity_KOR tankCapacity_)
	    {
	         efficiency = efficiency_;
	         residualQuantity = residualQuantity_;
	         tankCapacity = tankCapacity_;
	    }

	    public void Init()
	    {
	        efficiency = null;
	        residualQuantity = null;
	        tankCapacity = null;
	        extElem1 = null;
	    }

	    public override int GetElementCount()
	    {
	        return (4);
	    }

	    /// <summary>
	    /// Index 3 is the extension container; the order of the three children matches their
	    /// encoding order.
	    /// </summary>
	    public override object GetElementValue(int index) {
	        switch (index) {
			case 0: return efficiency;
			case 1: return residualQuantity;
			case 2: return tankCapacity;
			case 3: return extElem1;
			}
		return (null);
	    }

	    public override string GetElementName(int index) {
	        switch (index) {
			case 0: return "efficiency";
			case 1: return "residualQuantity";
			case 2: return "tankCapacity";
			// Like any out-of-range index, the extension slot has no name and returns null.
			case 3: return null;
			}
		return (null);
	    }

	    public override void Decode(Asn1PerDecodeBuffer buffer)
	    {
				// Clears all four fields so that a reused instance holds only what this message
				// carries.
				Init();
				// Four preamble bits come first. For example, 0,1,0,1 means no extensions here,
				// efficiency present, residualQuantity absent and tankCapacity present.
				bool e = buffer.DecodeBit("extbit");
				bool efficiencyPresent = buffer.DecodeBit("efficiencyPresent");
				bool residualQuantityPresent = buffer.DecodeBit("residualQuantityPresent");
				bool tankCapacityPresent = buffer.DecodeBit("tankCapacityPresent");
				if (efficiencyPresent) {
					buffer.Context.EventDispatcher.StartElement("efficiency", -1);
					efficiency = new FuelEfficiency_KOR();
					// The child reads its own preamble and extension block from the current bit
					// position, so the children must be decoded in this fixed order.
					efficiency.Decode (buffer);
					buffer.Context.EventDispatcher.EndElement("efficiency", -1);
				} else {
					efficiency = null;
				}
				if (residualQuantityPresent) {
					buffer.Context.EventDispatcher.StartElement("residualQuantity", -1);
					residualQuantity = new FuelResidualQuantity_KOR();
					residualQuantity.Decode (buffer);
					buffer.Context.EventDispatcher.EndElement("residualQuantity", -1);
				} else {
					residualQuantity = null;
				}
				if (tankCapacityPresent) {
					buffer.Context.EventDispatcher.StartElement("tankCapacity", -1);
					// New child objects are created for each decode, so records from an earlier
					// decode are never shared with this one.
					tankCapacity = new FuelTankCapacity_KOR();
					tankCapacity.Decode (buffer);
					buffer.Context.EventDispatcher.EndElement("tankCapacity", -1);
				} else {
					tankCapacity = null;
				}
				if (e) {
				  // The extension block is read only after all three children, because their bits
				  // precede it in the stream.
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
				     // A 1 bit decodes an open type into slot i, and a 0 bit stores null there, so
				     // the number of slots equals the count read above.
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
				// An empty container is treated as no extension, so this level writes extbit 0 and
				// skips the whole block.
				bool e = (extElem1 != null) && (extElem1.mValue.Count != 0);
				buffer.EncodeBit (e,  "extbit");
				// The presence bits must precede all three children's encodings; a child left null
				// contributes only its 0 bit.
				buffer.EncodeBit(((object)efficiency != null), null);
				buffer.EncodeBit(((object)residualQuantity != null), null);
				buffer.EncodeBit(((object)tankCapacity != null), null);
				if (efficiency != null) {
					buffer.Context.EventDispatcher.StartElement("efficiency", -1);
					// The child writes its own extension bit, presence bits and values directly
					// into the shared buffer.
					efficiency.Encode (buffer);
					buffer.Context.EventDispatcher.EndElement("efficiency", -1);
				}
				if (residualQuantity != null) {
					buffer.Context.EventDispatcher.StartElement("residualQuantity", -1);
					residualQuantity.Encode (buffer);
					buffer.Context.EventDispatcher.EndElement("residualQuantity", -1);
				}
				if (tankCapacity != null) {
					buffer.Context.EventDispatcher.StartElement("tankCapacity", -1);
					tankCapacity.Encode (buffer);
					buffer.Context.EventDispatcher.EndElement("tankCapacity", -1);
				}
				if (e) {
				  int nSmallBits = 0;
				   if (extElem1 != null)
				     nSmallBits += extElem1.mValue.Count;
				   // The count, then the bitmap from EncodeExtBits, then the open-type values, the
				   // same order Decode reads them in.
				   buffer.EncodeSmallLength (nSmallBits);
				   if ((extElem1 != null) && (extElem1.mValue.Count > 0)) 
				     extElem1.EncodeExtBits (buffer);
				  if ((extElem1 != null) && (extElem1.mValue.Count > 0))
				       extElem1.Encode (buffer);
					} // e
			}

	    /// <summary>
	    /// Each child prints its own brace-delimited block at _level + 1, so a child's fields
	    /// appear at _level + 2; absent children print nothing.
	    /// </summary>
	    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");
	        if (efficiency != null)
	            efficiency.Print(_out, "efficiency", _level + 1);
	        if (residualQuantity != null)
	            residualQuantity.Print(_out, "residualQuantity", _level + 1);
	        if (tankCapacity != null)
	            tankCapacity.Print(_out, "tankCapacity", _level + 1);
	        if (extElem1 != null) {
	            // The extension label gains its type name in parentheses only when AsnTypeName is
	            // non-empty.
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

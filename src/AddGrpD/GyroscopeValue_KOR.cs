/*
 * Carries gyroscope maxima, minima and averages for the x, y and z axes as nine optional integers
 * in an extensible PER sequence. Decode and Encode share one layout: an extension bit, then nine
 * presence bits in field order, then each present value as an integer bound to -32767 through
 * 32767, then, only when the extension bit is set, the extension bitmap and the open types kept in
 * extElem1. Absent values are null throughout, so Print skips them and Encode clears their
 * presence bits. The index methods give generic walkers the same field order.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	public class GyroscopeValue_KOR : Asn1Seq     
	{
		/// <summary>
		/// Each axis field is optional: null means absent, and present values are written and read
		/// with the bounds -32767 and 32767.
		/// </summary>
		public Asn1Integer xmax;
		public Asn1Integer xmin;
		public Asn1Integer xavg;
		public Asn1Integer ymax;
		public Asn1Integer ymin;
		public Asn1Integer yavg;
		public Asn1Integer zmax;
		public Asn1Integer zmin;
		public Asn1Integer zavg;
		/// <summary>
		/// Holds extension additions as undecoded open types, one slot per bit of a received
		/// bitmap. It is null when none came.
		/// </summary>
		public Asn1OpenExt extElem1; 		

		static GyroscopeValue_KOR()
		{
			Asn1Type._SetKey2(_AddGrpDValues._rtkey);
			Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
		}

		public GyroscopeValue_KOR() 
		{ 
			Init(); 
		} 

		/// <summary>
		/// Stores the given objects themselves, so later changes to them show in this value. Any
		/// argument may be null, which leaves that field absent.
		/// </summary>
		public GyroscopeValue_KOR(Asn1Integer xmax_, Asn1Integer xmin_, Asn1Integer xavg_, Asn1Integer ymax_, Asn1Integer ymin_, Asn1Integer yavg_, Asn1Integer zmax_, Asn1Integer zmin_, Asn1Integer zavg_)
		{ 
			xmax = xmax_; 
			xmin = xmin_; 
			xavg = xavg_; 
			ymax = ymax_; 
			ymin = ymin_; 
			yavg = yavg_; 
			zmax = zmax_; 
			zmin = zmin_; 
			zavg = zavg_; 
		} 

		/// <summary>
		/// Wraps each number in a new Asn1Integer, so every axis field is present. extElem1 stays
		/// null.
		/// </summary>
		public GyroscopeValue_KOR(long xmax_, long xmin_, long xavg_, long ymax_, long ymin_, long yavg_, long zmax_, long zmin_, long zavg_)
		{ 
			xmax = new Asn1Integer(xmax_); 
			xmin = new Asn1Integer(xmin_); 
			xavg = new Asn1Integer(xavg_); 
			ymax = new Asn1Integer(ymax_); 
			ymin = new Asn1Integer(ymin_); 
			yavg = new Asn1Integer(yavg_); 
			zmax = new Asn1Integer(zmax_); 
			zmin = new Asn1Integer(zmin_); 
			zavg = new Asn1Integer(zavg_); 
		} 

		/// <summary>
		/// Sets every field to the absent state. Decode calls this first, so no value survives from
		/// an earlier decode.
		/// </summary>
		public void Init()
		{ 
			xmax = null;
			xmin = null;
			xavg = null;
			ymax = null;
			ymin = null;
			yavg = null;
			zmax = null;
			zmin = null;
			zavg = null;
			extElem1 = null; 
		} 

		public string AsnTypeName
		{
			get {return "GyroscopeValue-KOR";}
		}

		/// <summary>
		/// The count is the nine axis fields plus the extension slot.
		/// </summary>
		public override int GetElementCount()
		{
			return 10;
		} 

		public override Object GetElementValue(int index)
		{
			switch (index)
			{ 
				case 0:  return xmax;
				case 1:  return xmin;
				case 2:  return xavg;
				case 3:  return ymax;
				case 4:  return ymin;
				case 5:  return yavg;
				case 6:  return zmax;
				case 7:  return zmin;
				case 8:  return zavg;
				case 9:  return extElem1;
				default: return null; 
			} 
		} 

		public override String GetElementName(int index)
		{
			switch (index)
			{ 
				case 0:  return "xmax";
				case 1:  return "xmin";
				case 2:  return "xavg";
				case 3:  return "ymax";
				case 4:  return "ymin";
				case 5:  return "yavg";
				case 6:  return "zmax";
				case 7:  return "zmin";
				case 8:  return "zavg";
				// The extension slot has no name of its own.
				case 9:  return null;
				default: return null; 
			} 
		} 

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();
			// All presence bits are read up front, in the order Encode writes them, before any
			// value. Reordering either side would pair bits with the wrong fields. Example: bits
			// 1, 0, 0, and so on, mean only xmax follows.
			bool extBit = buffer.DecodeBit("extbit");
			bool xmaxOpt = buffer.DecodeBit("xmaxPresent");
			bool xminOpt = buffer.DecodeBit("xminPresent");
			bool xavgOpt = buffer.DecodeBit("xavgPresent");
			bool ymaxOpt = buffer.DecodeBit("ymaxPresent");
			bool yminOpt = buffer.DecodeBit("yminPresent");
			bool yavgOpt = buffer.DecodeBit("yavgPresent");
			bool zmaxOpt = buffer.DecodeBit("zmaxPresent");
			bool zminOpt = buffer.DecodeBit("zminPresent");
			bool zavgOpt = buffer.DecodeBit("zavgPresent");

			if (xmaxOpt) { 
			buffer.Context.EventDispatcher.StartElement("xmax", -1);
			xmax = new Asn1Integer();
			// PER sends a bounded integer as its offset from the lower bound within a range of
			// 65535 values, so a value of 100 arrives as 32867.
			xmax.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("xmax", -1);
			} 
			else { 
				// Left null so that Print and Encode treat xmax as absent. The same pattern
				// repeats for each axis below.
				xmax = null;
			} 

			if (xminOpt) { 
			buffer.Context.EventDispatcher.StartElement("xmin", -1);
			xmin = new Asn1Integer();
			xmin.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("xmin", -1);
			} 
			else { 
				xmin = null;
			} 

			if (xavgOpt) { 
			buffer.Context.EventDispatcher.StartElement("xavg", -1);
			xavg = new Asn1Integer();
			xavg.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("xavg", -1);
			} 
			else { 
				xavg = null;
			} 

			if (ymaxOpt) { 
			buffer.Context.EventDispatcher.StartElement("ymax", -1);
			ymax = new Asn1Integer();
			ymax.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("ymax", -1);
			} 
			else { 
				ymax = null;
			} 

			if (yminOpt) { 
			buffer.Context.EventDispatcher.StartElement("ymin", -1);
			ymin = new Asn1Integer();
			ymin.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("ymin", -1);
			} 
			else { 
				ymin = null;
			} 

			if (yavgOpt) { 
			buffer.Context.EventDispatcher.StartElement("yavg", -1);
			yavg = new Asn1Integer();
			yavg.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("yavg", -1);
			} 
			else { 
				yavg = null;
			} 

			if (zmaxOpt) { 
			buffer.Context.EventDispatcher.StartElement("zmax", -1);
			zmax = new Asn1Integer();
			zmax.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("zmax", -1);
			} 
			else { 
				zmax = null;
			} 

			if (zminOpt) { 
			buffer.Context.EventDispatcher.StartElement("zmin", -1);
			zmin = new Asn1Integer();
			zmin.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("zmin", -1);
			} 
			else { 
				zmin = null;
			} 

			if (zavgOpt) { 
			buffer.Context.EventDispatcher.StartElement("zavg", -1);
			zavg = new Asn1Integer();
			zavg.Decode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("zavg", -1);
			} 
			else { 
				zavg = null;
			} 

			// The extensions are handled as in the other sequences: the bitmap length, one bit per
			// addition, then an open type for each set bit and a null slot for each clear one, so
			// each slot stays at its bitmap position.
			if (extBit) { 
			    int extensionBitmapLength = buffer.DecodeSmallLength();
				int extensionIndex = 0;
			    int bitOffset = buffer.BitOffset;
				bool[] extensionBitmap = new bool[extensionBitmapLength];
				while (extensionIndex < extensionBitmapLength)
				{ 
					extensionBitmap[extensionIndex++] = buffer.DecodeBit("unknown");
				} 

				// Extension 1
				extensionIndex = 0;
				if (extensionIndex < extensionBitmapLength) { 
					extElem1 = new Asn1OpenExt();
					int openTypeCount = 0;

					for (; extensionIndex < extensionBitmapLength; extensionIndex++) { 
						if (extensionBitmap[extensionIndex]) { 
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, openTypeCount++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						} 
						else { 
							extElem1.SetOpenType(null, openTypeCount++);
						} 
					} 
				} 

			}  
		} 

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{    
			// Set only when extElem1 has slots, so an empty extElem1 encodes the same as having no
			// extensions.
			bool extBit = (extElem1!=null && extElem1.mValue.Count > 0);
			buffer.EncodeBit(extBit, "extbit");
			// The presence bits follow the extension bit in field order, matching Decode. A null
			// field gives bit 0 and no value below.
			buffer.EncodeBit(xmax != null, null);
			buffer.EncodeBit(xmin != null, null);
			buffer.EncodeBit(xavg != null, null);
			buffer.EncodeBit(ymax != null, null);
			buffer.EncodeBit(ymin != null, null);
			buffer.EncodeBit(yavg != null, null);
			buffer.EncodeBit(zmax != null, null);
			buffer.EncodeBit(zmin != null, null);
			buffer.EncodeBit(zavg != null, null);

			if (xmax != null) {
			buffer.Context.EventDispatcher.StartElement("xmax", -1);
			// Uses the same bounds as Decode. Different bounds on either side would change the
			// value's width and misread every later field.
			xmax.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("xmax", -1);
			}

			if (xmin != null) {
			buffer.Context.EventDispatcher.StartElement("xmin", -1);
			xmin.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("xmin", -1);
			}

			if (xavg != null) {
			buffer.Context.EventDispatcher.StartElement("xavg", -1);
			xavg.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("xavg", -1);
			}

			if (ymax != null) {
			buffer.Context.EventDispatcher.StartElement("ymax", -1);
			ymax.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("ymax", -1);
			}

			if (ymin != null) {
			buffer.Context.EventDispatcher.StartElement("ymin", -1);
			ymin.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("ymin", -1);
			}

			if (yavg != null) {
			buffer.Context.EventDispatcher.StartElement("yavg", -1);
			yavg.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("yavg", -1);
			}

			if (zmax != null) {
			buffer.Context.EventDispatcher.StartElement("zmax", -1);
			zmax.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("zmax", -1);
			}

			if (zmin != null) {
			buffer.Context.EventDispatcher.StartElement("zmin", -1);
			zmin.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("zmin", -1);
			}

			if (zavg != null) {
			buffer.Context.EventDispatcher.StartElement("zavg", -1);
			zavg.Encode(buffer, -32767, 32767);
			buffer.Context.EventDispatcher.EndElement("zavg", -1);
			}


			// The count, bitmap and contents are written in the order Decode reads them.
			if (extBit)
			{
               	int extensionBitCount = 0;

				if (extElem1 != null)
				{ 
					extensionBitCount += extElem1.mValue.Count;
				} 

                buffer.EncodeSmallLength(extensionBitCount);

				if (extElem1 != null && extElem1.mValue.Count > 0)
				{ 
        			extElem1.EncodeExtBits(buffer);
				} 

				if (extElem1 != null && extElem1.mValue.Count > 0)
				{ 
        			extElem1.Encode(buffer);
				} 
			}
		} 

		// Print this object
		public override void Print(TextWriter _out, String _varName, int _level)
		{
            // Only present fields are printed, one level deeper, inside braces.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
			if (xmax != null)
				xmax.Print(_out, "xmax", _level + 1);
			if (xmin != null)
				xmin.Print(_out, "xmin", _level + 1);
			if (xavg != null)
				xavg.Print(_out, "xavg", _level + 1);
			if (ymax != null)
				ymax.Print(_out, "ymax", _level + 1);
			if (ymin != null)
				ymin.Print(_out, "ymin", _level + 1);
			if (yavg != null)
				yavg.Print(_out, "yavg", _level + 1);
			if (zmax != null)
				zmax.Print(_out, "zmax", _level + 1);
			if (zmin != null)
				zmin.Print(_out, "zmin", _level + 1);
			if (zavg != null)
				zavg.Print(_out, "zavg", _level + 1);
			if (extElem1 != null)
			{
				// A non-empty type name of the extension is shown in parentheses after "extElem1".
				// Otherwise the label is used alone.
				string _oTypeName = extElem1.AsnTypeName;
				if (_oTypeName != null && !_oTypeName.Equals(""))
					_oTypeName = " (" + _oTypeName + ")";
				else
					_oTypeName = "";
				extElem1.Print(_out, "extElem1" + _oTypeName, _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}

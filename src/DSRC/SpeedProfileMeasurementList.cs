/*
 * Holds one to twenty SpeedProfileMeasurement values in an array and codes them as a
 * size-constrained sequence: a length bounded by 1..20 is read or written first, then each element
 * in order. Print lists every element at the caller's indent level under the caller's name, with
 * the index appended.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class SpeedProfileMeasurementList : Asn1SeqOf	{
	public SpeedProfileMeasurement[] elements;

	public SpeedProfileMeasurementList() {
		elements = null;
	}
	public SpeedProfileMeasurementList(int numRecords) {
		this.elements = new SpeedProfileMeasurement[numRecords];
	}
	public SpeedProfileMeasurementList(
		SpeedProfileMeasurement[] elements_
	) {
		this.elements = elements_;
	}

	static SpeedProfileMeasurementList() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public int getLength() {
		return elements.Length;
	}

	public override Asn1Type[] GetElementValues() {
			Asn1Type[] vals = elements;
			return vals;
		}

	public String AsnTypeName {
      get { return "SpeedProfileMeasurementList"; }
    }

	public override void Decode(Asn1PerDecodeBuffer buffer) {
      // The size constraint must be set on the buffer before DecodeLength so that the count is
      // read within 1..20 rather than as an open length.
      buffer.SetSizeConstraint(1, 20);
      int len = (int)buffer.DecodeLength();
      // The array is sized from the decoded count and filled in order, replacing any earlier
      // contents.
      elements = new SpeedProfileMeasurement[len];
      for (int i0=0; i0 < elements.Length; i0++) {
  		buffer.Context.EventDispatcher.StartElement("elements", i0);
        elements[i0] = new SpeedProfileMeasurement();
        elements[i0].Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("elements", i0);
      }
    } // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
    	buffer.SetSizeConstraint(1, 20);
      	buffer.EncodeLength(elements.Length);
      	for (int i0=0; i0 < elements.Length; i0++) {
  			buffer.Context.EventDispatcher.StartElement("elements", i0);
        	elements[i0].Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("elements", i0);
      	}
	} // Encode

	public override void Print(TextWriter _out, String _varName, int _level)
   {
      if (elements != null) {
         for (int _i0=0; _i0<elements.Length; _i0++) {
            // For a name of speedReports, element 2 prints as "speedReports [2]".
            String _name = _varName + " [" + _i0.ToString() + "]";
            elements[_i0].Print(_out, _name, _level);
         }
      }
   } // print
}//class

}//package

/*
 * Holds a speed profile as a required list of speed measurements plus an optional holder for
 * unknown extensions, and converts it to and from packed encoding bits. Decode clears state with
 * Init, then reads the extension bit, the list, and finally any extension bitmap and open-type
 * values. Encode writes the same pieces in the same order and derives the extension bit from
 * whether extElem1 holds slots. Print writes an indented tree wrapped in braces, and
 * SpeedProfileMeasurement passes both coding directions straight to GrossSpeed.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class SpeedProfile : Asn1Seq	{
	public SpeedProfileMeasurementList speedReports;
	/// <summary>
	/// Collects extension additions this type does not define; each slot holds either decoded
	/// open-type content or null for an absent extension, so slot positions line up with the
	/// presence bitmap.
	/// </summary>
	public Asn1OpenExt extElem1;

	public SpeedProfile() {
		Init();
	}
	public SpeedProfile(
		SpeedProfileMeasurementList speedReports_
	) {
		this.speedReports = speedReports_;
	}

	static SpeedProfile() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public void Init() {
		speedReports = null;
		extElem1 = null;
	}

	public override int GetElementCount() {
      return 2;
    }

	public override Object GetElementValue(int index) {
      if (index == 0) {
      	return speedReports;
      }
 		if (index == 1) {
      	return extElem1;
      }
      return null;
    }

	public override String GetElementName(int index) {
      if (index == 0) {
        return "speedReports";
      }
      if (index == 1) {
        return null;
      }
      return null;
    }

	public String AsnTypeName {
      get { return "SpeedProfile"; }
    }

	public override void Decode(Asn1PerDecodeBuffer buffer) {
    	// Resets both fields first so values from an earlier decode never carry over into this
    	// one.
    	Init();

		//decode extension bit
		bool _extbit = buffer.DecodeBit("extbit");

		//decode elements
		buffer.Context.EventDispatcher.StartElement("speedReports", -1);
		speedReports = new SpeedProfileMeasurementList();
		speedReports.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("speedReports", -1);

		// When the extension bit is set, the number of presence bits comes first, then one bit per
		// extension, then the open-type values of those marked present.
		if (_extbit == true){
			//decode unknown extension flags
			int count= buffer.DecodeSmallLength();
			int i=0;
			int saveOffset = buffer.BitOffset;
			bool[] unknownExtBits = new bool[count];
			while(i<count){
				unknownExtBits[i++] = buffer.DecodeBit("unknown");
			}

			//decode extensions
			i=0;
			if(i < count){
				extElem1 = new Asn1OpenExt();
				int counter = 0;
				for(;i<count;i++){
					if(unknownExtBits[i]){
						buffer.Context.EventDispatcher.StartElement("...", -1);
						extElem1.DecodeOpenType(buffer,true,counter++);
						buffer.Context.EventDispatcher.EndElement("...", -1);
					} else {
						// An absent extension still takes a slot through counter, so a bitmap of
						// 1,0,1 yields three slots with the middle one null.
						extElem1.SetOpenType(null, counter++);
					}
				}
			}
		} //_extbit == true
	}//Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {

		//Local variables for extensions
		bool _extbit = ((extElem1 != null) && (extElem1.mValue.Count > 0));

		//encode extension bit
		buffer.EncodeBit(_extbit, "extbit");

		if (speedReports != null) {
		buffer.Context.EventDispatcher.StartElement("speedReports", -1);
			speedReports.Encode(buffer);
		buffer.Context.EventDispatcher.EndElement("speedReports", -1);
		}
		else {
			// speedReports is mandatory, so encoding stops here instead of writing a sequence
			// without it.
			throw new Asn1MissingRequiredException("speedReports");
		}

		if (_extbit == true){
			//Calculate length of extensions to be encoded
			int masterCount = 0;
			if (extElem1 != null) {
				masterCount += extElem1.mValue.Count;
			}
			// The count covers every slot, including null ones, so the bitmap written next has
			// exactly one bit per slot.
			buffer.EncodeSmallLength(masterCount);

			//Encode extension bit field
			if (extElem1 != null && extElem1.mValue.Count > 0) {
				extElem1.EncodeExtBits(buffer);
			}
			if (extElem1 != null && extElem1.mValue.Count > 0) {
				extElem1.Encode(buffer);}

		} //_extbit == true
	}//Encode

	public override void Print(TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if(speedReports != null){
			speedReports.Print(_out, "speedReports", _level + 1);
		}
		if (extElem1 != null) {
			String typ = extElem1.AsnTypeName;
			if (typ != null && !typ.Equals("")) {
				typ = " (" + typ + ")";
			} else {
				typ = "";
			}
			extElem1.Print(_out,
				"extElem1" + typ,
				_level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}//Print
}//class

	public class SpeedProfileMeasurement : GrossSpeed {
		public SpeedProfileMeasurement()
		: base() {
		}

	public SpeedProfileMeasurement(long value_)
		: base(value_) {
	}

	static SpeedProfileMeasurement() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public String AsnTypeName {
		get { return "SpeedProfileMeasurement"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		base.Decode(buffer);
	} // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		base.Encode(buffer);
	} // Encode
} // class SpeedProfileMeasurement		
}//package

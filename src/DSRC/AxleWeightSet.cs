/*
 * Codes one axle's location and weight as an extensible sequence in which both fields are
 * optional. The encoded form starts with an extension bit and one presence bit per field, followed
 * by the present fields in order. It may end with unknown extension additions, which are kept in
 * extElem1 for printing and re-encoding. Decode and Encode must read and write these pieces in
 * exactly the same order.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;

namespace DSRC {
public class AxleWeightSet : Asn1Seq {

    public AxleLocation location;

    public AxleWeight weight;

    /// <summary>
    /// Holds extension additions this code does not know, by position; null when none were decoded.
    /// </summary>
    public Asn1OpenExt extElem1;

    public string AsnTypeName {
        get {
            return "AxleWeightSet";
        }
    }

    static AxleWeightSet() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public AxleWeightSet() : base() {
        Init();
    }

    public AxleWeightSet(AxleLocation location_, AxleWeight weight_) : base() {
        location = location_;
        weight = weight_;
    }

    public AxleWeightSet(long location_, long weight_) : base() {
        location = new AxleLocation(location_);
        weight = new AxleWeight(weight_);
    }

    /// <summary>
    /// Clears all three fields so a reused instance keeps nothing from an earlier decode.
    /// </summary>
    public void Init() {
		location = null;
		weight = null;
		extElem1 = null;
    }

    public override int GetElementCount() {
        return 3;
    }

    public override Object GetElementValue(int index) {
        switch (index) {
            case 0:
                return location;
            case 1:
                return weight;
            case 2:
                return extElem1;
            default:
                return null;
        }
    }

    /// <summary>
    /// The extension slot at index 2 has no name, so it returns null like an out-of-range index.
    /// </summary>
    public override string GetElementName(int index) {
        switch (index) {
            case 0:
                return "location";
            case 1:
                return "weight";
            case 2:
                return null;
            default:
                return null;
        }
    }

    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
		Init();
        // The three leading bits are read before any field; reading them later would shift every
        // following bit.
        bool extbit = buffer.DecodeBit("extbit");
        bool locationPresent = buffer.DecodeBit("locationPresent");
        bool weightPresent = buffer.DecodeBit("weightPresent");

        if (locationPresent) {
			buffer.Context.EventDispatcher.StartElement("location", -1);
            location = new AxleLocation();
			location.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("location", -1);
		}
        else {
			location = null;
		}

        if (weightPresent) {
			buffer.Context.EventDispatcher.StartElement("weight", -1);
            weight = new AxleWeight();
			weight.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("weight", -1);
		}
        else {
			weight = null;
		}

        // The addition count is read as a small length, then one bit per addition says whether
        // that addition is present. Present ones are decoded as open types and absent ones are
        // stored as null, so index j keeps each addition at its original position. For example,
        // two additions with bits 1 and 0 decode the first and leave slot 1 null.
        if (extbit) {
            int _extCount = buffer.DecodeSmallLength();
            int _i = 0;
            int _bitPos = buffer.BitOffset;
            bool[] _bits = new bool[_extCount];
            while (_i < _extCount) {
                _bits[_i++] = buffer.DecodeBit("unknown");
            }
            _i = 0;
            if (_i < _extCount) {
                extElem1 = new Asn1OpenExt();
                int j = 0;
                while (_i < _extCount) {
                    if (_bits[_i++]) {
						buffer.Context.EventDispatcher.StartElement("...");
                        extElem1.DecodeOpenType(buffer, true, j++);
						buffer.Context.EventDispatcher.EndElement("...");
                    }
                    else {
                        extElem1.SetOpenType(null, j++);
                    }
                }
            }
        }
	}

    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        bool extbit = false;

		// The extension bit is set only when extElem1 holds at least one entry, so an empty
		// extElem1 encodes exactly like none.
		if (extElem1 != null && extElem1.mValue.Count > 0) {
			extbit = true;
		}

		buffer.EncodeBit(extbit, "extbit");
		// Presence bits follow the field order of Decode: location first, then weight.
		buffer.EncodeBit((location != null), null);
        buffer.EncodeBit((weight != null), null);

		if (location != null) {
			buffer.Context.EventDispatcher.StartElement("location", -1);
			location.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("location", -1);
		}

		if (weight != null) {
			buffer.Context.EventDispatcher.StartElement("weight", -1);
			weight.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("weight", -1);
		}

        if (extbit) {
            int _extCount = 0;
            if (extElem1 != null) {
                _extCount += extElem1.mValue.Count;
            }
            // The count, then the presence bitmap, then the additions themselves must appear in
            // this order, mirroring Decode.
            buffer.EncodeSmallLength(_extCount);
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.EncodeExtBits(buffer);
            }
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.Encode(buffer);
            }
        }
	}

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            if (location != null) {
                location.Print(_out, "location", _level + 1);
            }

            if (weight != null) {
                weight.Print(_out, "weight", _level + 1);
            }

            // The extension's type name, when non-empty, is appended in parentheses to its label.
            if (extElem1 != null) {
                string _extName = extElem1.AsnTypeName;
                if (_extName != null && !(_extName.Equals(""))) {
                     _extName = " (" + _extName + ")";
                }
                else {
                    _extName ="";
                }
                extElem1.Print(_out, "extElem1" + _extName, _level + 1);
            }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}

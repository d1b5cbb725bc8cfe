/*
 * Codes the basic safety message: a required core data block, optional partII and regional lists,
 * and unknown extension additions. The bit layout is an extension bit, presence bits for partII
 * and regional, the core data, each present list, and then any additions kept in extElem1. Decode
 * builds fresh child objects and delegates to their own Decode methods. Encode writes the same
 * layout from whichever fields are set, and Print walks the fields as an indented tree.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;

namespace DSRC {
public class BasicSafetyMessage : Asn1Seq {

    public BSMcoreData coreData;

    public BasicSafetyMessage_partII partII;

    public BasicSafetyMessage_regional regional;

    public Asn1OpenExt extElem1;

    public string AsnTypeName {
        get {
            return "BasicSafetyMessage";
        }
    }

    static BasicSafetyMessage() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public BasicSafetyMessage() : base() {
        Init();
    }

    public BasicSafetyMessage(BSMcoreData coreData_, BasicSafetyMessage_partII partII_, 
        BasicSafetyMessage_regional regional_) : base() {
        coreData = coreData_;
        partII = partII_;
        regional = regional_;
    }

    /// <summary>
    /// Leaves partII and regional null, so Encode writes them as absent.
    /// </summary>
    public BasicSafetyMessage(BSMcoreData coreData_) : base() {
        coreData = coreData_;
    }

    /// <summary>
    /// Resets every field so a reused message carries nothing over from a previous decode.
    /// </summary>
    public void Init() {
		coreData = null;
		partII = null;
		regional = null;
		extElem1 = null;
    }

    public override int GetElementCount() {
        return 4;
    }

    public override Object GetElementValue(int index) {
        switch (index) {
            case 0:
                return coreData;
            case 1:
                return partII;
            case 2:
                return regional;
            case 3:
                return extElem1;
            default:
                return null;
        }
    }

    public override string GetElementName(int index) {
        switch (index) {
            case 0:
                return "coreData";
            case 1:
                return "partII";
            case 2:
                return "regional";
            case 3:
                return null;
            default:
                return null;
        }
    }

    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
		Init();
        bool extbit = buffer.DecodeBit("extbit");
        // coreData is required and therefore has no presence bit; only the two optional lists get
        // one, in declared order.
        bool partIIPresent = buffer.DecodeBit("partIIPresent");
        bool regionalPresent = buffer.DecodeBit("regionalPresent");

		buffer.Context.EventDispatcher.StartElement("coreData", -1);
        // Always decoded, since no bit can mark it absent.
        coreData = new BSMcoreData();
		coreData.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("coreData", -1);

        if (partIIPresent) {
			buffer.Context.EventDispatcher.StartElement("partII", -1);
            partII = new BasicSafetyMessage_partII();
			partII.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("partII", -1);
		}
        else {
			partII = null;
		}

        if (regionalPresent) {
			buffer.Context.EventDispatcher.StartElement("regional", -1);
            regional = new BasicSafetyMessage_regional();
			regional.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("regional", -1);
		}
        else {
			regional = null;
		}

        // Reads the addition count as a small length and then one presence bit per addition. Each
        // present addition is decoded as an open type, and absent ones are stored as null so index
        // j keeps positions. With three additions and bits 0, 1, 1, slot 0 is null and slots 1 and
        // 2 hold decoded values.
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

		// extElem1 counts only when it has entries, so an empty one leaves the extension bit clear
		// and writes no addition data.
		if (extElem1 != null && extElem1.mValue.Count > 0) {
			extbit = true;
		}

		buffer.EncodeBit(extbit, "extbit");
		buffer.EncodeBit((partII != null), null);
        buffer.EncodeBit((regional != null), null);

		if (coreData != null) {
			buffer.Context.EventDispatcher.StartElement("coreData", -1);
			coreData.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("coreData", -1);
		}
		else {
			// A message cannot be encoded without core data. By the time this throws, the three
			// leading bits have already been written to the buffer.
			throw new Asn1MissingRequiredException("coreData");
		}

		if (partII != null) {
			buffer.Context.EventDispatcher.StartElement("partII", -1);
			partII.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("partII", -1);
		}

		if (regional != null) {
			buffer.Context.EventDispatcher.StartElement("regional", -1);
			regional.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("regional", -1);
		}

        if (extbit) {
            int _extCount = 0;
            if (extElem1 != null) {
                _extCount += extElem1.mValue.Count;
            }
            // Count, presence bitmap and addition contents are written in the same order Decode
            // reads them.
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
            // Each present field prints one level deeper, between the opening and closing braces
            // at this level.
            if (coreData != null) {
                coreData.Print(_out, "coreData", _level + 1);
            }

            if (partII != null) {
                partII.Print(_out, "partII", _level + 1);
            }

            if (regional != null) {
                regional.Print(_out, "regional", _level + 1);
            }

            // The extension's type name, if non-empty, is shown in parentheses after its label.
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

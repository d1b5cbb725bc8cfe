/*
 * Pairs a required Psid with an optional SspRange. The OER form starts with a one-bit presence map
 * padded to a byte, then psid, then sspRange only when the bit is set. Decode calls Init first, so
 * no stale sspRange survives when the bit is 0. The element accessors expose psid as index 0 and
 * sspRange as index 1, matching the wire order.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE1609dot2BaseTypes {

public class PsidSspRange : Asn1Seq {
    // element declaration
    public Psid psid;
    /// <summary>
    /// Null means absent. Encode then writes a 0 presence bit and skips it.
    /// </summary>
    public SspRange sspRange;

    #region Constructors

    static PsidSspRange()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    // Constructor
    public PsidSspRange () {
        Init();
    }


    public PsidSspRange (Psid psid_,
        SspRange sspRange_) {
        // Initialize elements
        psid = psid_;
        sspRange = sspRange_;
    }

    /// <summary>
    /// Leaves sspRange null, so the object encodes with sspRange absent.
    /// </summary>
    public PsidSspRange (Psid psid_) {
        // Initialize elements
        psid = psid_;
    }

    public PsidSspRange (long psid_,
        SspRange sspRange_) {
        // initialize elements
        psid = new Psid (psid_);
        sspRange = sspRange_;
    }

    public PsidSspRange (long psid_) {
        // initialize elements
        psid = new Psid (psid_);
    }

    // Initializer
    public void Init () {
      // Decode depends on this reset: after it, sspRange stays null whenever its presence bit is
      // 0.
      psid = null;
      sspRange = null;
    }

    public string AsnTypeName {
        get {
            return ("PsidSspRange");
        }
    }



    #endregion

    public override int GetElementCount () {
        return 2;
    }

    public override Object GetElementValue (int index) {
        switch (index) {
            case 0:
                return psid;
            case 1:
                return sspRange;
            default:
                return null;
        }
    }

    public override string GetElementName (int index) {
        switch (index) {
            case 0: return ("psid");
            case 1: return ("sspRange");
        }
        return null;
    }


    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        Init ();

        // A one-entry array holds the presence bit for sspRange, the only optional field.
        bool[] elementsOptionalPresent = new bool[1];
        for (int elementsCount=0; elementsCount<1; elementsCount++) {
            elementsOptionalPresent[elementsCount] = buffer.DecodeBit();
        }
        // Skips the padding bits after the presence map, because psid starts on a byte boundary.
        buffer.ByteAlign();



        psid = new Psid();
        psid.Decode(buffer);

        if (elementsOptionalPresent[0]) {

        sspRange = new SspRange();
        sspRange.Decode(buffer);
        }


    }



    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        bool element0 = false;

        // The presence bit mirrors whether sspRange is non-null, which is the same test used when
        // deciding to write it below.
        element0 = (sspRange != null);

        buffer.EncodeBit(element0);
        buffer.ByteAlign();


        // Not null-checked, so psid must be set before Encode is called.
        psid.Encode(buffer);

        if (sspRange != null) {
          sspRange.Encode(buffer);
        }

    }
    #endregion


    #region Print

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        // Fields that are null are left out of the printout.
        if (psid != null) {
              psid.Print(_out, "psid", _level + 1);
        }
        if (sspRange != null) {
              sspRange.Print(_out, "sspRange", _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
    #endregion
}
}

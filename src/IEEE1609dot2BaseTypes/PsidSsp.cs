/*
 * Pairs a required Psid with an optional ServiceSpecificPermissions. The OER form starts with a
 * one-bit presence map padded to a whole byte, then psid, then ssp only when that bit is set.
 * Decode calls Init first, so a reused object keeps no stale ssp from a previous decode. The
 * element accessors expose psid as index 0 and ssp as index 1, the same order as on the wire.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE1609dot2BaseTypes {

public class PsidSsp : Asn1Seq {
    // element declaration
    public Psid psid;
    /// <summary>
    /// Null means absent. Encode then sends a 0 presence bit and no ssp bytes.
    /// </summary>
    public ServiceSpecificPermissions ssp;

    #region Constructors

    static PsidSsp()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    // Constructor
    public PsidSsp () {
        Init();
    }


    public PsidSsp (Psid psid_,
        ServiceSpecificPermissions ssp_) {
        // Initialize elements
        psid = psid_;
        ssp = ssp_;
    }

    /// <summary>
    /// Leaves ssp null, so the object encodes with ssp absent.
    /// </summary>
    public PsidSsp (Psid psid_) {
        // Initialize elements
        psid = psid_;
    }

    public PsidSsp (long psid_,
        ServiceSpecificPermissions ssp_) {
        // initialize elements
        psid = new Psid (psid_);
        ssp = ssp_;
    }

    public PsidSsp (long psid_) {
        // initialize elements
        psid = new Psid (psid_);
    }

    // Initializer
    public void Init () {
      // Decode relies on this reset so that ssp is null whenever its presence bit is 0.
      psid = null;
      ssp = null;
    }

    public string AsnTypeName {
        get {
            return ("PsidSsp");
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
                return ssp;
            default:
                return null;
        }
    }

    public override string GetElementName (int index) {
        switch (index) {
            case 0: return ("psid");
            case 1: return ("ssp");
        }
        return null;
    }


    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        Init ();

        // One presence bit for each optional field, and ssp is the only optional field here.
        bool[] elementsOptionalPresent = new bool[1];
        for (int elementsCount=0; elementsCount<1; elementsCount++) {
            elementsOptionalPresent[elementsCount] = buffer.DecodeBit();
        }
        // Padding to the next byte boundary is needed before psid, which starts on a whole byte.
        buffer.ByteAlign();



        psid = new Psid();
        psid.Decode(buffer);

        if (elementsOptionalPresent[0]) {

        ssp = new ServiceSpecificPermissions();
        ssp.Decode(buffer);
        }


    }



    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        bool element0 = false;

        // The presence bit comes only from ssp being non-null, matching the test used below when
        // writing ssp.
        element0 = (ssp != null);

        buffer.EncodeBit(element0);
        buffer.ByteAlign();


        // Called without a null test, so psid must be set before Encode.
        psid.Encode(buffer);

        if (ssp != null) {
          ssp.Encode(buffer);
        }

    }
    #endregion


    #region Print

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        // Null fields are skipped, so an absent ssp simply does not appear in the printout.
        if (psid != null) {
              psid.Print(_out, "psid", _level + 1);
        }
        if (ssp != null) {
              ssp.Print(_out, "ssp", _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
    #endregion
}
}

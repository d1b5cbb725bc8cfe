/*
 * Pairs a symmetric algorithm value with a base public encryption key. Both are required, so the
 * OER form has no presence bits: the enumerated value comes first, then the key. Decode resets
 * both fields through Init and then fills them in that order. Encode writes them in the same order
 * and dereferences both without null tests, so both must be set.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE1609dot2BaseTypes {

public class PublicEncryptionKey : Asn1Seq {
    // element declaration
    public SymmAlgorithm supportedSymmAlg;
    public BasePublicEncryptionKey publicKey;

    #region Constructors

    static PublicEncryptionKey()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    // Constructor
    public PublicEncryptionKey () {
        Init();
    }


    public PublicEncryptionKey (SymmAlgorithm supportedSymmAlg_,
        BasePublicEncryptionKey publicKey_) {
        // Initialize elements
        supportedSymmAlg = supportedSymmAlg_;
        publicKey = publicKey_;
    }
    // Initializer
    public void Init () {
      // The parameterless constructor and Decode both start from this state, with neither field
      // set.
      supportedSymmAlg = null;
      publicKey = null;
    }

    public string AsnTypeName {
        get {
            return ("PublicEncryptionKey");
        }
    }



    #endregion

    public override int GetElementCount () {
        return 2;
    }

    public override Object GetElementValue (int index) {
        switch (index) {
            case 0:
                return supportedSymmAlg;
            case 1:
                return publicKey;
            default:
                return null;
        }
    }

    public override string GetElementName (int index) {
        switch (index) {
            case 0: return ("supportedSymmAlg");
            case 1: return ("publicKey");
        }
        return null;
    }


    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        Init ();


        // The enumerated number read from the buffer is turned into a SymmAlgorithm by ValueOf,
        // rather than decoded by a SymmAlgorithm instance.
        supportedSymmAlg = SymmAlgorithm.ValueOf(buffer.DecodeEnumValue());

        // The key choice decodes itself directly after the enumerated value, because no length or
        // tag of this sequence separates them.
        publicKey = new BasePublicEncryptionKey();
        publicKey.Decode(buffer);


    }



    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);


        // Writing the algorithm before the key matches the order Decode reads them. Swapping the
        // two lines would make the output unreadable to Decode.
        supportedSymmAlg.Encode(buffer);


        publicKey.Encode(buffer);

    }
    #endregion


    #region Print

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        // Null fields are skipped, so a partly filled object still prints.
        if (supportedSymmAlg != null) {
              supportedSymmAlg.Print(_out, "supportedSymmAlg", _level + 1);
        }
        if (publicKey != null) {
              publicKey.Print(_out, "publicKey", _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
    #endregion
}
}

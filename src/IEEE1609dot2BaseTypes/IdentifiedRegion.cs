/*
 * Holds exactly one of three region forms, or an alternative this code does not recognize, as an
 * OER choice. Decode reads a context tag first and picks the alternative by its tag number (0, 1
 * or 2). Any other tag is kept as an Asn1ChoiceExt, so an unknown alternative still decodes.
 * Encode works the other way: it takes choiceID, writes the matching tag and then the element's
 * own encoding. The Set_ methods and the two-argument constructor all go through SetElement, which
 * keeps choiceID and element in step.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE1609dot2BaseTypes {

public class IdentifiedRegion : Asn1Choice {
    #region Choice IDs
    /// <summary>
    /// Choice IDs start at 1 and wire tag numbers start at 0, so _COUNTRYONLY (1) travels as
    /// context tag 0, _COUNTRYANDREGIONS (2) as tag 1, and so on.
    /// </summary>
    public const byte _COUNTRYONLY = 1;
    public const byte _COUNTRYANDREGIONS = 2;
    public const byte _COUNTRYANDSUBREGIONS = 3;
    public const byte _EXTELEM1 = 4;
    #endregion
    #region Constructors
    /// <summary>
    /// Runs once, before the type is first used, and passes runtime settings from
    /// _IEEE1609dot2BaseTypesValues to the ASN1C runtime.
    /// </summary>
    static IdentifiedRegion()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public IdentifiedRegion () {
    }

    public IdentifiedRegion (byte choiceId_, Asn1Type element_) {
        // Initialize mbChoiceID and element
        SetElement(choiceId_, element_);
    }

    public string AsnTypeName {
        get {
            return ("IdentifiedRegion");
        }
    }
    #endregion

    public override string ElemName {
        get {
            switch (choiceID) {
            case _COUNTRYONLY: return ("countryOnly");
            case _COUNTRYANDREGIONS: return ("countryAndRegions");
            case _COUNTRYANDSUBREGIONS: return ("countryAndSubregions");
            // An alternative held as an extension has no known name, so it prints as "...".
            case _EXTELEM1: return ("...");
        }
            // Reached when no alternative has been set, because choiceID then matches none of the
            // constants.
            return "UNDEFINED";
        }
    }


    public void Set_countryOnly (CountryOnly value) {
        SetElement(_COUNTRYONLY, value);
    }

    public void Set_countryAndRegions (CountryAndRegions value) {
        SetElement(_COUNTRYANDREGIONS, value);
    }

    public void Set_countryAndSubregions (CountryAndSubregions value) {
        SetElement(_COUNTRYANDSUBREGIONS, value);
    }



    #region Encode/Decode
    public override void Decode (Asn1OerDecodeBuffer buffer) {

        // Canonical OER mode is switched on before any byte is read, and every type here does the
        // same in both directions.
        buffer.SetCanonicalMode(true);

        Asn1Tag  tag = new Asn1Tag();
        buffer.DecodeTag(tag);
        // Class 128 is the context-specific class, and the last argument is the tag number that
        // selects the alternative.
        if (tag.Equals(128, 0, 0)) {
            CountryOnly value = new CountryOnly();
            value.Decode(buffer);
            SetElement(_COUNTRYONLY, value);
            return;
        }
        if (tag.Equals(128, 0, 1)) {
            CountryAndRegions value = new CountryAndRegions();
            value.Decode(buffer);
            SetElement(_COUNTRYANDREGIONS, value);
            return;
        }
        if (tag.Equals(128, 0, 2)) {
            CountryAndSubregions value = new CountryAndSubregions();
            value.Decode(buffer);
            SetElement(_COUNTRYANDSUBREGIONS, value);
            return;
        }
        // Any tag not matched above lands here, and the tag already read is stored on the
        // extension object together with its content.
        Asn1ChoiceExt extType = new Asn1ChoiceExt();
        extType.tag = tag;
        extType.Decode(buffer);
        SetElement(_EXTELEM1, extType);
        return;
    }



    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        switch (choiceID) {
            case _COUNTRYONLY:
                buffer.EncodeTag(128, 0);
                ((CountryOnly)element).Encode(buffer);
                break;
            case _COUNTRYANDREGIONS:
                buffer.EncodeTag(128, 1);
                ((CountryAndRegions)element).Encode(buffer);
                break;
            case _COUNTRYANDSUBREGIONS:
                buffer.EncodeTag(128, 2);
                ((CountryAndSubregions)element).Encode(buffer);
                break;
            case _EXTELEM1:
                // Only an extension object of the kind Decode produces can be written back; any
                // other element throws before any tag or content is encoded.
                if( ! (element is Asn1ChoiceExt) ) {
                    throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
                }
                ((Asn1OpenType)element).Encode(buffer);
                break;
            default:
                // Reached when choiceID is still 0 (never set) or holds a value outside the four
                // constants.
                throw new Asn1InvalidChoiceOptionException();
        }
    }
    #endregion

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        // An empty choice prints as an empty pair of braces.
        if (element != null)
            element.Print(_out, ElemName, _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}

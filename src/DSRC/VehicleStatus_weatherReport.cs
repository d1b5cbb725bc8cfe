/*
 * Holds a vehicle's weather report as five fields and moves it to and from a packed bit buffer.
 * The mandatory isRaining field and four optional ones (rainRate, precipSituation, solarRadiation,
 * friction) are public and can be set directly or through the constructors. Encode first writes
 * one presence bit per optional field, in that order, and then each field that is present. Decode
 * reads the four bits in the same order and uses them to decide which fields follow, so the two
 * orders must stay matched. Print writes the non-null fields as a nested block.
 */
namespace DSRC {
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Asn1Boolean = Com.Objsys.Asn1.Runtime.Asn1Boolean;
using Asn1Integer = Com.Objsys.Asn1.Runtime.Asn1Integer;
using Asn1Real = Com.Objsys.Asn1.Runtime.Asn1Real;

/**
 * Type definition for SEQUENCE.
 */
public class VehicleStatus_weatherReport : Asn1Seq {

    public string AsnTypeName {
        get {
            return "SEQUENCE";
        }
    }

    /// <summary>
    /// Runs once, before the class is first used, and hands the shared _DSRCValues settings to the
    /// runtime's Asn1Type.
    /// </summary>
    static VehicleStatus_weatherReport() {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    // Default constructor
    public VehicleStatus_weatherReport() {
        // Every field starts null, so only isRaining must be assigned before Encode.
        Init();
    }

    // Constructor
    public VehicleStatus_weatherReport(NTCIP.EssPrecipYesNo isRaining_, NTCIP.EssPrecipRate rainRate_, NTCIP.EssPrecipSituation precipSituation_, NTCIP.EssSolarRadiation solarRadiation_, NTCIP.EssMobileFriction friction_) {
        isRaining = isRaining_;
        rainRate = rainRate_;
        precipSituation = precipSituation_;
        solarRadiation = solarRadiation_;
        friction = friction_;
    }

    // Constructor
    public VehicleStatus_weatherReport(NTCIP.EssPrecipYesNo isRaining_) {
        // The four optional fields stay null, so Encode marks them absent and writes only
        // isRaining after the presence bits.
        isRaining = isRaining_;
    }

    // Constructor
    public VehicleStatus_weatherReport(NTCIP.EssPrecipYesNo isRaining_, long rainRate_, NTCIP.EssPrecipSituation precipSituation_, long solarRadiation_, long friction_) {
        // The three numeric arguments are wrapped in their field types; precipSituation must still
        // be passed as an enumerated instance.
        isRaining = isRaining_;
        rainRate = new NTCIP.EssPrecipRate(rainRate_);
        precipSituation = precipSituation_;
        solarRadiation = new NTCIP.EssSolarRadiation(solarRadiation_);
        friction = new NTCIP.EssMobileFriction(friction_);
    }

    public void Init() {
        isRaining = null;
        rainRate = null;
        precipSituation = null;
        solarRadiation = null;
        friction = null;
    }

    public override int GetElementCount() {
        // Matches the five indexes served by GetElementValue and GetElementName, so adding a field
        // means updating all three.
        return 5;
    }

    public override Object GetElementValue(int index) {
        // Indexes follow declaration and encoding order, and any other index, including a negative
        // one, yields null.
        switch (index) {
            case 0:
                return isRaining;
            case 1:
                return rainRate;
            case 2:
                return precipSituation;
            case 3:
                return solarRadiation;
            case 4:
                return friction;
            default:
                return null;
        }
    }

    public override String GetElementName(int index) {
        // Uses the same index order as GetElementValue, so the name and the value at one index
        // belong to the same field.
        switch (index) {
            case 0:
                return "isRaining";
            case 1:
                return "rainRate";
            case 2:
                return "precipSituation";
            case 3:
                return "solarRadiation";
            case 4:
                return "friction";
            default:
                return null;
        }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        // Clearing first means an optional field that is absent from this message cannot keep a
        // value from an earlier Decode.
        Init();
        // All four presence bits come before any field content and are read in the order Encode
        // writes them; no extension bit comes before them.
        bool rainRatePresent = buffer.DecodeBit("rainRatePresent");
        bool precipSituationPresent = buffer.DecodeBit("precipSituationPresent");
        bool solarRadiationPresent = buffer.DecodeBit("solarRadiationPresent");
        bool frictionPresent = buffer.DecodeBit("frictionPresent");

        // StartElement and EndElement bracket each field so that the context's event dispatcher
        // sees the field name around the bits that field uses.
        buffer.Context.EventDispatcher.StartElement("isRaining", -1);
        // isRaining has no presence bit, so it is always decoded, through the enumerated type's
        // value reader and its ValueOf mapping.
        int _val = NTCIP.EssPrecipYesNo.DecodeEnumValue(buffer);
        isRaining = NTCIP.EssPrecipYesNo.ValueOf(_val);
        buffer.Context.EventDispatcher.EndElement("isRaining", -1);

        // Example: presence bits 1,0,0,1 mean that rainRate and then friction follow isRaining,
        // while precipSituation and solarRadiation stay null.
        if (rainRatePresent) {
            buffer.Context.EventDispatcher.StartElement("rainRate", -1);
            rainRate = new NTCIP.EssPrecipRate();
            rainRate.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("rainRate", -1);
        }
        else {
            rainRate = null;
        }

        if (precipSituationPresent) {
            buffer.Context.EventDispatcher.StartElement("precipSituation", -1);
            _val = NTCIP.EssPrecipSituation.DecodeEnumValue(buffer);
            precipSituation = NTCIP.EssPrecipSituation.ValueOf(_val);
            buffer.Context.EventDispatcher.EndElement("precipSituation", -1);
        }
        else {
            precipSituation = null;
        }

        if (solarRadiationPresent) {
            buffer.Context.EventDispatcher.StartElement("solarRadiation", -1);
            solarRadiation = new NTCIP.EssSolarRadiation();
            solarRadiation.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("solarRadiation", -1);
        }
        else {
            solarRadiation = null;
        }

        if (frictionPresent) {
            buffer.Context.EventDispatcher.StartElement("friction", -1);
            friction = new NTCIP.EssMobileFriction();
            friction.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("friction", -1);
        }
        else {
            friction = null;
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // Each presence bit comes from a null check, in the order Decode reads them, and every
        // non-null field gets its encoding below.
        buffer.EncodeBit((rainRate != null), null);
        buffer.EncodeBit((precipSituation != null), null);
        buffer.EncodeBit((solarRadiation != null), null);
        buffer.EncodeBit((friction != null), null);

        // isRaining is required, so a null value ends encoding with Asn1MissingRequiredException.
        if (isRaining != null) {
            buffer.Context.EventDispatcher.StartElement("isRaining", -1);
            isRaining.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("isRaining", -1);
        }
        else {
            throw new Asn1MissingRequiredException("isRaining");
        }
    
        // The optional fields follow in a fixed order with nothing marking where each one ends, so
        // this order must match both the presence bits and Decode.
        if (rainRate != null) {
            buffer.Context.EventDispatcher.StartElement("rainRate", -1);
            rainRate.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("rainRate", -1);
        }

        if (precipSituation != null) {
            buffer.Context.EventDispatcher.StartElement("precipSituation", -1);
            precipSituation.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("precipSituation", -1);
        }

        if (solarRadiation != null) {
            buffer.Context.EventDispatcher.StartElement("solarRadiation", -1);
            solarRadiation.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("solarRadiation", -1);
        }

        if (friction != null) {
            buffer.Context.EventDispatcher.StartElement("friction", -1);
            friction.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("friction", -1);
        }
    }

    /// <summary>
    /// Writes the variable name and an opening brace, then each non-null field one level deeper,
    /// then the closing brace at the starting level.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (isRaining != null) {
            isRaining.Print(_out, "isRaining", _level + 1);
        }

        if (rainRate != null) {
            rainRate.Print(_out, "rainRate", _level + 1);
        }

        if (precipSituation != null) {
            precipSituation.Print(_out, "precipSituation", _level + 1);
        }

        if (solarRadiation != null) {
            solarRadiation.Print(_out, "solarRadiation", _level + 1);
        }

        if (friction != null) {
            friction.Print(_out, "friction", _level + 1);
        }

        Indent(_out, _level);
        _out.WriteLine("}");
    }

    /// <summary>
    /// A null optional field is encoded as absent, and a null isRaining makes Encode throw.
    /// </summary>
    public NTCIP.EssPrecipYesNo isRaining;
    public NTCIP.EssPrecipRate rainRate;
    public NTCIP.EssPrecipSituation precipSituation;
    public NTCIP.EssSolarRadiation solarRadiation;
    public NTCIP.EssMobileFriction friction;
}
} // End of DSRC namespace

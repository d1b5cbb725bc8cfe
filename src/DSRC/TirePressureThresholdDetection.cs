/*
 * Represents one of eight fixed tire pressure warning states and converts it to and from packed
 * bits. Each state is a single shared instance created once and reached through the named static
 * methods or through ValueOf. DecodeEnumValue reads an index in 0..7 and maps it to the state's
 * constant, and Encode maps the constant back to its index. The nested Decoder joins decoding with
 * ValueOf, and ToString supplies the state's name for Print.
 */
using System;
using System.IO;
using System.Text;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class TirePressureThresholdDetection : Asn1Enumerated {
    public String AsnTypeName { get { return "TirePressureThresholdDetection"; } }
    static TirePressureThresholdDetection() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    /// <summary>
    /// Protected, so code outside this class and its subclasses cannot create new states and uses
    /// the shared instances below.
    /// </summary>
    protected TirePressureThresholdDetection(int value_) : base (value_) {}

    // constrained enumerated
    public const int _NODATA = 0;
    /// <summary>
    /// These constants are the values held in mValue. Each one equals its wire index, but Encode
    /// and DecodeEnumValue map them explicitly, so all three places must change together.
    /// </summary>
    public const int _OVERPRESSURE = 1;
    public const int _NOWARNINGPRESSURE = 2;
    public const int _UNDERPRESSURE = 3;
    public const int _EXTREMEUNDERPRESSURE = 4;
    public const int _UNDEFINED = 5;
    public const int _ERRORINDICATOR = 6;
    public const int _NOTAVAILABLE = 7;

    /// <summary>
    /// One shared instance per state, built when the type is first used. ValueOf and the named
    /// methods return these instances rather than new objects.
    /// </summary>
    static TirePressureThresholdDetection _noData = new TirePressureThresholdDetection (_NODATA);
    static TirePressureThresholdDetection _overPressure = new TirePressureThresholdDetection (_OVERPRESSURE);
    static TirePressureThresholdDetection _noWarningPressure = new TirePressureThresholdDetection (_NOWARNINGPRESSURE);
    static TirePressureThresholdDetection _underPressure = new TirePressureThresholdDetection (_UNDERPRESSURE);
    static TirePressureThresholdDetection _extremeUnderPressure = new TirePressureThresholdDetection (_EXTREMEUNDERPRESSURE);
    static TirePressureThresholdDetection _undefined = new TirePressureThresholdDetection (_UNDEFINED);
    static TirePressureThresholdDetection _errorIndicator = new TirePressureThresholdDetection (_ERRORINDICATOR);
    static TirePressureThresholdDetection _notAvailable = new TirePressureThresholdDetection (_NOTAVAILABLE);

    /// <summary>
    /// A ready-made decoder that yields a state object instead of a bare number.
    /// </summary>
    public static readonly Decoder DECODER = new Decoder();

    public static TirePressureThresholdDetection noData() { 
        return _noData;
    }
    
    public static TirePressureThresholdDetection overPressure() { 
        return _overPressure;
    }
    
    public static TirePressureThresholdDetection noWarningPressure() { 
        return _noWarningPressure;
    }
    
    public static TirePressureThresholdDetection underPressure() { 
        return _underPressure;
    }
    
    public static TirePressureThresholdDetection extremeUnderPressure() { 
        return _extremeUnderPressure;
    }
    
    public static TirePressureThresholdDetection undefined() { 
        return _undefined;
    }
    
    public static TirePressureThresholdDetection errorIndicator() { 
        return _errorIndicator;
    }
    
    public static TirePressureThresholdDetection notAvailable() { 
        return _notAvailable;
    }
    
    /// <summary>
    /// Throws Asn1InvalidEnumException for any value outside the eight constants, for example 8 or
    /// -1. ValueOfNoExc returns null in that case instead.
    /// </summary>
    public static TirePressureThresholdDetection ValueOf(int _value) {
        TirePressureThresholdDetection e = ValueOfNoExc (_value);
        if (e == null) throw new Asn1InvalidEnumException(_value);
        return e;
    }
    
    /// <summary>
    /// Returns null for an unknown value instead of throwing.
    /// </summary>
    public static TirePressureThresholdDetection ValueOfNoExc(int _value) {
        switch (_value) {
        
            case _NODATA:
                return noData();
            
            case _OVERPRESSURE:
                return overPressure();
            
            case _NOWARNINGPRESSURE:
                return noWarningPressure();
            
            case _UNDERPRESSURE:
                return underPressure();
            
            case _EXTREMEUNDERPRESSURE:
                return extremeUnderPressure();
            
            case _UNDEFINED:
                return undefined();
            
            case _ERRORINDICATOR:
                return errorIndicator();
            
            case _NOTAVAILABLE:
                return notAvailable();
            
            default:
            break;
        }
        return null;
    }

    /// <summary>
    /// Reads a constrained whole number with eight possible values, an index in 0..7, and maps it
    /// to the matching constant. For example, an index of 3 gives _UNDERPRESSURE.
    /// </summary>
    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
         {
        long encodedValue;
        encodedValue = buffer.DecodeConsWholeNumber (8);
        int decodedValue;
        switch ((int)encodedValue) {
        
            case 0:
                decodedValue = _NODATA;
                break;
            
            case 1:
                decodedValue = _OVERPRESSURE;
                break;
            
            case 2:
                decodedValue = _NOWARNINGPRESSURE;
                break;
            
            case 3:
                decodedValue = _UNDERPRESSURE;
                break;
            
            case 4:
                decodedValue = _EXTREMEUNDERPRESSURE;
                break;
            
            case 5:
                decodedValue = _UNDEFINED;
                break;
            
            case 6:
                decodedValue = _ERRORINDICATOR;
                break;
            
            case 7:
                decodedValue = _NOTAVAILABLE;
                break;
            
            default:
                // Any index the switch does not list is rejected with Asn1InvalidEnumException
                // rather than stored.
                throw new Asn1InvalidEnumException (encodedValue);
        }
        buffer.TypeCode = (short)10;
        return decodedValue;
    }

    /// <summary>
    /// Writes the state as its index among eight values, the reverse of DecodeEnumValue. An mValue
    /// outside the eight constants throws Asn1InvalidEnumException before anything is written.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        long encodedValue;
        switch (mValue) {
        
            case _NODATA:
                encodedValue = 0;
                break;
            
            case _OVERPRESSURE:
                encodedValue = 1;
                break;
            
            case _NOWARNINGPRESSURE:
                encodedValue = 2;
                break;
            
            case _UNDERPRESSURE:
                encodedValue = 3;
                break;
            
            case _EXTREMEUNDERPRESSURE:
                encodedValue = 4;
                break;
            
            case _UNDEFINED:
                encodedValue = 5;
                break;
            
            case _ERRORINDICATOR:
                encodedValue = 6;
                break;
            
            case _NOTAVAILABLE:
                encodedValue = 7;
                break;
            
            default:
                throw new Asn1InvalidEnumException (mValue);
        }
        buffer.EncodeConsWholeNumber (encodedValue, 8);
    }
    
    /// <summary>
    /// These names use the states' lowercase-first spelling. The all-caps UNDEFINED is returned
    /// only for a value outside the constants, and it differs from undefined, which is the name of
    /// _UNDEFINED.
    /// </summary>
    public override String ToString() {
        switch (mValue) {
        
            case _NODATA:
                return "noData";
            
            case _OVERPRESSURE:
                return "overPressure";
            
            case _NOWARNINGPRESSURE:
                return "noWarningPressure";
            
            case _UNDERPRESSURE:
                return "underPressure";
            
            case _EXTREMEUNDERPRESSURE:
                return "extremeUnderPressure";
            
            case _UNDEFINED:
                return "undefined";
            
            case _ERRORINDICATOR:
                return "errorIndicator";
            
            case _NOTAVAILABLE:
                return "notAvailable";
            
            default:
                return "UNDEFINED";
        }
    }
    
    /// <summary>
    /// Prints one line of the form name = state, for example detection = underPressure, at the
    /// given indent.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
    /// <summary>
    /// Pairs DecodeEnumValue with ValueOf, so an unlisted value throws instead of giving null.
    /// </summary>
    public class Decoder : Asn1PerDecoder {
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
             {
            return TirePressureThresholdDetection.ValueOf (TirePressureThresholdDetection.DecodeEnumValue (buffer));
        }
    } // class Decoder
} // TirePressureThresholdDetection
} // DSRC

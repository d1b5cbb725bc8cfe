/*
 * Models a record of up to seven optional tire readings, with room for unknown later additions,
 * and converts it to and from packed bits. Decode first reads an extension flag and seven presence
 * flags, then reads only the fields whose flag is set, in a fixed order. Encode builds the same
 * flags from which fields are non-null and then writes those fields in the same order. Anything
 * that follows the known fields is kept in extElem1 as raw open values. Other code walks the
 * fields by index through GetElementCount, GetElementValue and GetElementName, and Print writes
 * them out as indented text.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TireData : Asn1Seq {
    /// <summary>
    /// Runs once, before the type is first used.
    /// </summary>
    static TireData() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    // element data members
    public TireLocation location;
    public TirePressure pressure;
    public TireTemp temp;
    public WheelSensorStatus wheelSensorStatus;
    public WheelEndElectFault wheelEndElectFault;
    public TireLeakageRate leakageRate;
    public TirePressureThresholdDetection detection;
    /// <summary>
    /// Holds extension values found after the known fields. It is null when there are none, and
    /// Encode writes the extension part only when it holds at least one entry.
    /// </summary>
    public Asn1OpenExt extElem1;

    public String AsnTypeName { get { return "TireData"; } }
    /// <summary>
    /// Starts with every field null, so a new record encodes as eight zero bits: the extension flag
    /// plus seven presence flags, with no field data after them.
    /// </summary>
    public TireData() : base() {
        Init();
    }
    /// <summary>
    /// Stores the given objects as they are, so a null argument leaves that field absent. extElem1
    /// keeps its default of null.
    /// </summary>
    public TireData(TireLocation location_, TirePressure pressure_, TireTemp temp_, WheelSensorStatus wheelSensorStatus_, WheelEndElectFault wheelEndElectFault_, TireLeakageRate leakageRate_, TirePressureThresholdDetection detection_) : base() {

        // set element data members
        location = location_;
        pressure = pressure_;
        temp = temp_;
        wheelSensorStatus = wheelSensorStatus_;
        wheelEndElectFault = wheelEndElectFault_;
        leakageRate = leakageRate_;
        detection = detection_;
    }

    /// <summary>
    /// Wraps the location, pressure, temp and leakage rate numbers in their field types. The three
    /// enumerated values are taken as objects, so passing null for one of them marks that field
    /// absent.
    /// </summary>
    public TireData(long location_, long pressure_, long temp_, WheelSensorStatus wheelSensorStatus_, WheelEndElectFault wheelEndElectFault_, long leakageRate_, TirePressureThresholdDetection detection_) : base() {

        // set element data members
        location = new TireLocation (location_);
        pressure = new TirePressure (pressure_);
        temp = new TireTemp (temp_);
        wheelSensorStatus = wheelSensorStatus_;
        wheelEndElectFault = wheelEndElectFault_;
        leakageRate = new TireLeakageRate (leakageRate_);
        detection = detection_;
    }

    /// <summary>
    /// Clears every field, the extension slot included. Decode calls it first so that nothing from
    /// an earlier decode survives when an instance is reused.
    /// </summary>
    public void Init() {
        location = null;
        pressure = null;
        temp = null;
        wheelSensorStatus = null;
        wheelEndElectFault = null;
        leakageRate = null;
        detection = null;
        extElem1 = null;
    }

    /// <summary>
    /// Eight counts the seven known fields plus the extension slot at index 7.
    /// </summary>
    public override int GetElementCount() {
        return 8;
    }

    /// <summary>
    /// Indexes follow the order in which fields appear on the wire. Any index outside 0..7 gives
    /// null, and so does an absent field.
    /// </summary>
    public override Object GetElementValue(int index) {
        switch (index) {
        case 0:
            return location;

        case 1:
            return pressure;

        case 2:
            return temp;

        case 3:
            return wheelSensorStatus;

        case 4:
            return wheelEndElectFault;

        case 5:
            return leakageRate;

        case 6:
            return detection;

        case 7:
            return extElem1;

        }
        return null;
    }

    /// <summary>
    /// Index 7, the extension slot, has no name and returns null, the same as any index outside
    /// 0..7.
    /// </summary>
    public override String GetElementName(int index) {
        switch (index) {
        case 0:
            return "location";

        case 1:
            return "pressure";

        case 2:
            return "temp";

        case 3:
            return "wheelSensorStatus";

        case 4:
            return "wheelEndElectFault";

        case 5:
            return "leakageRate";

        case 6:
            return "detection";

        case 7:
            return null;

        }
        return null;
    }

    /// <summary>
    /// Reads the record in this layout: extension flag, seven presence flags, the values of the
    /// present fields, and then the extension part if the flag was set. Each field that is read is
    /// wrapped in StartElement and EndElement events named after it.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        Init ();

        // decode extension bit
        bool extbit = buffer.DecodeBit("extbit");

        // decode presence bits
        bool locationPresent = buffer.DecodeBit("locationPresent");
        bool pressurePresent = buffer.DecodeBit("pressurePresent");
        bool tempPresent = buffer.DecodeBit("tempPresent");
        bool wheelSensorStatusPresent = buffer.DecodeBit("wheelSensorStatusPresent");
        bool wheelEndElectFaultPresent = buffer.DecodeBit("wheelEndElectFaultPresent");
        bool leakageRatePresent = buffer.DecodeBit("leakageRatePresent");
        bool detectionPresent = buffer.DecodeBit("detectionPresent");

        // All flags were read as one block before any field, so the fields follow in flag order.
        // For example, flags 1,0,1,0,0,0,0 read only location and temp and leave the other five
        // null.
        if (locationPresent) {
            buffer.Context.EventDispatcher.StartElement ("location", -1);
            location = new TireLocation ();
            location.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("location", -1);
        } else {
            location = null;
        }

        if (pressurePresent) {
            buffer.Context.EventDispatcher.StartElement ("pressure", -1);
            pressure = new TirePressure ();
            pressure.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("pressure", -1);
        } else {
            pressure = null;
        }

        if (tempPresent) {
            buffer.Context.EventDispatcher.StartElement ("temp", -1);
            temp = new TireTemp ();
            temp.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("temp", -1);
        } else {
            temp = null;
        }

        if (wheelSensorStatusPresent) {
            buffer.Context.EventDispatcher.StartElement ("wheelSensorStatus", -1);
            // An enumerated field is read as a number by its type's DecodeEnumValue and then
            // turned into an object by ValueOf, rather than by creating and decoding a new
            // instance.
            int enumValue = WheelSensorStatus.DecodeEnumValue (buffer);
            wheelSensorStatus = WheelSensorStatus.ValueOf (enumValue);
            buffer.Context.EventDispatcher.EndElement ("wheelSensorStatus", -1);
        } else {
            wheelSensorStatus = null;
        }

        if (wheelEndElectFaultPresent) {
            buffer.Context.EventDispatcher.StartElement ("wheelEndElectFault", -1);
            int enumValue = WheelEndElectFault.DecodeEnumValue (buffer);
            wheelEndElectFault = WheelEndElectFault.ValueOf (enumValue);
            buffer.Context.EventDispatcher.EndElement ("wheelEndElectFault", -1);
        } else {
            wheelEndElectFault = null;
        }

        if (leakageRatePresent) {
            buffer.Context.EventDispatcher.StartElement ("leakageRate", -1);
            leakageRate = new TireLeakageRate ();
            leakageRate.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("leakageRate", -1);
        } else {
            leakageRate = null;
        }

        if (detectionPresent) {
            buffer.Context.EventDispatcher.StartElement ("detection", -1);
            int enumValue = TirePressureThresholdDetection.DecodeEnumValue (buffer);
            detection = TirePressureThresholdDetection.ValueOf (enumValue);
            buffer.Context.EventDispatcher.EndElement ("detection", -1);
        } else {
            detection = null;
        }

        // The extension part holds a count of added slots, then one flag per slot, then the values
        // of the slots whose flag is set.
        if (extbit) { // extension marker
            int numExtPresent = buffer.DecodeSmallLength ();

            int ei = 0;
            int numBits = buffer.BitOffset;

            // decode presence bits
            bool[] extBits = new bool[numExtPresent];
            // Every slot flag is read before any value, so each value can be matched to its slot.
            while (ei < numExtPresent) {
                extBits [ei++] = buffer.DecodeBit ("unknown");
            }

            ei = 0;
            // This is always true when the count is above zero, because ei was just reset.
            if (ei < numExtPresent) {
                extElem1 = new Asn1OpenExt();
                // opentypeIndex rises for every slot, present or not, so slot positions match the
                // wire. For flags 1,0,1 the values land at indexes 0 and 2, with a null at 1.
                int opentypeIndex = 0;
                for (; ei < numExtPresent; ei++) {
                    if (extBits [ei]) {
                        buffer.Context.EventDispatcher.StartElement ("...", -1);
                        extElem1.DecodeOpenType (buffer, true, opentypeIndex++);
                        buffer.Context.EventDispatcher.EndElement ("...", -1);
                    } else {
                        // set unknown open type to null for this index so that
                        // extension additions (i.e. element count) are maintained.
                        extElem1.SetOpenType (null, opentypeIndex++);
                    }
                }
            }

        }
    }   // Decode()

    /// <summary>
    /// Must write the flags and fields in exactly the order Decode reads them. Reordering either
    /// side breaks round-trips.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        // encode extension bit
        bool extbit = (extElem1 != null) && (extElem1.mValue.Count != 0);
        // The extension flag is set only when extElem1 exists and holds at least one value. An
        // empty extElem1 is written as if it were absent.
        buffer.EncodeBit (extbit, "extbit");

        // encode presence bits
        buffer.EncodeBit (location != null,
            null);
        buffer.EncodeBit (pressure != null,
            null);
        buffer.EncodeBit (temp != null,
            null);
        buffer.EncodeBit (wheelSensorStatus != null,
            null);
        buffer.EncodeBit (wheelEndElectFault != null,
            null);
        buffer.EncodeBit (leakageRate != null,
            null);
        buffer.EncodeBit (detection != null,
            null);

        // encode field(s)
        if (location != null) { // optional element
            // Field data follows the seven presence flags. Each field is written only when it is
            // non-null, which matches the flag written for it above.
            buffer.Context.EventDispatcher.StartElement ("location", -1);
            location.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("location", -1);
        }
        if (pressure != null) { // optional element
            buffer.Context.EventDispatcher.StartElement ("pressure", -1);
            pressure.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("pressure", -1);
        }
        if (temp != null) { // optional element
            buffer.Context.EventDispatcher.StartElement ("temp", -1);
            temp.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("temp", -1);
        }
        if (wheelSensorStatus != null) { // optional element
            buffer.Context.EventDispatcher.StartElement ("wheelSensorStatus", -1);
            wheelSensorStatus.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("wheelSensorStatus", -1);
        }
        if (wheelEndElectFault != null) { // optional element
            buffer.Context.EventDispatcher.StartElement ("wheelEndElectFault", -1);
            wheelEndElectFault.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("wheelEndElectFault", -1);
        }
        if (leakageRate != null) { // optional element
            buffer.Context.EventDispatcher.StartElement ("leakageRate", -1);
            leakageRate.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("leakageRate", -1);
        }
        if (detection != null) { // optional element
            buffer.Context.EventDispatcher.StartElement ("detection", -1);
            detection.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("detection", -1);
        }

        if (extbit) {
            // encode extension field(s)
            int numExtElems = 0;
            if (extElem1 != null) {
                // The count written is mValue.Count, the number of extension slots held in
                // extElem1.
                numExtElems += extElem1.mValue.Count;
            }

            // encode number of extension bits
            buffer.EncodeSmallLength (numExtElems);

            // encode extension presence bitmap
            if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                // The presence bitmap goes before the extension values, matching the order in
                // which Decode reads them.
                extElem1.EncodeExtBits(buffer);
            }

            // encode extension element(s)
            if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                 extElem1.Encode(buffer);
             }
        }
    }   // Encode()

    /// <summary>
    /// Prints each present field one level deeper than the surrounding braces and skips absent
    /// fields entirely.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (location != null) { // optional element
            location.Print(_out, "location", _level + 1); 
        }
        if (pressure != null) { // optional element
            pressure.Print(_out, "pressure", _level + 1); 
        }
        if (temp != null) { // optional element
            temp.Print(_out, "temp", _level + 1); 
        }
        if (wheelSensorStatus != null) { // optional element
            wheelSensorStatus.Print(_out, "wheelSensorStatus", _level + 1); 
        }
        if (wheelEndElectFault != null) { // optional element
            wheelEndElectFault.Print(_out, "wheelEndElectFault", _level + 1); 
        }
        if (leakageRate != null) { // optional element
            leakageRate.Print(_out, "leakageRate", _level + 1); 
        }
        if (detection != null) { // optional element
            detection.Print(_out, "detection", _level + 1); 
        }
        if (extElem1 != null) {
            // Adds the extension's type name in parentheses when it is non-null and not empty. For
            // a name X the label reads extElem1 (X); otherwise it is just extElem1.
            String typeName = extElem1.AsnTypeName;
            if ((typeName != null) && (!typeName.Equals (""))) {
                typeName = " (" + typeName + ")";
            } else {
                typeName = "";
            }extElem1.Print(_out, "extElem1" + typeName, _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
} // TireData
} // DSRC

/*
 * Encodes and decodes five ASN.1 types for a vehicle data extension, reading and writing packed
 * encoding rules (PER) bit streams through the Objective Systems runtime buffers.
 * DetectedObjectInfo_KOR holds a detector ID string and a DetectedObjectList_KOR, which holds 1 to
 * 32 DetectedObject_KOR entries. Decode and Encode therefore recurse down that chain, and each
 * level reads or writes its bits in turn on one shared buffer. Every component is wrapped in start
 * and end events on the buffer context's event dispatcher, so listeners see the nesting. The
 * sequences keep unknown extension additions in an open-extension holder so they can still be read
 * and written back. DeviceStatus_KOR is a fixed 8-bit flag set, Disabled_KOR is a boolean, and
 * DrivingStatus_KOR is an extensible enumeration with seven root values.
 */
namespace AddGrpD {

    using Com.Objsys.Asn1.Runtime;

    /**
    * ASN.1 SEQUENCE type.
    */
    public class DetectedObjectInfo_KOR : Com.Objsys.Asn1.Runtime.Asn1Seq {
        /**
        * Component - "detectorID".
        */
        public Com.Objsys.Asn1.Runtime.Asn1UTF8String detectorID;
        /**
        * Component - "objects".
        */
        public AddGrpD.DetectedObjectList_KOR objects;
        /**
        * Extension element list - "extElem1".
        */
        public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;
        /**
        * Constructor for a DetectedObjectInfo_KOR.
        */
        static DetectedObjectInfo_KOR() {
        // Passes the key and license location held by _AddGrpDValues to the runtime once, before
        // the first use of the type; every type in this namespace does the same in its static or
        // instance constructors.
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        /**
         * Returns a string for the ASN.1 type name.
         */
        public string
        AsnTypeName {
            get {
                // Reports the hyphenated ASN.1 name rather than the C# class name, so printed or
                // traced output matches the schema spelling.
                return "DetectedObjectInfo-KOR" ;
            }
        }

        /**
        * Default constructor for the DetectedObjectInfo_KOR type.
        */
        public DetectedObjectInfo_KOR() {
            // Starts with every component null, so Encode throws until both detectorID and objects
            // have been assigned.
            Init();
        }

        /**
        * Constructor for the DetectedObjectInfo_KOR type.
        */
        public DetectedObjectInfo_KOR(Com.Objsys.Asn1.Runtime.Asn1UTF8String detectorID_, AddGrpD.DetectedObjectList_KOR objects_) {
            // The two-argument constructors leave extElem1 at null, so such a value encodes with a
            // cleared extension bit and no additions.
            detectorID = detectorID_;
            objects = objects_;
        }

        /**
        * Constructor for the DetectedObjectInfo_KOR type.
        */
        public DetectedObjectInfo_KOR(string detectorID_, AddGrpD.DetectedObjectList_KOR objects_) {
            // Wraps a plain string in Asn1UTF8String; the 1 to 128 size bounds are only applied
            // later, when Encode passes them to the runtime.
            this.detectorID = new Com.Objsys.Asn1.Runtime.Asn1UTF8String(detectorID_);
            objects = objects_;
        }
        /**
        * Initialize the componets of a DetectedObjectInfo_KOR.
        */
        public void Init() {
            detectorID = null;
            objects = null;
            extElem1 = null;
        }
        /// <summary>
        /// Counts the extension holder as a third element, so generic walkers always see three
        /// slots, even when extElem1 is null.
        /// </summary>
        public override int GetElementCount() { return 3; }
        public override object GetElementValue(int index)
        {
            switch(index)
            {
                case 0:		return detectorID;
                case 1:		return objects;
                case 2:		return extElem1;
                default:	return null;
            }
        }
        public override string GetElementName(int index)
        {
            switch(index)
            {
                case 0:		return "detectorID";
                case 1:		return "objects";
                // The extension slot has no component name, so walkers get null here just as they
                // do for an index out of range.
                case 2: 	return null;            // No name
                default:	return null;
            }
        }

        /// <summary>
        /// Reads in fixed PER order: extension bit, detectorID, objects, then extension additions
        /// only if the bit was set. Calling Init first clears anything left from earlier use, so a
        /// reused instance never mixes old and new components.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer) {

            Init();
            bool[]			extbits;
            int				extCount;
            int				actualExts;
            int				currentBitPos;
            bool			extbit = false;

            // The extension bit comes first in the encoding and tells whether additions follow the
            // root components, so it must be consumed before any component value.
            extbit = buffer.DecodeBit("extbit");


            buffer.Context.EventDispatcher.StartElement("detectorID", -1);
            detectorID = new Com.Objsys.Asn1.Runtime.Asn1UTF8String();
            // Passes the size bounds of 1 to 128 characters to the runtime; Encode uses the same
            // bounds, so a decoded value encodes back with the same layout.
            detectorID.Decode(buffer ,1,128);
            buffer.Context.EventDispatcher.EndElement("detectorID", -1);

            buffer.Context.EventDispatcher.StartElement("objects", -1);
            objects = new AddGrpD.DetectedObjectList_KOR();
            objects.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("objects", -1);

            if (extbit) {
                // Reads the number of additions, then one presence bit per addition. For example,
                // a count of 3 with bits 1, 0, 1 yields three open-type slots: slots 0 and 2 are
                // decoded, and slot 1 is set to null, so instance numbers keep matching positions.
                extCount = buffer.DecodeSmallLength();
                actualExts = 0;
                currentBitPos = buffer.BitOffset;
                extbits = new bool[extCount];
                while (actualExts < extCount) {
                    extbits[actualExts++] = buffer.DecodeBit("unknown");
                }
                // Resets the counter so that the loop below walks the presence bits from the first
                // one.
                actualExts = 0;

                // Leaves extElem1 null when no additions were counted.
                if (actualExts < extCount)
                {
                    extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();
                    int extInstance = 0;
                    do {
                        if (extbits[actualExts]) {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            // Each present addition is read as an opaque open type, because this
                            // type defines no extension components of its own.
                            extElem1.DecodeOpenType(buffer, true, extInstance++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else {
                            extElem1.SetOpenType(null, extInstance++);
                        }
                    } while (++actualExts < extCount);
                }

            }
        }

        /// <summary>
        /// Writes components in the same order Decode reads them. A missing required component
        /// throws Asn1MissingRequiredException after earlier bits are already in the buffer, so a
        /// buffer from a failed call holds partial output.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer) {
            int				actualExts;
            int				currentBitPos=0;
            // The extension bit is set only when the holder contains at least one addition, so an
            // empty holder encodes the same as a null one.
            bool			extbit = (extElem1 != null) && (extElem1.mValue.Count != 0);

            buffer.EncodeBit(extbit, "extbit");

            if (detectorID != null) {
                buffer.Context.EventDispatcher.StartElement("detectorID", -1);
                detectorID.Encode(buffer ,1 ,128);
                buffer.Context.EventDispatcher.EndElement("detectorID", -1);
            }
            else {
                throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("detectorID");
            }

            if (objects != null) {
                buffer.Context.EventDispatcher.StartElement("objects", -1);
                objects.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("objects", -1);
            }
            else {
                throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("objects");
            }
            if (extbit) {
                actualExts = 0;
                if (extElem1 != null) {
                    actualExts += extElem1.mValue.Count;
                }
                currentBitPos = buffer.BitOffset;
                // Writes the addition count, then the presence bits, then the additions
                // themselves, which is the order Decode reads them back.
                buffer.EncodeSmallLength(actualExts);
                if (extElem1 != null && extElem1.mValue.Count > 0) {
                    extElem1.EncodeExtBits(buffer);
                }
                if (extElem1 != null && extElem1.mValue.Count > 0) {
                    extElem1.Encode(buffer);
                }
            }
        }
        /// <summary>
        /// Writes the variable name and an opening brace at the given indent, each non-null
        /// component one level deeper, and then the closing brace.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (detectorID != null)
                detectorID.Print(_out, "detectorID", _level + 1);
            if (objects != null)
                objects.Print(_out, "objects", _level + 1);
            if (extElem1 != null)
            {
                string typeName = extElem1.AsnTypeName ;
                // Appends the open type's ASN.1 name in parentheses only when it is non-empty,
                // giving for example "extElem1 (TypeName)"; otherwise just "extElem1".
                if ((typeName != null) && !typeName.Equals(""))
                    typeName = " (" + typeName + ")" ;
                else
                    typeName = "" ;
                extElem1.Print(_out, "extElem1" + typeName, _level+1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // End of AddGrpD::DetectedObjectInfo_KOR class definition

    /**
    * ASN.1 SEQUENCE-OF type.
    */
    public class DetectedObjectList_KOR : Com.Objsys.Asn1.Runtime.Asn1SeqOf {
        /**
        * The elements of the SEQUENCE OF value.
        */
        public AddGrpD.DetectedObject_KOR[] elements;

        /**
         * Returns a string for the ASN.1 type name.
         */
        public string
        AsnTypeName {
            get {
                return "DetectedObjectList-KOR" ;
            }
        }

        /**
        * Constructor for a DetectedObjectList_KOR.
        */
        static DetectedObjectList_KOR() {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }
        /**
        * Default Constructor for the DetectedObjectList_KOR type.  Sets the
        * internally allocated array, elements, to null.
        */
        public DetectedObjectList_KOR() {
            // The array stays null until Decode or a caller sets it; getLength, Encode and
            // GetElementValues all use it directly.
            elements = null;
        }

        /**
        * Constructor for a DetectedObjectList_KOR.  Initialize the length of the
        * array allocated to the input parameter, numRecords.
        */
        public DetectedObjectList_KOR(int numRecords) {
            // Allocates numRecords empty slots; each must be filled before Encode, which calls
            // Encode on every element.
            elements = new AddGrpD.DetectedObject_KOR[numRecords] ;
        }

        /**
        * Constructor for a DetectedObjectList_KOR.  Initialize the length of the
        * array allocated to the length of the input parameter, elements_.
        */
        public DetectedObjectList_KOR(AddGrpD.DetectedObject_KOR[] elements_) {
            elements = elements_;
        }
        /**
        * Returns the length of the SEQUENCE OF value.
        */
        public int getLength() {
            return elements.Length;
        }

        public override Asn1Type[] GetElementValues() {
            // Array covariance lets the element array be returned as Asn1Type[] without copying,
            // so callers get the live array.
            Asn1Type[] values = elements;
            return values;
        }

        public override void Decode(Asn1PerDecodeBuffer buffer) {
            // Sets the size constraint of 1 to 32 before reading the count, so the count is
            // decoded as a constrained length. Under PER this range of 32 values takes 5 bits; for
            // example, 3 elements are sent as the offset 2.
            buffer.SetSizeConstraint(1, 32);
            int length = (int)buffer.DecodeLength();
            // Replaces any earlier array with a new one of exactly the decoded length, then
            // decodes each element in place from the same buffer.
            elements = new AddGrpD.DetectedObject_KOR[length];
            for (int i = 0; i < elements.Length; i++) {
                buffer.Context.EventDispatcher.StartElement("elements", i);
                elements[i] = new AddGrpD.DetectedObject_KOR();
                elements[i].Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i);
            }
        }
        public override void Encode(Asn1PerEncodeBuffer buffer) {

            buffer.SetSizeConstraint(1, 32);
            // Uses the same 1 to 32 bounds as Decode; an empty array or one with more than 32
            // elements falls outside them.
            buffer.EncodeLength(elements.Length);
            for (int i = 0; i < elements.Length; i++) {
                buffer.Context.EventDispatcher.StartElement("elements", i);
                elements[i].Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i);
            }
        }
        /// <summary>
        /// Prints each element at the caller's level, with its index added to the name, for example
        /// "objects [0]". The list adds no braces of its own and prints nothing when the array is
        /// null.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            if (elements != null) {
                for (int _i0 = 0; _i0< elements.Length; _i0++) {
                    string _new_varName = (_varName + " [" + _i0 +"]");
                    elements[_i0].Print(_out, _new_varName, _level);
                }

            }
        }
    } // End of AddGrpD::DetectedObjectList_KOR class definition

    /**
    * ASN.1 SEQUENCE type.
    */
    public class DetectedObject_KOR : Com.Objsys.Asn1.Runtime.Asn1Seq {
        /**
        * Component - "objectID".
        */
        public Com.Objsys.Asn1.Runtime.Asn1OctetString objectID;
        /**
        * Component - "objectType".
        */
        public ITIS.ITIScodes objectType;
        /**
        * Component - "objectLocation".
        */
        public DSRC.FullPositionVector objectLocation;
        /**
        * Extension element list - "extElem1".
        */
        public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;
        /**
        * Constructor for a DetectedObject_KOR.
        */
        static DetectedObject_KOR() {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        /**
         * Returns a string for the ASN.1 type name.
         */
        public string
        AsnTypeName {
            get {
                return "DetectedObject-KOR" ;
            }
        }

        /**
        * Default constructor for the DetectedObject_KOR type.
        */
        public DetectedObject_KOR() {
            // Starts with every component null; objectID and objectLocation must be set before
            // Encode, while objectType may stay null.
            Init();
        }

        /**
        * Constructor for the DetectedObject_KOR type.
        */
        public DetectedObject_KOR(
        				Com.Objsys.Asn1.Runtime.Asn1OctetString objectID_,
        				ITIS.ITIScodes objectType_,
        				DSRC.FullPositionVector objectLocation_) {
            objectID = objectID_;
            objectType = objectType_;
            objectLocation = objectLocation_;
        }

        /**
        * Constructor for the DetectedObject_KOR type.
        */
        public DetectedObject_KOR(
        				Com.Objsys.Asn1.Runtime.Asn1OctetString objectID_,
        				DSRC.FullPositionVector objectLocation_) {
            // The constructors that take no objectType leave it null, which Encode writes as an
            // absent optional component.
            this.objectID = objectID_;
            this.objectLocation = objectLocation_;
        }

        /**
        * Constructor for the DetectedObject_KOR type.
        */
        public DetectedObject_KOR(
        				byte[] objectID_,
        				long objectType_,
        				DSRC.FullPositionVector objectLocation_) {
            this.objectID = new Com.Objsys.Asn1.Runtime.Asn1OctetString(objectID_);
            // Wraps the numeric code in ITIS.ITIScodes; its range is left to that type's own
            // encoder.
            this.objectType = new ITIS.ITIScodes(objectType_);
            this.objectLocation = objectLocation_;
        }

        /**
        * Constructor for the DetectedObject_KOR type.
        */
        public DetectedObject_KOR(
        				byte[] objectID_,
        				DSRC.FullPositionVector objectLocation_) {
            this.objectID = new Com.Objsys.Asn1.Runtime.Asn1OctetString(objectID_);
            this.objectLocation = objectLocation_;
        }
        /**
        * Initialize the componets of a DetectedObject_KOR.
        */
        public void Init() {
            objectID = null;
            objectType = null;
            objectLocation = null;
            extElem1 = null;
        }
        /// <summary>
        /// Four slots: the three components plus the unnamed extension holder.
        /// </summary>
        public override int GetElementCount() { return 4; }
        public override object GetElementValue(int index)
        {
            switch(index)
            {
                case 0:		return objectID;
                case 1:		return objectType;
                case 2:		return objectLocation;
                case 3:		return extElem1;
                default:	return null;
            }
        }
        public override string GetElementName(int index)
        {
            switch(index)
            {
                case 0:		return "objectID";
                case 1:		return "objectType";
                case 2:		return "objectLocation";
                case 3: 	return null;                // No name
                default:	return null;
            }
        }

        /// <summary>
        /// Reads in PER order: extension bit, the presence bit for objectType (the only optional
        /// component), objectID, objectType if present, objectLocation, then any extension
        /// additions.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer) {

            Init();
            bool[]			extbits;
            int				extCount;
            int				actualExts;
            int				currentBitPos;
            bool			extbit = false;
            bool			objectTypePresent = false;

            extbit = buffer.DecodeBit("extbit");

            // Presence bits for optional components come right after the extension bit and before
            // any component value, so this bit must be read here and not next to objectType
            // itself.
            objectTypePresent = buffer.DecodeBit("objectTypePresent");

            buffer.Context.EventDispatcher.StartElement("objectID", -1);
            objectID = new Com.Objsys.Asn1.Runtime.Asn1OctetString();
            // The identifier is an octet string of 1 to 64 bytes, with the same bounds Encode
            // uses.
            objectID.Decode(buffer ,1 ,64);
            buffer.Context.EventDispatcher.EndElement("objectID", -1);

            if (objectTypePresent) {
                buffer.Context.EventDispatcher.StartElement("objectType", -1);
                objectType = new ITIS.ITIScodes();
                objectType.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("objectType", -1);
            } else {
                objectType = null;
            }

            buffer.Context.EventDispatcher.StartElement("objectLocation", -1);
            // The position is decoded by DSRC.FullPositionVector, which reads its own nested
            // fields from the same buffer before control returns here.
            objectLocation = new DSRC.FullPositionVector();
            objectLocation.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("objectLocation", -1);

            if (extbit) {
                // Same extension handling as in DetectedObjectInfo_KOR: a count, one presence bit
                // each, then open types, with null placeholders for absent slots.
                extCount = buffer.DecodeSmallLength();
                actualExts = 0;
                currentBitPos = buffer.BitOffset;
                extbits = new bool[extCount];
                while (actualExts < extCount) {
                    extbits[actualExts++] = buffer.DecodeBit("unknown");
                }
                actualExts = 0;

                if (actualExts < extCount)
                {
                    extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();
                    int extInstance = 0;
                    do {
                        if (extbits[actualExts]) {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            extElem1.DecodeOpenType(buffer, true, extInstance++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else {
                            extElem1.SetOpenType(null, extInstance++);
                        }
                    } while (++actualExts < extCount);
                }

            }
        }

        /// <summary>
        /// Mirrors Decode. The presence bit is derived from objectType itself, so the bit and the
        /// later conditional write always agree.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer) {
            int				actualExts;
            int				currentBitPos=0;
            bool			extbit = (extElem1 != null) && (extElem1.mValue.Count != 0);

            buffer.EncodeBit(extbit, "extbit");

            // The optional-component bit follows the extension bit directly, matching where Decode
            // expects it.
            buffer.EncodeBit((objectType != null), null);
            if (objectID != null) {
                buffer.Context.EventDispatcher.StartElement("objectID", -1);
                objectID.Encode(buffer ,1 ,64);
                buffer.Context.EventDispatcher.EndElement("objectID", -1);
            }
            else {
                // Thrown after two bits have already been written to the buffer.
                throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("objectID");
            }
            // An absent objectType writes nothing here; the decoder learns this from the presence
            // bit written earlier.
            if (objectType != null) {
                buffer.Context.EventDispatcher.StartElement("objectType", -1);
                objectType.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("objectType", -1);
            }

            if (objectLocation != null) {
                buffer.Context.EventDispatcher.StartElement("objectLocation", -1);
                objectLocation.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("objectLocation", -1);
            }
            else {
                throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("objectLocation");
            }
            if (extbit) {
                actualExts = 0;
                if (extElem1 != null) {
                    actualExts += extElem1.mValue.Count;
                }
                currentBitPos = buffer.BitOffset;
                buffer.EncodeSmallLength(actualExts);
                if (extElem1 != null && extElem1.mValue.Count > 0) {
                    extElem1.EncodeExtBits(buffer);
                }
                if (extElem1 != null && extElem1.mValue.Count > 0) {
                    extElem1.Encode(buffer);
                }
            }
        }
        /// <summary>
        /// Same layout as DetectedObjectInfo_KOR.Print: a braced block with non-null components
        /// indented one level deeper.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (objectID != null)
                objectID.Print(_out, "objectID", _level + 1);
            if (objectType != null)
                objectType.Print(_out, "objectType", _level + 1);
            if (objectLocation != null)
                objectLocation.Print(_out, "objectLocation", _level + 1);
            if (extElem1 != null)
            {
                string typeName = extElem1.AsnTypeName ;
                if ((typeName != null) && !typeName.Equals(""))
                    typeName = " (" + typeName + ")" ;
                else
                    typeName = "" ;
                extElem1.Print(_out, "extElem1" + typeName, _level+1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // End of AddGrpD::DetectedObject_KOR class definition

    /**
    * ASN.1 BITSTRING type.
    */
    public class DeviceStatus_KOR : Com.Objsys.Asn1.Runtime.Asn1BitString {
        /// <summary>
        /// Bit positions 0 to 7 of the flag set, assigned in the static constructor; position 0 is
        /// the first bit in the encoded string.
        /// </summary>
        public static readonly int	noADASignal;
        public static readonly int	noDrowsySignal;
        public static readonly int	noV2XSignal;
        public static readonly int	noDisplaySignal;
        public static readonly int	noDTGSignal;
        public static readonly int	noGPSignal;
        public static readonly int	noCITSCenterCon;
        public static readonly int	noHMIstate;
        /**
        * Constructor for a DeviceStatus_KOR.
        */
        static DeviceStatus_KOR() {
        // The numbers match the keys of mPositionsToNames in every instance constructor, so names
        // and positions must be changed together.
        noADASignal			= 0;
        noDrowsySignal			= 1;
        noV2XSignal			= 2;
        noDisplaySignal			= 3;
        noDTGSignal			= 4;
        noGPSignal			= 5;
        noCITSCenterCon			= 6;
        noHMIstate			= 7;
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        /**
         * Returns a string for the ASN.1 type name.
         */
        public string
        AsnTypeName {
            get {
                return "DeviceStatus-KOR" ;
            }
        }

        public DeviceStatus_KOR() {
            // One zero byte gives eight flags that are all clear.
            mValue = new byte[1];
            trimZeroBits = true ;
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            // Each instance builds its own map from bit position to name, which the runtime can
            // use to label set bits.
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,System.String>() ;
            mPositionsToNames[0] = "noADASignal";
            mPositionsToNames[1] = "noDrowsySignal";
            mPositionsToNames[2] = "noV2XSignal";
            mPositionsToNames[3] = "noDisplaySignal";
            mPositionsToNames[4] = "noDTGSignal";
            mPositionsToNames[5] = "noGPSignal";
            mPositionsToNames[6] = "noCITSCenterCon";
            mPositionsToNames[7] = "noHMIstate";
            // Sets the string form of the flags to binary.
            mStringFormat = StringFormat.BINARY;
        }

        /// <summary>
        /// Takes the bit count from the array length: a one-byte array gives 8 bits, which matches
        /// the fixed size used by Decode and Encode.
        /// </summary>
        public DeviceStatus_KOR(byte[] data) : this(data.Length * 8, data) {}

        public DeviceStatus_KOR(int numbits_, byte[] data) : base (numbits_, data) {
            trimZeroBits = true ;
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,System.String>() ;
            mPositionsToNames[0] = "noADASignal";
            mPositionsToNames[1] = "noDrowsySignal";
            mPositionsToNames[2] = "noV2XSignal";
            mPositionsToNames[3] = "noDisplaySignal";
            mPositionsToNames[4] = "noDTGSignal";
            mPositionsToNames[5] = "noGPSignal";
            mPositionsToNames[6] = "noCITSCenterCon";
            mPositionsToNames[7] = "noHMIstate";
            mStringFormat = StringFormat.BINARY;
        }

        public DeviceStatus_KOR(bool[] bitValues) : base(bitValues) {
            trimZeroBits = true ;
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,System.String>() ;
            mPositionsToNames[0] = "noADASignal";
            mPositionsToNames[1] = "noDrowsySignal";
            mPositionsToNames[2] = "noV2XSignal";
            mPositionsToNames[3] = "noDisplaySignal";
            mPositionsToNames[4] = "noDTGSignal";
            mPositionsToNames[5] = "noGPSignal";
            mPositionsToNames[6] = "noCITSCenterCon";
            mPositionsToNames[7] = "noHMIstate";
            mStringFormat = StringFormat.BINARY;
        }

        public DeviceStatus_KOR(string value_) : base(value_) {
            trimZeroBits = true ;
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,System.String>() ;
            mPositionsToNames[0] = "noADASignal";
            mPositionsToNames[1] = "noDrowsySignal";
            mPositionsToNames[2] = "noV2XSignal";
            mPositionsToNames[3] = "noDisplaySignal";
            mPositionsToNames[4] = "noDTGSignal";
            mPositionsToNames[5] = "noGPSignal";
            mPositionsToNames[6] = "noCITSCenterCon";
            mPositionsToNames[7] = "noHMIstate";
            mStringFormat = StringFormat.BINARY;
        }

        public DeviceStatus_KOR(System.Collections.BitArray bitArray) : base(bitArray) {
        trimZeroBits = true;
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,System.String>() ;
            mPositionsToNames[0] = "noADASignal";
            mPositionsToNames[1] = "noDrowsySignal";
            mPositionsToNames[2] = "noV2XSignal";
            mPositionsToNames[3] = "noDisplaySignal";
            mPositionsToNames[4] = "noDTGSignal";
            mPositionsToNames[5] = "noGPSignal";
            mPositionsToNames[6] = "noCITSCenterCon";
            mPositionsToNames[7] = "noHMIstate";
            mStringFormat = StringFormat.BINARY;
        }

        public override void Decode(Asn1PerDecodeBuffer buffer) {
            // Minimum and maximum size are both 8, so exactly eight bits are read. Under PER a
            // fixed size like this is sent without a length field.
            base.Decode(buffer, (long)8, (long)8);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer) {
            // Uses the same fixed 8-bit size, so every encoded DeviceStatus_KOR takes exactly
            // eight bits.
            base.Encode(buffer, (long)8, (long)8);
        }
    } // End of AddGrpD::DeviceStatus_KOR class definition

    /**
    * ASN.1 BOOLEAN type.
    */
    public class Disabled_KOR : Com.Objsys.Asn1.Runtime.Asn1Boolean {

        /**
         * Returns a string for the ASN.1 type name.
         */
        public string
        AsnTypeName {
            get {
                return "Disabled-KOR" ;
            }
        }

        /**
        * Constructor for a Disabled_KOR.
        */
        static Disabled_KOR() {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }


        /// <summary>
        /// Leaves the value at the Asn1Boolean default; Encode is inherited unchanged from the base
        /// type.
        /// </summary>
        public Disabled_KOR() {}

        public Disabled_KOR(bool value_) : base(value_) {}

        public override void Decode(Asn1PerDecodeBuffer buffer) {
            // Delegates to the base boolean decoder, which under PER reads a single bit.
            base.Decode(buffer);
        }
    } // End of AddGrpD::Disabled_KOR class definition

    /**
    * ASN.1 ENUMERATED type.
    */
    public class DrivingStatus_KOR : Com.Objsys.Asn1.Runtime.Asn1Enumerated {
        /// <summary>
        /// Lets generic code decode this enumeration through DECODER and get back one of the shared
        /// instances instead of a new object.
        /// </summary>
        public class Decoder : Asn1PerDecoder {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
                // Decodes the number first, then maps it to its shared instance through
                // ValueOf.
                return AddGrpD.DrivingStatus_KOR.ValueOf(AddGrpD.DrivingStatus_KOR.DecodeEnumValue(buffer));
            }
        }

        public const int _STOP = 0;
        public const int _FORWARD_MOVING = 1;
        public const int _BACKWARD_MOVING = 2;
        public const int _STRAIGHT = 3;
        public const int _LEFT_TURNING = 4;
        public const int _RIGHT_TURNING = 5;
        public const int _PARKING = 6;
        /// <summary>
        /// Marker value used for any number outside the seven root values.
        /// </summary>
        public const int __UNDEFINED = -999;

        /// <summary>
        /// One instance per value, created once; accessors and ValueOf hand the same object to
        /// every caller.
        /// </summary>
        private static readonly AddGrpD.DrivingStatus_KOR _stop = new AddGrpD.DrivingStatus_KOR(_STOP);
        private static readonly AddGrpD.DrivingStatus_KOR _forward_moving = new AddGrpD.DrivingStatus_KOR(_FORWARD_MOVING);
        private static readonly AddGrpD.DrivingStatus_KOR _backward_moving = new AddGrpD.DrivingStatus_KOR(_BACKWARD_MOVING);
        private static readonly AddGrpD.DrivingStatus_KOR _straight = new AddGrpD.DrivingStatus_KOR(_STRAIGHT);
        private static readonly AddGrpD.DrivingStatus_KOR _left_turning = new AddGrpD.DrivingStatus_KOR(_LEFT_TURNING);
        private static readonly AddGrpD.DrivingStatus_KOR _right_turning = new AddGrpD.DrivingStatus_KOR(_RIGHT_TURNING);
        private static readonly AddGrpD.DrivingStatus_KOR _parking = new AddGrpD.DrivingStatus_KOR(_PARKING);
        private static readonly AddGrpD.DrivingStatus_KOR __undefined = new AddGrpD.DrivingStatus_KOR(__UNDEFINED) ;
        public static readonly Decoder DECODER = new Decoder();
        /**
        * Constructor for a DrivingStatus_KOR.
        */
        static DrivingStatus_KOR() {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_AddGrpDValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        /**
         * Returns a string for the ASN.1 type name.
         */
        public string
        AsnTypeName {
            get {
                return "DrivingStatus-KOR" ;
            }
        }

        /// <summary>
        /// Protected, so code outside the type hierarchy gets instances only through the accessors
        /// and ValueOf.
        /// </summary>
        protected DrivingStatus_KOR(int value_) : base(value_) {}

        public static DrivingStatus_KOR stop() { return _stop; } 
        public static DrivingStatus_KOR forward_moving() { return _forward_moving; } 
        public static DrivingStatus_KOR backward_moving() { return _backward_moving; } 
        public static DrivingStatus_KOR straight() { return _straight; } 
        public static DrivingStatus_KOR left_turning() { return _left_turning; } 
        public static DrivingStatus_KOR right_turning() { return _right_turning; } 
        public static DrivingStatus_KOR parking() { return _parking; } 
        protected static DrivingStatus_KOR __undefined_() { return __undefined; } 

        /// <summary>
        /// Maps 0 to 6 to their shared instances; any other number, for example 9, gives the
        /// undefined instance with value -999, so the original number is not kept.
        /// </summary>
        public static DrivingStatus_KOR ValueOf(int _value) {
            switch (_value) {
                case _STOP: return stop();
                case _FORWARD_MOVING: return forward_moving();
                case _BACKWARD_MOVING: return backward_moving();
                case _STRAIGHT: return straight();
                case _LEFT_TURNING: return left_turning();
                case _RIGHT_TURNING: return right_turning();
                case _PARKING: return parking();
                default: return __undefined_();
            }
        }

        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
            // A cleared extension bit means a root index follows as a constrained whole number. A
            // set bit means an extension index follows as a normally small non-negative number.
            bool extbit = buffer.DecodeBit("extbit");
            int index;
            int _ret;
            if (extbit) {
                index = buffer.DecodeSmallNonNegWholeNumber();
                // An extension index maps to no named value, so __UNDEFINED is returned instead.
                _ret = __UNDEFINED;
            } else {
                // Reads the index with 7 as the range passed to the runtime, matching the seven
                // root values. For example, index 4 maps to _LEFT_TURNING, while an index of 7
                // throws Asn1InvalidEnumException.
                index = (int)buffer.DecodeConsWholeNumber(7);
                switch (index) {
                case 0:
                    _ret = _STOP;
                    break;
                case 1:
                    _ret = _FORWARD_MOVING;
                    break;
                case 2:
                    _ret = _BACKWARD_MOVING;
                    break;
                case 3:
                    _ret = _STRAIGHT;
                    break;
                case 4:
                    _ret = _LEFT_TURNING;
                    break;
                case 5:
                    _ret = _RIGHT_TURNING;
                    break;
                case 6:
                    _ret = _PARKING;
                    break;
                default:
                    throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(index);
                }
            }
            // Records on the buffer that the last value decoded was an enumeration.
            buffer.TypeCode = Com.Objsys.Asn1.Runtime.Asn1Tag.ENUM;
            return _ret;
        }

        /// <summary>
        /// Each root value 0 to 6 maps to the same index and is written with a cleared extension
        /// bit. Any other mValue sets the extension bit and is written as a normally small
        /// non-negative number.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer) {
            int index;
            bool extbit = false;
            switch	(mValue) {
            case 0:
                index = 0;
                break;
            case 1:
                index = 1;
                break;
            case 2:
                index = 2;
                break;
            case 3:
                index = 3;
                break;
            case 4:
                index = 4;
                break;
            case 5:
                index = 5;
                break;
            case 6:
                index = 6;
                break;
            default:
                index = mValue;
                extbit = true;
                break;
            }

            buffer.EncodeBit(extbit, "extbit");
            if (extbit) {
                buffer.EncodeSmallNonNegWholeNumber(index);
            } else {
                // Uses the same range of 7 as DecodeEnumValue, so root indexes take the same bit
                // width in both directions.
                buffer.EncodeConsWholeNumber(index, 7);
            }
        }

        /// <summary>
        /// Returns the hyphenated ASN.1 identifier for each root value and "UNDEFINED" for any
        /// other value, including extension values.
        /// </summary>
        public override string ToString() {
            switch (mValue) {
            case _STOP:
                return "stop";
            case _FORWARD_MOVING:
                return "forward-moving";
            case _BACKWARD_MOVING:
                return "backward-moving";
            case _STRAIGHT:
                return "straight";
            case _LEFT_TURNING:
                return "left-turning";
            case _RIGHT_TURNING:
                return "right-turning";
            case _PARKING:
                return "parking";
            default:
                return "UNDEFINED";
            }
        }

        /// <summary>
        /// Prints a single line in the form "name = value" at the given indent, with no braces
        /// because the value has no components.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    } // End of AddGrpD::DrivingStatus_KOR class definition
} // End of AddGrpD namespace scope

/*
 * Reads and writes one log record and its message-type enumeration in the ASN.1 packed encoding
 * rules format through the ASN1C runtime buffers, and prints both as indented text. MsgLog_KOR
 * holds ten components, four required and six optional, plus an open extension slot. Its Decode
 * and Encode walk these components in one fixed order and raise StartElement and EndElement events
 * around each one. Both classes have a static constructor that passes values from _AddGrpDValues
 * to Asn1Type before any instance is used. MsgType_KOR keeps one shared instance per code, and
 * MsgLog_KOR decodes its msgType through MsgType_KOR.DecodeEnumValue and ValueOf.
 */
using System;

using System.Text;

using System.IO;


using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
    /// <summary>
    /// Encode and Decode must agree on both component order and presence-bit order, so changing one
    /// side alone breaks the wire format. The required components are furtherInfoID, msgType, msgID
    /// and msgDeviceType; the other six are optional and are null when absent.
    /// </summary>
    public class
        MsgLog_KOR : Asn1Seq
    {
#region Component Variables

        public DSRC.FurtherInfoID furtherInfoID;

        public MsgType_KOR msgType;

        public ITISCodes_KOR msgEvent;

        public DSRC.TemporaryID msgID;

        public DSRC.DDateTime msgDate;

        public MsgCommType_KOR msgCommType;

        public MsgChannel_KOR msgChannel;

        public MsgDeviceType_KOR msgDeviceType;

        public MsgDisplayLocation_KOR msgDisplayLocation;

        public DSRC.DDateTime msgDisplayTime;
        /// <summary>
        /// Holds any extension additions that follow the root components; Encode sets the extension
        /// bit only when this is non-null and has at least one entry.
        /// </summary>
        public Asn1OpenExt extElem1;
#endregion Component Variables

#region Constructors
        /// <summary>
        /// Runs once before MsgLog_KOR is first used and passes two values held by _AddGrpDValues
        /// to the static setters of Asn1Type; MsgType_KOR's static constructor does the same.
        /// </summary>
        static MsgLog_KOR() {
            Asn1Type._SetKey2(AddGrpD._AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(AddGrpD._AddGrpDValues._licLocation);
          }
        /// <summary>
        /// Leaves every component null through Init, so the object must be filled in or decoded
        /// before Encode, which throws when a required component is null.
        /// </summary>
        public MsgLog_KOR ()
        {
            Init();
        }

        /// <summary>
        /// Stores the given references directly; null may be passed for any optional component to
        /// leave it out of the encoding.
        /// </summary>
        public MsgLog_KOR (
                DSRC.FurtherInfoID furtherInfoID_,
                MsgType_KOR msgType_,
                ITISCodes_KOR msgEvent_,
                DSRC.TemporaryID msgID_,
                DSRC.DDateTime msgDate_,
                MsgCommType_KOR msgCommType_,
                MsgChannel_KOR msgChannel_,
                MsgDeviceType_KOR msgDeviceType_,
                MsgDisplayLocation_KOR msgDisplayLocation_,
                DSRC.DDateTime msgDisplayTime_)
        {
            this.furtherInfoID = furtherInfoID_;
            this.msgType = msgType_;
            this.msgEvent = msgEvent_;
            this.msgID = msgID_;
            this.msgDate = msgDate_;
            this.msgCommType = msgCommType_;
            this.msgChannel = msgChannel_;
            this.msgDeviceType = msgDeviceType_;
            this.msgDisplayLocation = msgDisplayLocation_;
            this.msgDisplayTime = msgDisplayTime_;
        }
        /// <summary>
        /// Sets only the four required components; the six optional ones and extElem1 stay null, so
        /// Encode writes all six presence bits as 0.
        /// </summary>
        public MsgLog_KOR (
                DSRC.FurtherInfoID furtherInfoID_,
                MsgType_KOR msgType_,
                DSRC.TemporaryID msgID_,
                MsgDeviceType_KOR msgDeviceType_)
        {
            this.furtherInfoID = furtherInfoID_;
            this.msgType = msgType_;
            this.msgID = msgID_;
            this.msgDeviceType = msgDeviceType_;
        }

        //######## Primitive type initializer ##########
        public  MsgLog_KOR(
                byte[] furtherInfoID_,
                MsgType_KOR msgType_,
                long msgEvent_,
                byte[] msgID_,
                DSRC.DDateTime msgDate_,
                MsgCommType_KOR msgCommType_,
                long msgChannel_,
                MsgDeviceType_KOR msgDeviceType_,
                long msgDisplayLocation_,
                DSRC.DDateTime msgDisplayTime_)
        {
            // Wraps the raw values in their component types: the long arguments become
            // ITISCodes_KOR, MsgChannel_KOR and MsgDisplayLocation_KOR objects, while the
            // DDateTime and enumeration arguments are stored as given.
            this.furtherInfoID = new DSRC.FurtherInfoID(furtherInfoID_);
            this.msgType = msgType_;
            this.msgEvent = new ITISCodes_KOR(msgEvent_);
            this.msgID = new DSRC.TemporaryID(msgID_);
            this.msgDate = msgDate_;
            this.msgCommType = msgCommType_;
            this.msgChannel = new MsgChannel_KOR(msgChannel_);
            this.msgDeviceType = msgDeviceType_;
            this.msgDisplayLocation = new MsgDisplayLocation_KOR(msgDisplayLocation_);
            this.msgDisplayTime = msgDisplayTime_;
        }
        public  MsgLog_KOR(
                byte[] furtherInfoID_,
                MsgType_KOR msgType_,
                byte[] msgID_,
                MsgDeviceType_KOR msgDeviceType_)
        {
            // Like the four-argument constructor, but builds FurtherInfoID and TemporaryID from
            // raw byte arrays.
            this.furtherInfoID = new DSRC.FurtherInfoID(furtherInfoID_);
            this.msgType = msgType_;
            this.msgID = new DSRC.TemporaryID(msgID_);
            this.msgDeviceType = msgDeviceType_;
        }

        //######### end primitive initializer ##########
#endregion Constructors

#region Init and accessor methods
        public void Init ()
        {
            // Clears every component, including the extension slot, so Decode, which calls this
            // first, never leaves an earlier record's value in a field that is now absent.
            furtherInfoID = null;
            msgType = null;
            msgEvent = null;
            msgID = null;
            msgDate = null;
            msgCommType = null;
            msgChannel = null;
            msgDeviceType = null;
            msgDisplayLocation = null;
            msgDisplayTime = null;

            extElem1 = null;
            }

        /// <summary>
        /// Ten components plus the extension slot at index 10; GetElementValue and GetElementName
        /// use the same indices 0 to 10 in declaration order.
        /// </summary>
        public override int GetElementCount()
        {
            return 11;
        }

        public override object GetElementValue(int index)
        {
            switch(index)
            {
                case 0:
                    return furtherInfoID;
                case 1:
                    return msgType;
                case 2:
                    return msgEvent;
                case 3:
                    return msgID;
                case 4:
                    return msgDate;
                case 5:
                    return msgCommType;
                case 6:
                    return msgChannel;
                case 7:
                    return msgDeviceType;
                case 8:
                    return msgDisplayLocation;
                case 9:
                    return msgDisplayTime;
                case 10:
                    return extElem1;
            }
            // An index outside 0 to 10 yields null rather than throwing.
            return null;
        }

        public override string GetElementName(int index)
        {
            switch(index)
            {
                case 0:
                    return "furtherInfoID";
                case 1:
                    return "msgType";
                case 2:
                    return "msgEvent";
                case 3:
                    return "msgID";
                case 4:
                    return "msgDate";
                case 5:
                    return "msgCommType";
                case 6:
                    return "msgChannel";
                case 7:
                    return "msgDeviceType";
                case 8:
                    return "msgDisplayLocation";
                case 9:
                    return "msgDisplayTime";
                case 10:
                    // The extension slot has no name, so index 10 returns null here, although
                    // GetElementValue returns extElem1 for that index.
                    return null;
            }
            return null;
        }
#endregion Init and accessor methods

#region Encoder and Decoder methods
        public override void Decode(Asn1PerDecodeBuffer buffer) {
            // Resets all fields first, so a reused instance starts from an empty record.
            Init();

            // The first bit tells whether extension additions follow the root components; it is
            // acted on only after all root components have been read.
            bool extbit = buffer.DecodeBit ("extbit");

            // The six presence bits follow in the declared order of the optional components and
            // are read before any component value, because they form the preamble. For example,
            // bits 1,0,0,0,0,1 mean that msgEvent and msgDisplayTime are the only optional fields
            // that follow.
            bool msgEventPresent = buffer.DecodeBit ("msgEventPresent");
            bool msgDatePresent = buffer.DecodeBit ("msgDatePresent");
            bool msgCommTypePresent = buffer.DecodeBit ("msgCommTypePresent");
            bool msgChannelPresent = buffer.DecodeBit ("msgChannelPresent");
            bool msgDisplayLocationPresent = buffer.DecodeBit ("msgDisplayLocationPresent");
            bool msgDisplayTimePresent = buffer.DecodeBit ("msgDisplayTimePresent");

            // Decode component
            buffer.Context.EventDispatcher.StartElement ("furtherInfoID", -1);
            // Required components have no presence bit and are always decoded.
            this.furtherInfoID = new DSRC.FurtherInfoID();
            furtherInfoID.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("furtherInfoID", -1);

            buffer.Context.EventDispatcher.StartElement ("msgType", -1);
            // The enumeration index is read by MsgType_KOR's own routine, and ValueOf then maps it
            // to the shared instance for that code.
            int msgTypeEnumValue = MsgType_KOR.DecodeEnumValue(buffer);
            this.msgType = MsgType_KOR.ValueOf(msgTypeEnumValue);
            buffer.Context.EventDispatcher.EndElement ("msgType", -1);
            if (msgEventPresent) {
            // Decode component
            buffer.Context.EventDispatcher.StartElement ("msgEvent", -1);
            this.msgEvent = new ITISCodes_KOR();
            msgEvent.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgEvent", -1);
            }
            else {
            this.msgEvent = null;
            }

            // Decode component
            buffer.Context.EventDispatcher.StartElement ("msgID", -1);
            this.msgID = new DSRC.TemporaryID();
            msgID.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgID", -1);
            if (msgDatePresent) {
            // Decode component
            buffer.Context.EventDispatcher.StartElement ("msgDate", -1);
            this.msgDate = new DSRC.DDateTime();
            msgDate.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgDate", -1);
            }
            else {
            this.msgDate = null;
            }
            if (msgCommTypePresent) {

            buffer.Context.EventDispatcher.StartElement ("msgCommType", -1);
            // msgCommType, like msgType and msgDeviceType, is decoded as an integer and mapped to
            // an instance through ValueOf, instead of calling Decode on a new object.
            int msgCommTypeEnumValue = MsgCommType_KOR.DecodeEnumValue(buffer);
            this.msgCommType = MsgCommType_KOR.ValueOf(msgCommTypeEnumValue);
            buffer.Context.EventDispatcher.EndElement ("msgCommType", -1);
            }
            else {
            this.msgCommType = null;
            }
            if (msgChannelPresent) {
            // Decode component
            buffer.Context.EventDispatcher.StartElement ("msgChannel", -1);
            this.msgChannel = new MsgChannel_KOR();
            msgChannel.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgChannel", -1);
            }
            else {
            this.msgChannel = null;
            }

            buffer.Context.EventDispatcher.StartElement ("msgDeviceType", -1);
            int msgDeviceTypeEnumValue = MsgDeviceType_KOR.DecodeEnumValue(buffer);
            this.msgDeviceType = MsgDeviceType_KOR.ValueOf(msgDeviceTypeEnumValue);
            buffer.Context.EventDispatcher.EndElement ("msgDeviceType", -1);
            if (msgDisplayLocationPresent) {
            // Decode component
            buffer.Context.EventDispatcher.StartElement ("msgDisplayLocation", -1);
            this.msgDisplayLocation = new MsgDisplayLocation_KOR();
            msgDisplayLocation.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgDisplayLocation", -1);
            }
            else {
            this.msgDisplayLocation = null;
            }
            if (msgDisplayTimePresent) {
            // Decode component
            buffer.Context.EventDispatcher.StartElement ("msgDisplayTime", -1);
            this.msgDisplayTime = new DSRC.DDateTime();
            msgDisplayTime.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgDisplayTime", -1);
            }
            else {
            this.msgDisplayTime = null;
            }
            if (extbit) { // extension bit

            // Gives the number of extension-addition bits that follow, read as a normally small
            // length.
            int extLen = buffer.DecodeSmallLength();
            int i = 0;

            long extStartBitOffset = buffer.BitOffset;
            // Reads the whole presence bitmap for the extension additions before any of their
            // values, because all the bits come ahead of the open-type fields on the wire.
            bool[] extBits = new bool[extLen];
            while (i < extLen) {
                extBits[i++] = buffer.DecodeBit("unknown");
            }
            i = 0; // reset for use below

            // When extLen is 0, no extension holder is created and extElem1 stays null.
            if (i < extLen) {
                this.extElem1 = new Asn1OpenExt();
                // extIndex advances for present and absent bits alike, so slot k of extElem1
                // always matches bitmap position k. For bits 1,0,1, slots 0 and 2 receive decoded
                // values and slot 1 is set to null.
                int extIndex = 0;
                for (; i < extLen; i++) {
                    if (extBits[i]) {
                        buffer.Context.EventDispatcher.StartElement ("...", -1);
                        // Each present addition is read as a length-prefixed open type into slot
                        // extIndex.
                        extElem1.DecodeOpenType(buffer, true, extIndex++);
                        buffer.Context.EventDispatcher.EndElement ("...", -1);
                    }
                    else {
                        // Clear out so we don't re-encode.
                        extElem1.SetOpenType(null, extIndex++);
                    }
                }
            }

           }
           }


        /// <summary>
        /// Writes the same layout that Decode reads: the extension bit, six presence bits, the root
        /// components in order, and then the extensions.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer) {
            // A null or empty extension holder gives an extension bit of 0, so no extension length
            // or bitmap is written.
            bool extbit = ((extElem1 != null)
                && (extElem1.mValue.Count != 0));
            buffer.EncodeBit (extbit, "extbit");

            // The presence bits come straight from null checks on the optional fields, in the
            // order Decode reads them. Each value below is written only under the same check, so
            // every bit matches its data.
            buffer.EncodeBit(msgEvent != null, null);
            buffer.EncodeBit(msgDate != null, null);
            buffer.EncodeBit(msgCommType != null, null);
            buffer.EncodeBit(msgChannel != null, null);
            buffer.EncodeBit(msgDisplayLocation != null, null);
            buffer.EncodeBit(msgDisplayTime != null, null);

            // Encode component
            if (furtherInfoID != null) {
            buffer.Context.EventDispatcher.StartElement ("furtherInfoID", -1);
            furtherInfoID.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("furtherInfoID", -1);
            }
            else {
                throw new Asn1MissingRequiredException("furtherInfoID");
            }
            // Encode component
            if (msgType != null) {
            buffer.Context.EventDispatcher.StartElement ("msgType", -1);
            // Each enumeration writes its own extension bit and index; see MsgType_KOR.Encode.
            msgType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgType", -1);
            }
            else {
                throw new Asn1MissingRequiredException("msgType");
            }
            if (msgEvent != null) {
            // Encode component
            buffer.Context.EventDispatcher.StartElement ("msgEvent", -1);
            msgEvent.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgEvent", -1);
            }
            // Encode component
            if (msgID != null) {
            buffer.Context.EventDispatcher.StartElement ("msgID", -1);
            msgID.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgID", -1);
            }
            else {
                throw new Asn1MissingRequiredException("msgID");
            }
            if (msgDate != null) {
            // Encode component
            buffer.Context.EventDispatcher.StartElement ("msgDate", -1);
            msgDate.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgDate", -1);
            }
            if (msgCommType != null) {
            buffer.Context.EventDispatcher.StartElement ("msgCommType", -1);
            msgCommType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgCommType", -1);
            }
            if (msgChannel != null) {
            // Encode component
            buffer.Context.EventDispatcher.StartElement ("msgChannel", -1);
            msgChannel.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgChannel", -1);
            }

            // Encode component
            if (msgDeviceType != null) {
            buffer.Context.EventDispatcher.StartElement ("msgDeviceType", -1);
            msgDeviceType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgDeviceType", -1);
            }
            else {
                throw new Asn1MissingRequiredException("msgDeviceType");
            }
            if (msgDisplayLocation != null) {
            // Encode component
            buffer.Context.EventDispatcher.StartElement ("msgDisplayLocation", -1);
            msgDisplayLocation.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgDisplayLocation", -1);
            }
            if (msgDisplayTime != null) {
            // Encode component
            buffer.Context.EventDispatcher.StartElement ("msgDisplayTime", -1);
            msgDisplayTime.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("msgDisplayTime", -1);
            }
            if (extbit) {
                int optCount = 0;
                if (extElem1 != null) {
                    // optCount is the number of slots in extElem1 and becomes the small length
                    // prefix of the extension bitmap.
                    optCount += extElem1.mValue.Count;
                }

                buffer.EncodeSmallLength(optCount);

                if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                    // Writes one bit per slot before any extension value, mirroring the two loops
                    // in Decode.
                    extElem1.EncodeExtBits(buffer);
                }
                if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                    extElem1.Encode(buffer);
                }
                return;
            }
        }

#endregion Encoder and Decoder methods
#region Print methods

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Writes the name and an opening brace at _level, each non-null component one level
            // deeper, and then the closing brace; absent optional fields simply don't appear.
            Indent(_out, _level);
            _out.WriteLine (_varName + " {");
            if (furtherInfoID != null)
            furtherInfoID.Print (_out, "furtherInfoID", _level+1);
            if (msgType != null)
            msgType.Print (_out, "msgType", _level+1);
            if (msgEvent != null)
            msgEvent.Print (_out, "msgEvent", _level+1);
            if (msgID != null)
            msgID.Print (_out, "msgID", _level+1);
            if (msgDate != null)
            msgDate.Print (_out, "msgDate", _level+1);
            if (msgCommType != null)
            msgCommType.Print (_out, "msgCommType", _level+1);
            if (msgChannel != null)
            msgChannel.Print (_out, "msgChannel", _level+1);
            if (msgDeviceType != null)
            msgDeviceType.Print (_out, "msgDeviceType", _level+1);
            if (msgDisplayLocation != null)
            msgDisplayLocation.Print (_out, "msgDisplayLocation", _level+1);
            if (msgDisplayTime != null)
            msgDisplayTime.Print (_out, "msgDisplayTime", _level+1);
            if (extElem1 != null) {
                // A type name X prints as "extElem1 (X)", while a null or empty name prints as
                // plain "extElem1".
                string typeName = extElem1.AsnTypeName;
                if ((typeName != null) && (!typeName.Equals(""))) {
                    typeName = " (" + typeName + ")";
                } else typeName = "";
                extElem1.Print(_out, "extElem1" + typeName, _level+1);
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
#endregion Print methods
        /// <summary>
        /// The name of this type in ASN.1 notation, with a hyphen where the class name has an
        /// underscore.
        /// </summary>
        public string AsnTypeName {
            get { return "MsgLog-KOR"; }
        }

}

    /// <summary>
    /// An enumeration with root codes 0 to 12 and an extension marker. Each code has one shared
    /// instance, built in the static constructor and returned by the factory methods and ValueOf.
    /// </summary>
    public class
        MsgType_KOR : Asn1Enumerated
    {
        // Enumeration numeric values

        public const int _BSM = 0;
        public const int _SPAT = 1;
        public const int _TLS = 2;
        public const int _MAP = 3;
        public const int _NMEACORRECTION = 4;
        public const int _RTCMCORRECTION = 5;
        public const int _PVD = 6;
        public const int _PDM = 7;
        public const int _RSA = 8;
        public const int _TIM = 9;
        public const int _ADAS = 10;
        public const int _PSM = 11;
        public const int _DROWSINESS = 12;
        /// <summary>
        /// The code given to the shared fallback instance that ValueOf returns for any integer
        /// outside 0 to 12.
        /// </summary>
        public const int __UNDEFINED = -999;
        private static MsgType_KOR _bsm;
        private static MsgType_KOR _spat;
        private static MsgType_KOR _tls;
        private static MsgType_KOR _map;
        private static MsgType_KOR _nmeacorrection;
        private static MsgType_KOR _rtcmcorrection;
        private static MsgType_KOR _pvd;
        private static MsgType_KOR _pdm;
        private static MsgType_KOR _rsa;
        private static MsgType_KOR _tim;
        private static MsgType_KOR _adas;
        private static MsgType_KOR _psm;
        private static MsgType_KOR _drowsiness;
        private static MsgType_KOR __undefined;
        /// <summary>
        /// A shared decoder that returns an Asn1Type, for callers that decode through a decoder
        /// object rather than through DecodeEnumValue.
        /// </summary>
        public static readonly Decoder DECODER;

#region Constructors
        /// <summary>
        /// Builds every shared instance before any factory method or ValueOf can run, then passes
        /// the same _AddGrpDValues values to Asn1Type as MsgLog_KOR does.
        /// </summary>
        static MsgType_KOR() {
            _bsm = new MsgType_KOR (_BSM);
            _spat = new MsgType_KOR (_SPAT);
            _tls = new MsgType_KOR (_TLS);
            _map = new MsgType_KOR (_MAP);
            _nmeacorrection = new MsgType_KOR (_NMEACORRECTION);
            _rtcmcorrection = new MsgType_KOR (_RTCMCORRECTION);
            _pvd = new MsgType_KOR (_PVD);
            _pdm = new MsgType_KOR (_PDM);
            _rsa = new MsgType_KOR (_RSA);
            _tim = new MsgType_KOR (_TIM);
            _adas = new MsgType_KOR (_ADAS);
            _psm = new MsgType_KOR (_PSM);
            _drowsiness = new MsgType_KOR (_DROWSINESS);
            __undefined = new MsgType_KOR (__UNDEFINED);
            DECODER = new Decoder();
            Asn1Type._SetKey2(AddGrpD._AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(AddGrpD._AddGrpDValues._licLocation);
              }
        /// <summary>
        /// Protected, so outside code gets instances only from the factory methods or ValueOf,
        /// which return the same object for a given code every time.
        /// </summary>
        protected MsgType_KOR (int value_)
            : base(value_)
        {
        }
        public static MsgType_KOR bsm ()
        {
            return _bsm;
        }
        public static MsgType_KOR spat ()
        {
            return _spat;
        }
        public static MsgType_KOR tls ()
        {
            return _tls;
        }
        public static MsgType_KOR map ()
        {
            return _map;
        }
        public static MsgType_KOR nmeacorrection ()
        {
            return _nmeacorrection;
        }
        public static MsgType_KOR rtcmcorrection ()
        {
            return _rtcmcorrection;
        }
        public static MsgType_KOR pvd ()
        {
            return _pvd;
        }
        public static MsgType_KOR pdm ()
        {
            return _pdm;
        }
        public static MsgType_KOR rsa ()
        {
            return _rsa;
        }
        public static MsgType_KOR tim ()
        {
            return _tim;
        }
        public static MsgType_KOR adas ()
        {
            return _adas;
        }
        public static MsgType_KOR psm ()
        {
            return _psm;
        }
        public static MsgType_KOR drowsiness ()
        {
            return _drowsiness;
        }
        protected static MsgType_KOR __undefined_ ()
        {
            return __undefined;
        }
        /// <summary>
        /// Maps an integer to its shared instance. For example, 9 gives the tim instance, while 13
        /// or -1 give the undefined one, whose ToString is "UNDEFINED".
        /// </summary>
        public static MsgType_KOR ValueOf (int _value)
        {
            switch (_value) {
            case _BSM: return bsm ();
            case _SPAT: return spat ();
            case _TLS: return tls ();
            case _MAP: return map ();
            case _NMEACORRECTION: return nmeacorrection ();
            case _RTCMCORRECTION: return rtcmcorrection ();
            case _PVD: return pvd ();
            case _PDM: return pdm ();
            case _RSA: return rsa ();
            case _TIM: return tim ();
            case _ADAS: return adas ();
            case _PSM: return psm ();
            case _DROWSINESS: return drowsiness ();
            default: return __undefined_ ();
            }

        }
#endregion Constructors

#region Decoder methods
        /// <summary>
        /// Reads an extension bit and then the value: a root code comes as a constrained whole
        /// number over 13 values, and an extension code as a normally small non-negative whole
        /// number that maps to __UNDEFINED.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            int val_, temp;

            bool extbit = buffer.DecodeBit ("extbit");
            if (extbit) {
                // Extension values skip the switch and are returned as __UNDEFINED, so ValueOf later
                // turns them into the undefined instance.
                val_ = buffer.DecodeSmallNonNegWholeNumber ();
                temp = MsgType_KOR.__UNDEFINED;
            }
            else {
                // A range of 13 needs 4 bits. For example, tim arrives as extension bit 0 followed
                // by the index 1001, which is 9.
                val_ = (int)buffer.DecodeConsWholeNumber (13);
                // Index and code are equal for every root entry, so the switch only validates; a
                // 4-bit index of 13, 14 or 15 throws Asn1InvalidEnumException.
                switch (val_) {
                    case 0:
                        temp = MsgType_KOR._BSM;
                        break;
                    case 1:
                        temp = MsgType_KOR._SPAT;
                        break;
                    case 2:
                        temp = MsgType_KOR._TLS;
                        break;
                    case 3:
                        temp = MsgType_KOR._MAP;
                        break;
                    case 4:
                        temp = MsgType_KOR._NMEACORRECTION;
                        break;
                    case 5:
                        temp = MsgType_KOR._RTCMCORRECTION;
                        break;
                    case 6:
                        temp = MsgType_KOR._PVD;
                        break;
                    case 7:
                        temp = MsgType_KOR._PDM;
                        break;
                    case 8:
                        temp = MsgType_KOR._RSA;
                        break;
                    case 9:
                        temp = MsgType_KOR._TIM;
                        break;
                    case 10:
                        temp = MsgType_KOR._ADAS;
                        break;
                    case 11:
                        temp = MsgType_KOR._PSM;
                        break;
                    case 12:
                        temp = MsgType_KOR._DROWSINESS;
                        break;
                   default: throw new Asn1InvalidEnumException(val_);
                }
            }
            buffer.TypeCode = MsgType_KOR._ADAS;

            return temp;
        }

        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                // Uses the same two steps that MsgLog_KOR.Decode uses for its msgType.
                int enumValue = MsgType_KOR.DecodeEnumValue(buffer);
                return MsgType_KOR.ValueOf(enumValue);
            }
        }
#endregion Decoder methods
#region Encoder methods
        /// <summary>
        /// Mirrors DecodeEnumValue. Codes 0 to 12 go out as extension bit 0 plus a 4-bit index, so
        /// pdm (7) becomes 0 and then 0111. Any other mValue sets the extension bit and is written
        /// as a normally small non-negative whole number.
        /// </summary>
        public override void Encode (Asn1PerEncodeBuffer buffer)
        {
            int val;
            bool extbit = false;
            switch (mValue) {
                case _BSM: val = MsgType_KOR._BSM; break;
                case _SPAT: val = MsgType_KOR._SPAT; break;
                case _TLS: val = MsgType_KOR._TLS; break;
                case _MAP: val = MsgType_KOR._MAP; break;
                case _NMEACORRECTION: val = MsgType_KOR._NMEACORRECTION; break;
                case _RTCMCORRECTION: val = MsgType_KOR._RTCMCORRECTION; break;
                case _PVD: val = MsgType_KOR._PVD; break;
                case _PDM: val = MsgType_KOR._PDM; break;
                case _RSA: val = MsgType_KOR._RSA; break;
                case _TIM: val = MsgType_KOR._TIM; break;
                case _ADAS: val = MsgType_KOR._ADAS; break;
                case _PSM: val = MsgType_KOR._PSM; break;
                case _DROWSINESS: val = MsgType_KOR._DROWSINESS; break;
                default:
                    extbit = true;
                    val = mValue;
                    break;
            }

            buffer.EncodeBit(extbit, "extbit");
            if (extbit) {
                buffer.EncodeSmallNonNegWholeNumber ((int)val);
            }
            else {
                // This range must stay 13 to match DecodeConsWholeNumber(13); adding a root code
                // means changing both ranges, the switches and ValueOf together.
                buffer.EncodeConsWholeNumber (val, 13);
            }
        }
#endregion Encoder methods
#region Print methods
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // Prints one line such as "msgType = tim" at the given indentation.
            Indent(_out, _level);
            _out.WriteLine (_varName + " = " + ToString ());
        }
#region ToString method
        /// <summary>
        /// The text comes from the stored code, so every value outside 0 to 12 prints "UNDEFINED".
        /// </summary>
        public override string ToString ()
        {
            switch (mValue) {
               case _BSM: return "bsm";
               case _SPAT: return "spat";
               case _TLS: return "tls";
               case _MAP: return "map";
               case _NMEACORRECTION: return "nmeacorrection";
               case _RTCMCORRECTION: return "rtcmcorrection";
               case _PVD: return "pvd";
               case _PDM: return "pdm";
               case _RSA: return "rsa";
               case _TIM: return "tim";
               case _ADAS: return "adas";
               case _PSM: return "psm";
               case _DROWSINESS: return "drowsiness";
               default: return "UNDEFINED";
            }
        }
#endregion ToString method
#endregion Print methods
        /// <summary>
        /// The ASN.1 name of the enumeration, with a hyphen in place of the underscore.
        /// </summary>
        public string AsnTypeName {
            get { return "MsgType-KOR"; }
        }
}

}

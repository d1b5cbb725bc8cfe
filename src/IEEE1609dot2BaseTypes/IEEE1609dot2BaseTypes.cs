/*
 * Converts the basic security message values (durations, locations, curve points and signatures)
 * between objects and canonical OER bytes, and prints them as indented text. Each type's Decode
 * reads from an Asn1OerDecodeBuffer and its Encode writes to an Asn1OerEncodeBuffer, and both
 * switch the buffer to canonical mode first. Composite types call their members' Decode and Encode
 * in one fixed field order, so the two methods mirror each other. The choice types write a context
 * tag, whose number is the choice constant minus one, followed by the chosen alternative. The
 * sequence types write their fields back to back, and every 32-byte octet string is checked on
 * both decode and encode.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    //Type modeled by class DOT2Duration
    public class DOT2Duration : Asn1Choice
    {
        /// <summary>
        /// Choice identifiers run from 1 to 7 in the declared order, and 0 means nothing is chosen.
        /// The wire tag number is always the identifier minus one, so _SECONDS (3) travels as
        /// context tag 2.
        /// </summary>
        public const byte _MICROSECONDS = 1;
        public const byte _MILLISECONDS = 2;
        public const byte _SECONDS = 3;
        public const byte _MINUTES = 4;
        public const byte _HOURS = 5;
        public const byte _SIXTYHOURS = 6;
        public const byte _YEARS = 7;

        /// <summary>
        /// Context-specific tag class value, passed to Asn1Tag.Equals when decoding and to
        /// EncodeTag when encoding.
        /// </summary>
        private const short TagClassContext = 128;
        private const short TagFormPrimitive = 0;

        /// <summary>
        /// Declared without override, so code holding a base-class reference does not reach this
        /// property.
        /// </summary>
        public string AsnTypeName
        {
            get
            {
                return "DOT2Duration";
            }
        }

        /// <summary>
        /// Runs once before the first use of the type and hands _rtkey and _licLocation from
        /// _IEEE1609dot2BaseTypesValues to Asn1Type. Every type here repeats these two calls, so
        /// whichever type is used first performs them.
        /// </summary>
        static DOT2Duration()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // Default constructor: sets element choiceID to 0
        // Set specific element choice to non-zero value to mark it present
        public DOT2Duration()
        {
        }

        // constructor that sets the choiceID and element to a value
        public DOT2Duration(byte choiceId_, Asn1Type element_)
        {
            // Stores the pair as given, without checking that element_ is a Uint16. Encode casts
            // the element and throws InvalidCastException for any other type.
            SetElement(choiceId_, element_);
        }


        /// <summary>
        /// Supplies the child's label for Print. A choiceID of 0 from the default constructor, or
        /// any value outside 1 to 7, gives UNDEFINED.
        /// </summary>
        public override string ElemName
        {
            get
            {
                switch (choiceID)
                {
                    case _MICROSECONDS:
                        return "microseconds";
                    case _MILLISECONDS:
                        return "milliseconds";
                    case _SECONDS:
                        return "seconds";
                    case _MINUTES:
                        return "minutes";
                    case _HOURS:
                        return "hours";
                    case _SIXTYHOURS:
                        return "sixtyHours";
                    case _YEARS:
                        return "years";
                    default:
                        return "UNDEFINED";
                }
            }
        }

        /// <summary>
        /// Each setter replaces both the identifier and the element, so a later setter discards the
        /// earlier choice. For example, Set_seconds after Set_minutes leaves choiceID 3.
        /// </summary>
        public void Set_microseconds(Uint16 value)
        {
            SetElement(_MICROSECONDS, value);
        }

        public void Set_milliseconds(Uint16 value)
        {
            SetElement(_MILLISECONDS, value);
        }

        public void Set_seconds(Uint16 value)
        {
            SetElement(_SECONDS, value);
        }

        public void Set_minutes(Uint16 value)
        {
            SetElement(_MINUTES, value);
        }

        public void Set_hours(Uint16 value)
        {
            SetElement(_HOURS, value);
        }

        public void Set_sixtyHours(Uint16 value)
        {
            SetElement(_SIXTYHOURS, value);
        }

        public void Set_years(Uint16 value)
        {
            SetElement(_YEARS, value);
        }

        // Decode the ASN.1 for this type
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            // Forced on every call, so this type decodes canonically even when the caller passed a
            // buffer in another mode.
            buffer.SetCanonicalMode(true);
            Asn1Tag tag = new Asn1Tag();
            // The tag comes first on the wire and alone decides which alternative's bytes follow.
            buffer.DecodeTag(tag);
            // Tag n maps to identifier n plus one: tag 0 gives _MICROSECONDS (1), tag 2 gives
            // _SECONDS (3) and tag 6 gives _YEARS (7).
            if (tag.Equals(TagClassContext, TagFormPrimitive, 0))
            {
                //read element
                Uint16 v0 = new Uint16();
                v0.Decode(buffer);
                // SetElement sets choiceID and element together, so ElemName, Encode and Print all
                // see what was just read.
                SetElement(_MICROSECONDS, v0);

            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 1))
            {
                //read element
                Uint16 v1 = new Uint16();
                v1.Decode(buffer);
                SetElement(_MILLISECONDS, v1);

            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 2))
            {
                //read element
                Uint16 v2 = new Uint16();
                v2.Decode(buffer);
                SetElement(_SECONDS, v2);

            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 3))
            {
                //read element
                Uint16 v3 = new Uint16();
                v3.Decode(buffer);
                SetElement(_MINUTES, v3);

            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 4))
            {
                //read element
                Uint16 v4 = new Uint16();
                v4.Decode(buffer);
                SetElement(_HOURS, v4);

            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 5))
            {
                //read element
                Uint16 v5 = new Uint16();
                v5.Decode(buffer);
                SetElement(_SIXTYHOURS, v5);

            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 6))
            {
                //read element
                Uint16 v6 = new Uint16();
                v6.Decode(buffer);
                SetElement(_YEARS, v6);

            }
            else
            {
                // Any tag outside context 0 to 6, or with another class, stops decoding with the
                // tag in the message, and the choice keeps whatever it held before.
                throw new Asn1Exception("unexpected elem: " + tag);
            }
        }
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            // Set here as well, so the bytes written match what Decode accepts.
            buffer.SetCanonicalMode(true);


            // Writes the context tag for the current choice and then the Uint16's own encoding.
            // For example, _HOURS (5) writes tag 4 followed by the value.
            switch (choiceID)
            {
                case _MICROSECONDS:
                    buffer.EncodeTag(TagClassContext, 0);
                    ((Uint16)element).Encode(buffer);
                    break;
                case _MILLISECONDS:
                    buffer.EncodeTag(TagClassContext, 1);
                    ((Uint16)element).Encode(buffer);
                    break;
                case _SECONDS:
                    buffer.EncodeTag(TagClassContext, 2);
                    ((Uint16)element).Encode(buffer);
                    break;
                case _MINUTES:
                    buffer.EncodeTag(TagClassContext, 3);
                    ((Uint16)element).Encode(buffer);
                    break;
                case _HOURS:
                    buffer.EncodeTag(TagClassContext, 4);
                    ((Uint16)element).Encode(buffer);
                    break;
                case _SIXTYHOURS:
                    buffer.EncodeTag(TagClassContext, 5);
                    ((Uint16)element).Encode(buffer);
                    break;
                case _YEARS:
                    buffer.EncodeTag(TagClassContext, 6);
                    ((Uint16)element).Encode(buffer);
                    break;
                // Covers choiceID 0 from the default constructor: nothing is written and
                // Asn1InvalidChoiceOptionException is thrown.
                default:
                    throw new Asn1InvalidChoiceOptionException();
            }
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, the chosen element one level deeper
        /// under its ElemName, then the closing brace. With no element set, only the two brace
        /// lines appear.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (element != null)
            {
                element.Print(_out, ElemName, _level + 1);
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    //Type modeled by class DOT2Elevation
    public class DOT2Elevation : ElevInt
    {
        /// <summary>
        /// Adds only a type name and the static setup; value storage and its OER encoding come
        /// entirely from ElevInt.
        /// </summary>
        public string AsnTypeName
        {
            get
            {
                return "DOT2Elevation";
            }
        }

        /// <summary>
        /// Same one-time setup as the other types, so this type works even when it is the first one
        /// touched.
        /// </summary>
        static DOT2Elevation()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // default constructor: sets value to 0
        public DOT2Elevation()
        {
        }

        // constructor that sets the value to a value
        public DOT2Elevation(long value_)
            : base(value_)
        {
        }
    }

    //Type modeled by class DOT2Latitude
    public class DOT2Latitude : NinetyDegreeInt
    {
        /// <summary>
        /// Adds only a type name and the static setup; everything else is inherited from
        /// NinetyDegreeInt.
        /// </summary>
        public string AsnTypeName
        {
            get
            {
                return "DOT2Latitude";
            }
        }

        static DOT2Latitude()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // default constructor: sets value to 0
        public DOT2Latitude()
        {
        }

        // constructor that sets the value to a value
        public DOT2Latitude(long value_)
            : base(value_)
        {
        }
    }

    //Type modeled by class DOT2Longitude
    public class DOT2Longitude : OneEightyDegreeInt
    {
        /// <summary>
        /// Adds only a type name and the static setup; everything else is inherited from
        /// OneEightyDegreeInt.
        /// </summary>
        public string AsnTypeName
        {
            get
            {
                return "DOT2Longitude";
            }
        }

        static DOT2Longitude()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // default constructor: sets value to 0
        public DOT2Longitude()
        {
        }

        // constructor that sets the value to a value
        public DOT2Longitude(long value_)
            : base(value_)
        {
        }
    }

    //Type modeled by class DOT2ThreeDLocation
    public class DOT2ThreeDLocation : Asn1Seq
    {
        /// <summary>
        /// Public fields that may be null. The default constructor and Init clear them, and Print
        /// skips null ones, but Encode requires all three to be set.
        /// </summary>
        public DOT2Latitude latitude;
        public DOT2Longitude longitude;
        public DOT2Elevation elevation;

        public string AsnTypeName
        {
            get
            {
                return "DOT2ThreeDLocation";
            }
        }

        /// <summary>
        /// Same one-time setup as every other type here.
        /// </summary>
        static DOT2ThreeDLocation()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // default constructor: sets all elements to null
        public DOT2ThreeDLocation() { Init(); }

        // constructor to set the element values
        public DOT2ThreeDLocation(
                DOT2Latitude latitude_,
                DOT2Longitude longitude_,
                DOT2Elevation elevation_)
        {
            // Keeps the given objects as they are, null included; nothing is checked until Encode
            // runs.
            latitude = latitude_;
            longitude = longitude_;
            elevation = elevation_;
        }

        // constructor to set required element values
        // or any element value that is defined as a primitive type in ASN.1
        public DOT2ThreeDLocation(
                long latitude_,
                long longitude_,
                long elevation_)
        {
            // Wraps the raw integers in the DOT2 wrapper types; this constructor adds no range
            // check of its own.
            latitude = new DOT2Latitude(latitude_);
            longitude = new DOT2Longitude(longitude_);
            elevation = new DOT2Elevation(elevation_);
        }

        // initialization method to set each element to its default value
        // or if no default than make it null
        // this method does not handle recursion so if member object has
        // to be initialized to have a default, initialize must be called
        // for that member also
        public void Init()
        {
            // Nothing here creates default instances, so the fields stay null until a caller
            // assigns them or Decode fills them.
            latitude = null;
            longitude = null;
            elevation = null;
        }

        /// <summary>
        /// Fixed count that matches the indexes 0 to 2 accepted by GetElementValue and
        /// GetElementName.
        /// </summary>
        public override int GetElementCount()
        {
            return 3;
        }

        public override Object GetElementValue(int index)
        {
            // Index order is the wire order: latitude, longitude, elevation. Any other index gives
            // null rather than throwing.
            switch (index)
            {
                case 0:
                    return latitude;
                case 1:
                    return longitude;
                case 2:
                    return elevation;
                default:
                    return null;
            }
        }

        public override String GetElementName(int index)
        {
            // The names match the labels Print uses, so walkers that go by index and the text dump
            // show the same field names.
            switch (index)
            {
                case 0:
                    return "latitude";
                case 1:
                    return "longitude";
                case 2:
                    return "elevation";
                default:
                    return null;
            }
        }


        // Decode the ASN.1 for this type
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Clears earlier values first, so if longitude fails to decode, elevation is left null
            // instead of keeping a value from a previous decode.
            Init(); //start out with every element set to a default value initially            
            // All three fields are required, so they are read back to back with no presence bits.
            // This order must match Encode.
            latitude = new DOT2Latitude();
            latitude.Decode(buffer);
            longitude = new DOT2Longitude();
            longitude.Decode(buffer);
            elevation = new DOT2Elevation();
            elevation.Decode(buffer);
        }
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            // Writes the fields in the order Decode reads them. Each must be non-null here, unlike
            // Print, which skips null fields.
            buffer.SetCanonicalMode(true);
            latitude.Encode(buffer);
            longitude.Encode(buffer);
            elevation.Encode(buffer);
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // For Print(out, "pos", 0), the output is "pos {", each non-null field at level 1
            // under its ASN.1 name, then "}" at level 0.
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (latitude != null)
            {
                latitude.Print(_out, "latitude", _level + 1);
            }
            if (longitude != null)
            {
                longitude.Print(_out, "longitude", _level + 1);
            }
            if (elevation != null)
            {
                elevation.Print(_out, "elevation", _level + 1);
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    //Type modeled by class DOT2TwoDLocation
    public class DOT2TwoDLocation : Asn1Seq
    {
        /// <summary>
        /// Same rules as the three-dimensional form without elevation: the fields may be null until
        /// set, but Encode needs both.
        /// </summary>
        public DOT2Latitude latitude;
        public DOT2Longitude longitude;

        public string AsnTypeName
        {
            get
            {
                return "DOT2TwoDLocation";
            }
        }

        /// <summary>
        /// Same one-time setup as every other type here.
        /// </summary>
        static DOT2TwoDLocation()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // default constructor: sets all elements to null
        public DOT2TwoDLocation() { Init(); }

        // constructor to set the element values
        public DOT2TwoDLocation(
                DOT2Latitude latitude_,
                DOT2Longitude longitude_)
        {
            latitude = latitude_;
            longitude = longitude_;
        }

        // constructor to set required element values
        // or any element value that is defined as a primitive type in ASN.1
        public DOT2TwoDLocation(
                long latitude_,
                long longitude_)
        {
            // Wraps the raw integers in the DOT2 wrapper types without any check of its own.
            latitude = new DOT2Latitude(latitude_);
            longitude = new DOT2Longitude(longitude_);
        }

        // initialization method to set each element to its default value
        // or if no default than make it null
        // this method does not handle recursion so if member object has
        // to be initialized to have a default, initialize must be called
        // for that member also
        public void Init()
        {
            // Leaves both fields null; Decode or a constructor must fill them before Encode.
            latitude = null;
            longitude = null;
        }

        /// <summary>
        /// Fixed count that matches the indexes 0 and 1 accepted by the two lookups below.
        /// </summary>
        public override int GetElementCount()
        {
            return 2;
        }

        public override Object GetElementValue(int index)
        {
            // Index 0 is latitude and 1 is longitude, in wire order; any other index gives null.
            switch (index)
            {
                case 0:
                    return latitude;
                case 1:
                    return longitude;
                default:
                    return null;
            }
        }

        public override String GetElementName(int index)
        {
            switch (index)
            {
                case 0:
                    return "latitude";
                case 1:
                    return "longitude";
                default:
                    return null;
            }
        }


        // Decode the ASN.1 for this type
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Clears earlier values so that a failed longitude decode leaves longitude null rather
            // than stale.
            Init(); //start out with every element set to a default value initially            
            // Latitude then longitude, with no presence bits between them; the order must match
            // Encode.
            latitude = new DOT2Latitude();
            latitude.Decode(buffer);
            longitude = new DOT2Longitude();
            longitude.Decode(buffer);
        }
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            // Both fields must be set; they are written in the order Decode reads them.
            buffer.SetCanonicalMode(true);
            latitude.Encode(buffer);
            longitude.Encode(buffer);
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // Prints each non-null field one level deeper, between the name line and the closing
            // brace.
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (latitude != null)
            {
                latitude.Print(_out, "latitude", _level + 1);
            }
            if (longitude != null)
            {
                longitude.Print(_out, "longitude", _level + 1);
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    //Type modeled by class EccP256CurvePoint
    public class EccP256CurvePoint : Asn1Choice
    {
        /// <summary>
        /// Identifiers 1 to 5 in declared order. As in DOT2Duration, each wire tag number is the
        /// identifier minus one, so _UNCOMPRESSED (5) uses tag 4.
        /// </summary>
        public const byte _X_ONLY = 1;
        public const byte _FILL = 2;
        public const byte _COMPRESSED_Y_0 = 3;
        public const byte _COMPRESSED_Y_1 = 4;
        public const byte _UNCOMPRESSED = 5;

        private const short TagClassContext = 128;
        private const short TagFormPrimitive = 0;

        public string AsnTypeName
        {
            get
            {
                return "EccP256CurvePoint";
            }
        }

        /// <summary>
        /// Same one-time setup as every other type here.
        /// </summary>
        static EccP256CurvePoint()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // Default constructor: sets element choiceID to 0
        // Set specific element choice to non-zero value to mark it present
        public EccP256CurvePoint()
        {
        }

        // constructor that sets the choiceID and element to a value
        public EccP256CurvePoint(byte choiceId_, Asn1Type element_)
        {
            SetElement(choiceId_, element_);
        }


        public override string ElemName
        {
            get
            {
                // Labels come from the choice identifier; 0 or an unknown value prints as
                // UNDEFINED.
                switch (choiceID)
                {
                    case _X_ONLY:
                        return "x_only";
                    case _FILL:
                        return "fill";
                    case _COMPRESSED_Y_0:
                        return "compressed_y_0";
                    case _COMPRESSED_Y_1:
                        return "compressed_y_1";
                    case _UNCOMPRESSED:
                        return "uncompressed";
                    default:
                        return "UNDEFINED";
                }
            }
        }

        /// <summary>
        /// No length check here. A value that is not 32 bytes is accepted and only rejected when
        /// Encode runs.
        /// </summary>
        public void Set_x_only(Asn1OctetString value)
        {
            SetElement(_X_ONLY, value);
        }

        public void Set_fill()
        {
            // The fill alternative carries no data, so the shared Asn1Null.NULL_VALUE is stored
            // instead of a new object.
            SetElement(_FILL, Asn1Null.NULL_VALUE);
        }

        public void Set_compressed_y_0(Asn1OctetString value)
        {
            SetElement(_COMPRESSED_Y_0, value);
        }

        public void Set_compressed_y_1(Asn1OctetString value)
        {
            SetElement(_COMPRESSED_Y_1, value);
        }

        /// <summary>
        /// Both coordinates travel inside this single sequence element.
        /// </summary>
        public void Set_uncompressed(EccP256CurvePoint_uncompressed value)
        {
            SetElement(_UNCOMPRESSED, value);
        }

        // Decode the ASN.1 for this type
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            Asn1Tag tag = new Asn1Tag();
            buffer.DecodeTag(tag);
            // Context tag 0 selects x_only; tags 0 to 4 map to identifiers 1 to 5.
            if (tag.Equals(TagClassContext, TagFormPrimitive, 0))
            {
                //read element                     
                Asn1OctetString v7 = new Asn1OctetString();
                // The octet string has a fixed size, so its content is read with the size 32 given
                // here rather than a length taken from the buffer.
                v7.DecodeContent(buffer, 32);
                // Enforces the 32-byte size: a mismatch throws Asn1ConsVioException with the field
                // name and actual length, and the choice keeps its earlier value.
                if (v7.Length != 32)
                {
                    throw new Asn1ConsVioException("x_only.Length", v7.Length);
                }
                SetElement(_X_ONLY, v7);
            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 1))
            {
                //read element                     
                Asn1Null v8 = new Asn1Null();
                // No content follows for fill; the tag alone identifies this alternative.
                v8.Decode(buffer);
                SetElement(_FILL, v8);
            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 2))
            {
                //read element                     
                Asn1OctetString v9 = new Asn1OctetString();
                // Same fixed 32-byte read and check as x_only. The compressed forms differ only in
                // their tag, 2 or 3, and that tag is the only thing telling them apart.
                v9.DecodeContent(buffer, 32);
                if (v9.Length != 32)
                {
                    throw new Asn1ConsVioException("compressed_y_0.Length", v9.Length);
                }
                SetElement(_COMPRESSED_Y_0, v9);
            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 3))
            {
                //read element                     
                Asn1OctetString v10 = new Asn1OctetString();
                // Tag 3 gives compressed_y_1, with the same 32-byte rule.
                v10.DecodeContent(buffer, 32);
                if (v10.Length != 32)
                {
                    throw new Asn1ConsVioException("compressed_y_1.Length", v10.Length);
                }
                SetElement(_COMPRESSED_Y_1, v10);
            }
            else if (tag.Equals(TagClassContext, TagFormPrimitive, 4))
            {
                //read element                     
                EccP256CurvePoint_uncompressed v11 = new EccP256CurvePoint_uncompressed();
                // The sequence reads x and then y, 32 bytes each, so 64 content bytes follow this
                // tag.
                v11.Decode(buffer);
                SetElement(_UNCOMPRESSED, v11);
            }
            else
            {
                // Tags above context 4, or with another class, end decoding with the tag in the
                // message.
                throw new Asn1Exception("unexpected elem: " + tag);
            }
        }
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);


            switch (choiceID)
            {
                case _X_ONLY:
                    // The tag is written before the length check, so when the check throws, the
                    // buffer already holds the tag bytes.
                    buffer.EncodeTag(TagClassContext, 0);
                    // Checked here because the setters and constructors do not check.
                    // EncodeContent writes the bytes with no length prefix, matching the
                    // fixed-size DecodeContent read.
                    if (((Asn1OctetString)element).Length != 32)
                    {
                        throw new Asn1ConsVioException("((Asn1OctetString)element).Length", ((Asn1OctetString)element).Length);
                    }
                    ((Asn1OctetString)element).EncodeContent(buffer);

                    break;
                case _FILL:
                    // Only tag 1 matters for fill; the null value adds no content bytes in OER.
                    buffer.EncodeTag(TagClassContext, 1);
                    ((Asn1Null)element).Encode(buffer);
                    break;
                case _COMPRESSED_Y_0:
                    buffer.EncodeTag(TagClassContext, 2);
                    // Same 32-byte rule as x_only, applied after tag 2 has been written.
                    if (((Asn1OctetString)element).Length != 32)
                    {
                        throw new Asn1ConsVioException("((Asn1OctetString)element).Length", ((Asn1OctetString)element).Length);
                    }
                    ((Asn1OctetString)element).EncodeContent(buffer);

                    break;
                case _COMPRESSED_Y_1:
                    buffer.EncodeTag(TagClassContext, 3);
                    // Same 32-byte rule, applied after tag 3 has been written.
                    if (((Asn1OctetString)element).Length != 32)
                    {
                        throw new Asn1ConsVioException("((Asn1OctetString)element).Length", ((Asn1OctetString)element).Length);
                    }
                    ((Asn1OctetString)element).EncodeContent(buffer);

                    break;
                case _UNCOMPRESSED:
                    // Tag 4 is followed by x and y, which are checked inside the sequence's own
                    // Encode.
                    buffer.EncodeTag(TagClassContext, 4);
                    ((EccP256CurvePoint_uncompressed)element).Encode(buffer);
                    break;
                default:
                    // Reached when no alternative was ever chosen, that is, choiceID 0.
                    throw new Asn1InvalidChoiceOptionException();
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // The child is labelled with ElemName. For example, with compressed_y_0 chosen, the 32
            // bytes print under compressed_y_0.
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (element != null)
            {
                element.Print(_out, ElemName, _level + 1);
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    //Type modeled by class EccP256CurvePoint_uncompressed
    public class EccP256CurvePoint_uncompressed : Asn1Seq
    {
        /// <summary>
        /// Both coordinates must be exactly 32 bytes on encode and decode. Either may be null after
        /// Init, which Print tolerates and Encode does not.
        /// </summary>
        public Asn1OctetString x;
        public Asn1OctetString y;

        public string AsnTypeName
        {
            get
            {
                // Returns the generic SEQUENCE rather than a name of its own, unlike the other
                // types here.
                return "SEQUENCE";
            }
        }

        static EccP256CurvePoint_uncompressed()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // default constructor: sets all elements to null
        public EccP256CurvePoint_uncompressed() { Init(); }

        // constructor to set the element values
        public EccP256CurvePoint_uncompressed(
                Asn1OctetString x_,
                Asn1OctetString y_)
        {
            x = x_;
            y = y_;
        }

        // constructor to set required element values
        // or any element value that is defined as a primitive type in ASN.1
        public EccP256CurvePoint_uncompressed(
                byte[] x_,
                byte[] y_)
        {
            // Wraps the arrays in Asn1OctetString without any length check; a wrong length
            // surfaces only in Encode.
            x = new Asn1OctetString(x_);
            y = new Asn1OctetString(y_);
        }

        // initialization method to set each element to its default value
        // or if no default than make it null
        // this method does not handle recursion so if member object has
        // to be initialized to have a default, initialize must be called
        // for that member also
        public void Init()
        {
            // Both coordinates start null; Decode or a constructor must set them before Encode.
            x = null;
            y = null;
        }

        public override int GetElementCount()
        {
            return 2;
        }

        public override Object GetElementValue(int index)
        {
            // Index 0 is x and 1 is y, in wire order; any other index gives null.
            switch (index)
            {
                case 0:
                    return x;
                case 1:
                    return y;
                default:
                    return null;
            }
        }

        public override String GetElementName(int index)
        {
            switch (index)
            {
                case 0:
                    return "x";
                case 1:
                    return "y";
                default:
                    return null;
            }
        }


        // Decode the ASN.1 for this type
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Clears old values, so if x fails its check, y stays null instead of stale.
            Init(); //start out with every element set to a default value initially            
            x = new Asn1OctetString();
            // x comes first and y second. Neither has a length prefix, so position alone tells
            // them apart and the order must match Encode.
            x.DecodeContent(buffer, 32);
            if (x.Length != 32)
            {
                throw new Asn1ConsVioException("x.Length", x.Length);
            }
            y = new Asn1OctetString();
            y.DecodeContent(buffer, 32);
            if (y.Length != 32)
            {
                throw new Asn1ConsVioException("y.Length", y.Length);
            }
        }
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // x is checked and written before y is checked, so a wrong-length y throws after x's
            // 32 bytes are already in the buffer.
            if (x.Length != 32)
            {
                throw new Asn1ConsVioException("x.Length", x.Length);
            }
            x.EncodeContent(buffer);
            if (y.Length != 32)
            {
                throw new Asn1ConsVioException("y.Length", y.Length);
            }
            y.EncodeContent(buffer);
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // Prints x and y one level deeper, skipping either one if it is null.
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (x != null)
            {
                x.Print(_out, "x", _level + 1);
            }
            if (y != null)
            {
                y.Print(_out, "y", _level + 1);
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    //Type modeled by class EcdsaP256Signature
    public class EcdsaP256Signature : Asn1Seq
    {
        /// <summary>
        /// r is a full curve-point choice that carries its own tag; s is a bare 32-byte octet
        /// string.
        /// </summary>
        public EccP256CurvePoint r;
        public Asn1OctetString s;

        public string AsnTypeName
        {
            get
            {
                return "EcdsaP256Signature";
            }
        }

        /// <summary>
        /// Same one-time setup as every other type here.
        /// </summary>
        static EcdsaP256Signature()
        {
            Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }
        // default constructor: sets all elements to null
        public EcdsaP256Signature() { Init(); }

        // constructor to set the element values
        public EcdsaP256Signature(
                EccP256CurvePoint r_,
                Asn1OctetString s_)
        {
            r = r_;
            s = s_;
        }

        // constructor to set required element values
        // or any element value that is defined as a primitive type in ASN.1
        public EcdsaP256Signature(
                EccP256CurvePoint r_,
                byte[] s_)
        {
            // Only s is wrapped from bytes, with no length check until Encode; r is stored as
            // given.
            r = r_;
            s = new Asn1OctetString(s_);
        }

        // initialization method to set each element to its default value
        // or if no default than make it null
        // this method does not handle recursion so if member object has
        // to be initialized to have a default, initialize must be called
        // for that member also
        public void Init()
        {
            // Both parts start null; Decode or a constructor must set them before Encode.
            r = null;
            s = null;
        }

        public override int GetElementCount()
        {
            return 2;
        }

        public override Object GetElementValue(int index)
        {
            // Index 0 is r and 1 is s, in wire order; any other index gives null.
            switch (index)
            {
                case 0:
                    return r;
                case 1:
                    return s;
                default:
                    return null;
            }
        }

        public override String GetElementName(int index)
        {
            switch (index)
            {
                case 0:
                    return "r";
                case 1:
                    return "s";
                default:
                    return null;
            }
        }


        // Decode the ASN.1 for this type
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Clears old values, so a failure while decoding r leaves s null instead of stale.
            Init(); //start out with every element set to a default value initially            
            // r is decoded first, tag included, and its alternative sets its length: 32 content
            // bytes for x_only or a compressed form, 64 for uncompressed.
            r = new EccP256CurvePoint();
            r.Decode(buffer);
            s = new Asn1OctetString();
            // s follows r directly and is always 32 bytes, so where it starts depends on r having
            // been decoded correctly.
            s.DecodeContent(buffer, 32);
            if (s.Length != 32)
            {
                throw new Asn1ConsVioException("s.Length", s.Length);
            }
        }
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // r writes its own tag and content, including its own length checks, before s is
            // examined.
            r.Encode(buffer);
            // s is checked only after r has been written, so a wrong-length s throws with r's
            // bytes already in the buffer.
            if (s.Length != 32)
            {
                throw new Asn1ConsVioException("s.Length", s.Length);
            }
            s.EncodeContent(buffer);
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // Prints r as its nested choice and s as an octet string, both one level deeper,
            // skipping either one if it is null.
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (r != null)
            {
                r.Print(_out, "r", _level + 1);
            }
            if (s != null)
            {
                s.Print(_out, "s", _level + 1);
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}

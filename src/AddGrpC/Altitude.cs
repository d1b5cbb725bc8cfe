/*
 * Pairs an altitude value with its confidence as a two-field ASN.1 sequence and encodes or decodes
 * the fields in a fixed order, value first and then confidence. Decode resets both fields with
 * Init, reads an AltitudeValue, then reads the confidence through
 * AltitudeConfidence.DecodeEnumValue and ValueOf, announcing each field to the buffer's event
 * dispatcher. Encode refuses to finish unless both fields are set, and the element accessors let
 * generic code walk the two fields by index.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC
{
    /// <remarks>
    /// ASN.1 specification for ASN1C:
    /// <pre>
    /// Altitude ::= SEQUENCE {
    ///     value           AltitudeValue,
    ///     confidence      AltitudeConfidence }
    /// </pre>
    /// </remarks>
    public class Altitude : Asn1Seq
    {
        /// <summary>
        /// Both fields are required by Encode; they are null after the parameterless constructor or
        /// Init until assigned.
        /// </summary>
        public AltitudeValue value_;
        public AltitudeConfidence confidence;

        static Altitude()
        {
            Asn1Type._SetKey2(_AddGrpCValues._rtkey);
            Asn1Type._SetLicLocation( _AddGrpCValues._licLocation );
        }

        public string AsnTypeName { get { return "Altitude"; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public Altitude()
        {
            Init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Altitude ( AltitudeValue value__, AltitudeConfidence confidence_)
        {
            this.value_ = value__;
            this.confidence = confidence_;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Altitude (long value__, AltitudeConfidence confidence_)
        {
            // Wraps the raw number in a new AltitudeValue; no range check happens in this
            // constructor, only the bounds passed later by AltitudeValue.Encode apply.
            this.value_ = new AltitudeValue(value__);
            this.confidence = confidence_;
        }

        public void Init()
        {
            value_ = null;
            confidence = null;
        }

        public override int GetElementCount()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 is value_, 1 is confidence and anything else gives null; this must stay in step
        /// with GetElementName and GetElementCount.
        /// </summary>
        public override object GetElementValue(int index)
        {
            switch(index)
            {
            case 0:
                return value_;
            case 1:
                return confidence;
            default:
                return null;
            }
        }

        public override String GetElementName(int index)
        {
            switch(index)
            {
            case 0:
                return "value";
            case 1:
                return "confidence";
            default:
                return null;
            }
        }

        /// <summary>
        /// If the confidence read throws, value_ keeps the altitude already decoded while
        /// confidence stays null from Init.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();

            buffer.Context.EventDispatcher.StartElement("value_", -1);
            value_ = new AltitudeValue();
            value_.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("value_", -1);

            buffer.Context.EventDispatcher.StartElement("confidence", -1);
            int confidenceValue = AltitudeConfidence.DecodeEnumValue(buffer);
            confidence = AltitudeConfidence.ValueOf(confidenceValue);
            buffer.Context.EventDispatcher.EndElement("confidence", -1);
        }

        /// <summary>
        /// Checks value_ first, so with both fields null the exception names value_; if only
        /// confidence is null, value_ has already been written to the buffer when the exception is
        /// thrown.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            if (value_ != null)
            {
                buffer.Context.EventDispatcher.StartElement("value_", -1);
                value_.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("value_", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("value_");
            }

            if (confidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("confidence", -1);
                confidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("confidence", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("confidence");
            }
        }

        /// <summary>
        /// Skips null fields instead of throwing, so a partly filled object can still be printed.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (value_ != null) value_.Print(_out, "value_", _level+1);
            if (confidence != null) confidence.Print(_out, "confidence", _level+1);
            Indent(_out, _level); _out.WriteLine("}");
        }

    } // end of class Altitude
}

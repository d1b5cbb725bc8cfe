/*
 * Reads, writes and prints one advisory speed record, made of a mandatory type, five optional
 * fields and room for unknown extension additions. On the wire the record starts with an extension
 * bit and one presence bit per optional field, in the order speed, confidence, distance, class_,
 * regional. After that comes type, followed by each optional field that is present, in the same
 * order. When the extension bit is set, a final block holds a slot count, one bit per slot and the
 * contents of the slots that are present. Decode and Encode must walk these parts in exactly the
 * same order.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    public class AdvisorySpeed : Asn1Seq
    {
        // Element Declarations

        public AdvisorySpeedType type;
        public SpeedAdvice speed;
        public SpeedConfidence confidence;
        public ZoneLength distance;
        public RestrictionClassID class_;
        public AdvisorySpeed_regional regional;
        /// <summary>
        /// Holds extension additions this code has no fields for. Each one is kept by slot index
        /// and written back out unchanged by Encode.
        /// </summary>
        public Asn1OpenExt extElem1;

        public String AsnTypeName
        {
            get { return "AdvisorySpeed"; }
        }

        // Static Constructor

        static AdvisorySpeed()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Leaves every field null, so type must be set before Encode will succeed.
        /// </summary>
        public AdvisorySpeed()
        {
            Init();
        }

        // Constructor with all root elements

        public AdvisorySpeed(AdvisorySpeedType type_, SpeedAdvice speed_, SpeedConfidence confidence_, ZoneLength distance_, RestrictionClassID class__, AdvisorySpeed_regional regional_)
        {
            type = type_;
            speed = speed_;
            confidence = confidence_;
            distance = distance_;
            class_ = class__;
            regional = regional_;
        }


        // Constructor with mandatory elements only
        public AdvisorySpeed(AdvisorySpeedType type_)
        {
            // The optional fields stay null here, so they are encoded as absent, with presence
            // bits of 0.
            type = type_;
        }


        // Constructor from primitive values
        public AdvisorySpeed(AdvisorySpeedType type_, long speed_, SpeedConfidence confidence_, long distance_, long class__, AdvisorySpeed_regional regional_)
        {
            // Wraps the raw numbers for speed, distance and class_ in their element types, and
            // takes confidence and regional as they are given.
            type = type_;
            speed = new SpeedAdvice (speed_);
            confidence = confidence_;
            distance = new ZoneLength (distance_);
            class_ = new RestrictionClassID (class__);
            regional = regional_;
        }


        // Init function
        public void Init()
        {
            // Also clears extElem1, so decoding a record with no extension bit leaves no additions
            // from an earlier record.
            type = null;	// mandatory element
            speed = null;	// optional element
            confidence = null;	// optional element
            distance = null;	// optional element
            class_ = null;	// optional element
            regional = null;	// optional element
            extElem1 = null;
        }

        /// <summary>
        /// Counts the extension slot as a seventh element, at index 6.
        /// </summary>
        public override int GetElementCount() { return 7; }

        public override Object GetElementValue(int index)
        {
            switch (index) {
                case 0: return (type);
                case 1: return (speed);
                case 2: return (confidence);
                case 3: return (distance);
                case 4: return (class_);
                case 5: return (regional);
                case 6: return (extElem1);
            }
            return null;
        }

        public override String GetElementName(int index)
        {
            switch (index) {
                case 0: return ("type");
                case 1: return ("speed");
                case 2: return ("confidence");
                case 3: return ("distance");
                case 4: return ("class");
                case 5: return ("regional");
                // The extension slot has no schema name, so its name is null.
                case 6: return (null);
            }
            return null;
        }

        // Decode function
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Clears all fields first, so a field that is absent in this record cannot keep a
            // value from a previous decode.
            Init();



            // Read extension bit
            bool extbit = buffer.DecodeBit("extbit");

            // Decode presence and default bits
            bool speedPresent = buffer.DecodeBit("speedPresent");
            // Together with the extension bit and the speed bit read just above, these bits form
            // the preamble. For example, the bits 0 1 0 1 0 0 mean no extensions, with speed and
            // distance present and confidence, class_ and regional absent.
            bool confidencePresent = buffer.DecodeBit("confidencePresent");
            bool distancePresent = buffer.DecodeBit("distancePresent");
            bool class_Present = buffer.DecodeBit("class_Present");
            bool regionalPresent = buffer.DecodeBit("regionalPresent");

            // type has no presence bit, so it is always read immediately after the preamble. Each
            // optional field after it is read only if its presence bit was set.
            buffer.Context.EventDispatcher.StartElement("type", -1);
            int _type;
            _type = AdvisorySpeedType.DecodeEnumValue(buffer);
            type = AdvisorySpeedType.ValueOf (_type);
          buffer.Context.EventDispatcher.EndElement("type", -1);

            if (speedPresent) {
                buffer.Context.EventDispatcher.StartElement("speed", -1);
                speed = new SpeedAdvice ();
                speed.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("speed", -1);
            }
            else {
                speed = null; 
            }
            if (confidencePresent) {
                buffer.Context.EventDispatcher.StartElement("confidence", -1);
                int _confidence;
                _confidence = SpeedConfidence.DecodeEnumValue(buffer);
                confidence = SpeedConfidence.ValueOf (_confidence);
                buffer.Context.EventDispatcher.EndElement("confidence", -1);
            }
            else {
                confidence = null; 
            }
            if (distancePresent) {
                buffer.Context.EventDispatcher.StartElement("distance", -1);
                distance = new ZoneLength ();
                distance.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("distance", -1);
            }
            else {
                distance = null; 
            }
            if (class_Present) {
                buffer.Context.EventDispatcher.StartElement("class_", -1);
                class_ = new RestrictionClassID ();
                class_.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("class_", -1);
            }
            else {
                class_ = null; 
            }
            if (regionalPresent) {
                buffer.Context.EventDispatcher.StartElement("regional", -1);
                regional = new AdvisorySpeed_regional ();
                regional.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("regional", -1);
            }
            else {
                regional = null; 
            }
            if (extbit) {
              // The extension block is a small length giving the number of slots, then one bit per
              // slot, then the open-type contents of each slot whose bit is 1.
              int _nExtBits = buffer.DecodeSmallLength();
              int _i = 0;
              bool[] _extBits = new bool[_nExtBits];
              while (_i < _nExtBits) {
                _extBits[_i++] = buffer.DecodeBit("unknown");
              }
              _i = 0;
              // This is true whenever the count is positive, so extElem1 is created as soon as any
              // slot is listed, even if every slot bit is 0.
              if (_i < _nExtBits) {
                extElem1 = new Asn1OpenExt ();
                // inum indexes each extension slot
                int inum = 0;
                for (;_i < _nExtBits; _i++) {
                  if (_extBits[_i]) {
                    buffer.Context.EventDispatcher.StartElement("...", -1);
                    extElem1.DecodeOpenType(buffer, true, inum++);
                    buffer.Context.EventDispatcher.EndElement("...", -1);
                  }
                  else {
                    // A slot whose bit is 0 is stored as null at its own index, so later slots
                    // keep their positions. With slot bits 1 0 1, slots 0 and 2 are decoded and
                    // slot 1 is null.
                    extElem1.SetOpenType(null, inum++);
                  }
                }
              }
            } // extbit
        }

        // Encode function
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {



            // See if there are any unknown extensions present
            bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);

            // Encode extension bit
            buffer.EncodeBit(extbit, "extbit");

            // Encode presence and default bits
              buffer.EncodeBit (speed != null, null);
              // These presence bits, together with the speed bit just above, must keep the order
              // Decode reads them in. Each bit uses the same null test that later decides whether
              // the field's content is written, so bit and content always agree.
              buffer.EncodeBit (confidence != null, null);
              buffer.EncodeBit (distance != null, null);
              buffer.EncodeBit (class_ != null, null);
              buffer.EncodeBit (regional != null, null);

	    // A null type throws only after the whole preamble has been written to the buffer.
	    if (type != null) {
            buffer.Context.EventDispatcher.StartElement("type", -1);
            type.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("type", -1);
            }
	    else {
	      throw new Asn1MissingRequiredException("type");
	    }
            // Optional fields are written in the preamble's order, and a null field writes nothing
            // at all.
            if (speed != null) {
                buffer.Context.EventDispatcher.StartElement("speed", -1);
                speed.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("speed", -1);
            }


            if (confidence != null) {
                buffer.Context.EventDispatcher.StartElement("confidence", -1);
                confidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("confidence", -1);
            }


            if (distance != null) {
                buffer.Context.EventDispatcher.StartElement("distance", -1);
                distance.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("distance", -1);
            }


            if (class_ != null) {
                buffer.Context.EventDispatcher.StartElement("class_", -1);
                class_.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("class_", -1);
            }


            if (regional != null) {
                buffer.Context.EventDispatcher.StartElement("regional", -1);
                regional.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("regional", -1);
            }


           // The extension bit was set only when extElem1 holds at least one slot. This block
           // therefore writes the slot count, then the slot bits, then the slot contents,
           // mirroring what Decode reads after regional.
           if (extbit) {
              int nExtBits = 0; 
              if (extElem1 != null) {
                nExtBits += extElem1.mValue.Count;
              }
              buffer.EncodeSmallLength(nExtBits);
              if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.EncodeExtBits(buffer);
              }
              if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.Encode(buffer);
              }
           }
        }

        // Print function
        public override void Print (TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (type != null) {
                type.Print (_out, "type", _level+1);
            }
            if (speed != null) {
                speed.Print (_out, "speed", _level+1);
            }
            if (confidence != null) {
                confidence.Print (_out, "confidence", _level+1);
            }
            if (distance != null) {
                distance.Print (_out, "distance", _level+1);
            }
            if (class_ != null) {
                class_.Print (_out, "class_", _level+1);
            }
            if (regional != null) {
                regional.Print (_out, "regional", _level+1);
            }
            // Appends the extension's type name in parentheses when it has one. For example, a
            // type name X prints as extElem1 (X), and an empty or null name prints as plain
            // extElem1.
            if (extElem1 != null) {
              String t = extElem1.AsnTypeName;
              if (t != null && !t.Equals("")) {
                t = " (" + t + ")";
              }
              else {
                t = "";
              }
              extElem1.Print(_out, "extElem1" + t, _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // AdvisorySpeed


} // DSRC 

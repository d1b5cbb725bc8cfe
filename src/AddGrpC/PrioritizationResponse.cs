/*
 * Reads and writes one active prioritization in PER form: an extension bit, the requesting
 * station's ID, the state of its request and the signal group it concerns, followed by any
 * extension additions, which are held in an open-extension container. Decode and Encode walk these
 * in the same fixed order and announce each field to the buffer's event dispatcher. Encode rejects
 * a missing field, while Print writes whichever fields are set as an indented block.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC
{
    public class PrioritizationResponse : Asn1Seq
    {
        public string AsnTypeName
        {
            get
            {
                return "PrioritizationResponse";
            }
        }

        /// <summary>
        /// Runs once before the type is first used and registers the values from _AddGrpCValues
        /// with the runtime.
        /// </summary>
        static PrioritizationResponse()
        {
            Asn1Type._SetKey2(_AddGrpCValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpCValues._licLocation);
        }

        public DSRC.StationID stationID;
        public DSRC.PrioritizationResponseStatus priorState;
        public DSRC.SignalGroupID signalGroup;
        /// <summary>
        /// Holds the extension additions found after the known fields; when it is null or empty,
        /// Encode writes the extension bit as false.
        /// </summary>
        public Asn1OpenExt extElem1;

        public PrioritizationResponse()
        {
            Init();
        }

        /// <summary>
        /// Stores the given objects themselves rather than copies, so later changes to them show
        /// through here; extElem1 stays null.
        /// </summary>
        public PrioritizationResponse(DSRC.StationID stationID_, DSRC.PrioritizationResponseStatus priorState_, DSRC.SignalGroupID signalGroup_)
        {
            stationID = stationID_;
            priorState = priorState_;
            signalGroup = signalGroup_;
        }

        /// <summary>
        /// Wraps the raw station and signal group numbers in new DSRC objects; the state is taken
        /// as is.
        /// </summary>
        public PrioritizationResponse(long stationID_, DSRC.PrioritizationResponseStatus priorState_, long signalGroup_)
        {
            stationID = new DSRC.StationID(stationID_);
            priorState = priorState_;
            signalGroup = new DSRC.SignalGroupID(signalGroup_);
        }

        public void Init()
        {
            stationID = null;
            priorState = null;
            signalGroup = null;
            extElem1 = null;
        }

        /// <summary>
        /// The extension container counts as the last element, which is why GetElementName gives
        /// no name for index 3.
        /// </summary>
        public override int GetElementCount()
        {
            return 4;
        }

        public override Object GetElementValue(System.Int32 index)
        {
            switch (index)
            {
                case 0:
                    return stationID;
                case 1:
                    return priorState;
                case 2:
                    return signalGroup;
                case 3:
                    return extElem1;
                default :
                    return null;
            }
        }

        public override System.String GetElementName(System.Int32 index)
        {
            switch (index)
            {
                case 0:
                    return "stationID";
                case 1:
                    return "priorState";
                case 2:
                    return "signalGroup";
                case 3:
                    return null;
                default :
                    return null;
            }
        }

        public override void Decode(
            Asn1PerDecodeBuffer buffer
            )

        {
            // Clears every field first, so an extension container left by an earlier decode on
            // this instance can't survive when the new message has its extension bit off.
            Init();
            // The extension bit comes before every field, so it has to be read first even though
            // it is only acted on after the signalGroup.
            bool hasExtensions_ = buffer.DecodeBit("extbit");
            buffer.Context.EventDispatcher.StartElement("stationID", -1);
            stationID = new DSRC.StationID();
            stationID.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("stationID", -1);
            buffer.Context.EventDispatcher.StartElement("priorState", -1);
            // The status has no public constructor; its value is read with DecodeEnumValue and
            // turned into the shared instance through ValueOf.
            priorState = DSRC.PrioritizationResponseStatus.ValueOf(DSRC.PrioritizationResponseStatus.DecodeEnumValue(buffer));
            buffer.Context.EventDispatcher.EndElement("priorState", -1);
            buffer.Context.EventDispatcher.StartElement("signalGroup", -1);
            signalGroup = new DSRC.SignalGroupID();
            signalGroup.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("signalGroup", -1);
            if (hasExtensions_)
            {
                // Reads how many extension additions follow, then one presence bit for each
                // addition, all before any addition's contents.
                int count_ = buffer.DecodeSmallLength();
                int i_ = 0;
                long offset_ = buffer.BitOffset;
                bool[] extbits_ = new bool[count_];
                while (i_ < count_)
                {
                    extbits_[i_++] = buffer.DecodeBit("unknown");
                }
                i_ = 0;
                if (i_ < count_)
                {
                    extElem1 = new Asn1OpenExt();
                    int firstOpenType_ = 0;
                    while (i_ < count_)
                    {
                        if (extbits_[i_])
                        {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            // Each present addition is decoded as an open type into the next slot,
                            // and an absent one gets a null slot, so slot numbers keep matching
                            // positions. For example, a count of 3 with bits 1, 0, 1 fills slots 0
                            // and 2 and leaves slot 1 null.
                            extElem1.DecodeOpenType(buffer, true, firstOpenType_++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else
                        {
                            extElem1.SetOpenType(null, firstOpenType_++);
                        }
                        i_++;
                    }
                }
            }
        }

        public override void Encode(
            Asn1PerEncodeBuffer buffer
            )

        {
            // The bit is set only when the container exists and holds at least one entry, so an
            // empty container encodes the same as none.
            bool hasExtensions_ = ((extElem1 != null) && extElem1.mValue.Count != 0);
            buffer.EncodeBit(hasExtensions_, "extbit");
            if (stationID != null)
            {
                buffer.Context.EventDispatcher.StartElement("stationID", -1);
                stationID.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("stationID", -1);
            }
            else
            {
                // This is thrown after the extension bit is already in the buffer, so a failed
                // encode leaves partial output behind.
                throw new Asn1MissingRequiredException("stationID");
            }
            if (priorState != null)
            {
                buffer.Context.EventDispatcher.StartElement("priorState", -1);
                priorState.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("priorState", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("priorState");
            }
            if (signalGroup != null)
            {
                buffer.Context.EventDispatcher.StartElement("signalGroup", -1);
                signalGroup.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("signalGroup", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("signalGroup");
            }
            if (hasExtensions_)
            {
                int count_ = 0;
                if (extElem1 != null)
                {
                    count_ += extElem1.mValue.Count;
                }
                // Writes the count, then the presence bits, then the contents, which is the same
                // order Decode reads them in.
                buffer.EncodeSmallLength(count_);
                if ((extElem1 != null) && extElem1.mValue.Count > 0)
                {
                    extElem1.EncodeExtBits(buffer);
                }
                if ((extElem1 != null) && extElem1.mValue.Count > 0)
                {
                    extElem1.Encode(buffer);
                }
            }
        }

        public override void Print(
            TextWriter _out,
            System.String _varName,
            System.Int32 _level
            )

        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (stationID != null)
            {
                stationID.Print(_out, "stationID", _level + 1);
            }
            if (priorState != null)
            {
                priorState.Print(_out, "priorState", _level + 1);
            }
            if (signalGroup != null)
            {
                signalGroup.Print(_out, "signalGroup", _level + 1);
            }
            if (extElem1 != null)
            {
                // When the container reports a type name, that name is added in parentheses after
                // the label.
                String s_ = extElem1.AsnTypeName;
                if (s_ != null && !s_.Equals(""))
                {
                    s_ = " (" + s_ + ")";
                }
                else
                {
                    s_ = "";
                }
                extElem1.Print(_out, "extElem1" + s_, _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }

}

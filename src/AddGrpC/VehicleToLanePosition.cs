/*
 * Reads and writes one vehicle-to-lane record in PER form. The record is an extension bit, a
 * station ID and a lane ID, followed by any extension additions, which are held in an
 * open-extension container. Decode and Encode walk these in the same fixed order and announce each
 * field to the buffer's event dispatcher, so any change to the order must be made in both methods.
 * Encode rejects a missing station or lane ID, while Print writes whichever fields are set as an
 * indented block. A static constructor hands the shared AddGrpC key and license location to the
 * runtime before the type is first used.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC
{
    public class VehicleToLanePosition : Asn1Seq
    {
        public string AsnTypeName
        {
            get
            {
                return "VehicleToLanePosition";
            }
        }

        /// <summary>
        /// Runs once before the type is first used and registers the values from _AddGrpCValues
        /// with the runtime.
        /// </summary>
        static VehicleToLanePosition()
        {
            Asn1Type._SetKey2(_AddGrpCValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpCValues._licLocation);
        }

        public DSRC.StationID stationID;
        public DSRC.LaneID laneID;
        /// <summary>
        /// Holds the extension additions found after the known fields; when it is null or empty,
        /// Encode writes the extension bit as false.
        /// </summary>
        public Asn1OpenExt extElem1;

        public VehicleToLanePosition()
        {
            Init();
        }

        /// <summary>
        /// Stores the given objects themselves rather than copies, so later changes to them show
        /// through here; extElem1 stays null.
        /// </summary>
        public VehicleToLanePosition(DSRC.StationID stationID_, DSRC.LaneID laneID_)
        {
            stationID = stationID_;
            laneID = laneID_;
        }

        /// <summary>
        /// Wraps the raw numbers in new DSRC.StationID and DSRC.LaneID objects.
        /// </summary>
        public VehicleToLanePosition(long stationID_, long laneID_)
        {
            stationID = new DSRC.StationID(stationID_);
            laneID = new DSRC.LaneID(laneID_);
        }

        public void Init()
        {
            stationID = null;
            laneID = null;
            extElem1 = null;
        }

        /// <summary>
        /// The extension container counts as the third element, which is why GetElementName gives
        /// no name for index 2.
        /// </summary>
        public override int GetElementCount()
        {
            return 3;
        }

        public override Object GetElementValue(System.Int32 index)
        {
            switch (index)
            {
                case 0:
                    return stationID;
                case 1:
                    return laneID;
                case 2:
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
                    return "laneID";
                case 2:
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
            // it is only acted on after the lane ID.
            bool hasExtensions_ = buffer.DecodeBit("extbit");
            buffer.Context.EventDispatcher.StartElement("stationID", -1);
            stationID = new DSRC.StationID();
            stationID.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("stationID", -1);
            buffer.Context.EventDispatcher.StartElement("laneID", -1);
            laneID = new DSRC.LaneID();
            laneID.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("laneID", -1);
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
            if (laneID != null)
            {
                buffer.Context.EventDispatcher.StartElement("laneID", -1);
                laneID.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("laneID", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("laneID");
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
            if (laneID != null)
            {
                laneID.Print(_out, "laneID", _level + 1);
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

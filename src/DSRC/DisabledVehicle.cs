/*
 * Holds the status of a disabled vehicle: an ITIS code limited to 523..541 (the disabled-vehicle
 * codes) and an optional generic location, followed by any unknown extension additions. The code
 * is packed within those bounds, so it takes five bits.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
public class DisabledVehicle : Asn1Seq {
    public ITIS.ITIScodes         statusDetails;
    public ITIS.GenericLocations  locationDetails;  // OPTIONAL

    // Extension additions this type does not know, kept as open types; null when none came.
    public Asn1OpenExt            extElem1;

    static DisabledVehicle()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public DisabledVehicle () {
        Init ();
    }

    public DisabledVehicle
    (ITIS.ITIScodes statusDetails_, 
    ITIS.GenericLocations locationDetails_)
    {
        statusDetails=statusDetails_;
        locationDetails=locationDetails_;
    }
    public DisabledVehicle
    (ITIS.ITIScodes statusDetails_)
    {
        statusDetails=statusDetails_;
    }

    public string AsnTypeName {
        get {return "DisabledVehicle"; }
    }

    public void Init ()
    {
        statusDetails= null;
        locationDetails= null;
        extElem1= null;
    }

    public override int GetElementCount ()
    { return 3; }

    public override Object GetElementValue (int index)
    {
      switch (index)
      {
        case 0: return statusDetails;
        case 1: return locationDetails;
        case 2: return extElem1;
      }
      return null;
    }

    public override string GetElementName (int index)
    {
      switch (index)
      {
        case 0: return "statusDetails";
        case 1: return "locationDetails";
      }
      return null;
    }

    // Init runs first, so an object decoded again keeps nothing from an earlier decode.
    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        Init ();

        bool extbit = buffer.DecodeBit ("extbit");
        bool locationDetailsPresent = buffer.DecodeBit ("locationDetailsPresent");

        buffer.Context.EventDispatcher.StartElement ("statusDetails", -1);
        statusDetails = new ITIS.ITIScodes();
        statusDetails.Decode (buffer, 523, 541);
        buffer.Context.EventDispatcher.EndElement ("statusDetails", -1);
        if (locationDetailsPresent) {
            buffer.Context.EventDispatcher.StartElement ("locationDetails", -1);
            locationDetails = ITIS.GenericLocations.ValueOf (ITIS.GenericLocations.DecodeEnumValue (buffer));
            buffer.Context.EventDispatcher.EndElement ("locationDetails", -1);
        }
        // The extension block holds a count, then one presence bit per addition, then each present
        // addition as an open type; an absent addition keeps a null slot.
        if (extbit) {
            int mextlen_ = buffer.DecodeSmallLength();
            bool[] mpresent_ = new bool[mextlen_];
            for (int mi_ = 0; mi_ < mextlen_; mi_ ++) mpresent_[mi_] = buffer.DecodeBit("unknown");
            if (mextlen_ > 0) {
                extElem1 = new Asn1OpenExt();
                for (int mi_ = 0; mi_ < mextlen_; mi_ ++) {
                    if (mpresent_[mi_]) {
                        buffer.Context.EventDispatcher.StartElement ("...", -1);
                        extElem1.DecodeOpenType(buffer, true, mi_);
                        buffer.Context.EventDispatcher.EndElement ("...", -1);
                    } else {
                        extElem1.SetOpenType (null, mi_);
                    }
                }
            }
        }
    }

    // An optional field left null is left out: its presence bit is written as 0.
    public override void Encode (Asn1PerEncodeBuffer buffer) {
        bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);

        buffer.EncodeBit (extbit, "extbit");
        buffer.EncodeBit ((locationDetails != null), null);

        if (statusDetails != null) {
            buffer.Context.EventDispatcher.StartElement ("statusDetails", -1);
            statusDetails.Encode (buffer, 523, 541);
            buffer.Context.EventDispatcher.EndElement ("statusDetails", -1);
        } else {
            throw new Asn1MissingRequiredException ("statusDetails");
        }
        if (locationDetails != null) {
            buffer.Context.EventDispatcher.StartElement ("locationDetails", -1);
            locationDetails.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("locationDetails", -1);
        }

        if (extbit) {
            buffer.EncodeSmallLength (extElem1.mValue.Count);
            extElem1.EncodeExtBits (buffer);
            extElem1.Encode (buffer);
        }
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (statusDetails != null) {
            statusDetails.Print (_out, "statusDetails", _level + 1);
        }
        if (locationDetails != null) {
            locationDetails.Print (_out, "locationDetails", _level + 1);
        }
        if (extElem1 != null) {
            String atn_ = extElem1.AsnTypeName;
            atn_ = (atn_ != null && ! atn_.Equals("")) ? " (" + atn_ + ")" : "";
            extElem1.Print (_out, "extElem1" + atn_, _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}

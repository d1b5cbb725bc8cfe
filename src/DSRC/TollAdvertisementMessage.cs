/*
 * Stands for a message with no content. It decodes through the base null type and, having no
 * Encode override, also encodes through it.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TollAdvertisementMessage : Asn1Null {
    public String AsnTypeName { get { return "TollAdvertisementMessage"; } }
    static TollAdvertisementMessage() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public TollAdvertisementMessage() : base() {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        base.Decode(buffer);
    }
} // TollAdvertisementMessage
} // DSRC

/*
 * Wraps a PER boolean, which is one bit on the wire; Decode defers to the base reader, and
 * encoding is inherited unchanged from Asn1Boolean.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class PivotingAllowed : Asn1Boolean
{
static PivotingAllowed()
{
 Asn1Type._SetKey2 (_DSRCValues._rtkey);
 Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Constructor
public PivotingAllowed ()
{
}

public PivotingAllowed (bool value_) : base(value_)
{
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
  base.Decode (buffer);
}

public string AsnTypeName { get { return "PivotingAllowed"; } }

}
}

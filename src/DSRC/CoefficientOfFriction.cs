/*
 * Friction coefficient as a whole number limited to 0 through 50 on decode and encode; its 51
 * possible values pack into a fixed 6-bit field with no length prefix.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class CoefficientOfFriction : Asn1Integer
	{

	  public string AsnTypeName
	  {
	    get {return "CoefficientOfFriction";}
	  }

	  static CoefficientOfFriction()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public CoefficientOfFriction()
	  {
	  }
	  public CoefficientOfFriction(long value_) : base(value_)
	  {
	  }
	  
	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    Decode(buffer, 0L, 50L);
	  }

	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    Encode(buffer, 0L, 50L);
	  }
	}
}

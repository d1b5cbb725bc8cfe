/*
 * Coarse heading held as a whole number from 0 to 240 on decode and encode; its 241 possible
 * values fit a fixed 8-bit field with no length prefix.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class CoarseHeading : Asn1Integer
	{

	  public string AsnTypeName
	  {
	    get {return "CoarseHeading";}
	  }

	  static CoarseHeading()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public CoarseHeading()
	  {
	  }
	  public CoarseHeading(long value_) : base(value_)
	  {
	  }
	  
	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    Decode(buffer, 0L, 240L);
	  }

	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    Encode(buffer, 0L, 240L);
	  }
	}
}

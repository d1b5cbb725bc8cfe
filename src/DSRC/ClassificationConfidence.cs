/*
 * Confidence value kept in the range 0 through 101 on both decode and encode; its 102 possible
 * values pack into a fixed 7-bit field with no length prefix.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class ClassificationConfidence : Asn1Integer
	{

	  public string AsnTypeName
	  {
	    get {return "ClassificationConfidence";}
	  }

	  static ClassificationConfidence()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public ClassificationConfidence()
	  {
	  }
	  public ClassificationConfidence(long value_) : base(value_)
	  {
	  }
	  
	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    Decode(buffer, 0L, 101L);
	  }

	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    Encode(buffer, 0L, 101L);
	  }
	}
}

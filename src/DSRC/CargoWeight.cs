/*
 * Cargo weight as a whole number limited to 0 through 64255 on both decode and encode; its 64256
 * possible values take a fixed 16 bits with no length prefix.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class CargoWeight : Asn1Integer
	{

	  public string AsnTypeName
	  {
	    get {return "CargoWeight";}
	  }

	  static CargoWeight()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public CargoWeight()
	  {
	  }
	  public CargoWeight(long value_) : base(value_)
	  {
	  }
	  
	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    Decode(buffer, 0L, 64255L);
	  }

	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    Encode(buffer, 0L, 64255L);
	  }
	}
}

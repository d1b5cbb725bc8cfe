/*
 * Code word carried as a byte string of 1 to 16 octets, a limit applied both ways. Its 16 possible
 * lengths are packed as a 4-bit count placed before the bytes.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class CodeWord : Asn1OctetString
	{

	  public string AsnTypeName
	  {
	    get {return "CodeWord";}
	  }

	  static CodeWord()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public CodeWord()
	  {
	  }
	  public CodeWord(byte[] data) : base(data)
	  {
	  }
	  public CodeWord(byte[] data, int offset, int nbytes) : base(data, offset, nbytes)
	  {
	  }
	  public CodeWord(string value_) : base(value_)
	  {
	  }
	  
	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    Decode(buffer, 1L, 16L);
	  }

	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    Encode(buffer, 1L, 16L);
	  }
	}
}

/*
 * Pairs a Time32 start with a DOT2Duration in a two-element sequence that has no optional fields,
 * so its OER form is simply start's encoding followed by duration's. The element accessors expose
 * the fields by index 0 and 1 for generic traversal. Print writes a braced, indented tree and
 * skips null fields.
 */
namespace IEEE1609dot2BaseTypes {
using Com.Objsys.Asn1.Runtime;
using System.IO;

/**
 * RTS generated class for ASN.1 type ValidityPeriod
 */
public class ValidityPeriod : Asn1Seq
{
	public Time32       start;
	public DOT2Duration duration;
	static ValidityPeriod()
	{
		_SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
		_SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}

	public ValidityPeriod()
	{
		
		// Both fields start out null, and Encode dereferences them without a null check, so
		// callers must assign them before encoding.
		Init();
	}

	public ValidityPeriod(Time32       start_,
		DOT2Duration duration_)
	{
		
		this.start = start_;
		this.duration = duration_;
	}

	public ValidityPeriod(long start_,
		DOT2Duration duration_)
	{
		
		this.start = new Time32(start_);
		this.duration = duration_;
	}
	public void Init()
	{
		this.start = null;
		this.duration = null;
	}

	public override string AsnTypeName
	{
		get{ return "ValidityPeriod"; }
	}

	public override int GetElementCount()
	{
		return 2;
	}

	public override object GetElementValue(int index)
	{
		switch(index)
		{
		case 0: return start;
		case 1: return duration;
		default: return null;
		}
	}

	public override string GetElementName(int index)
	{
		switch(index)
		{
		case 0: return "start";
		case 1: return "duration";
		default: return null;
		}
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		// Both fields are reset first, so a reused instance keeps no field from an earlier decode.
		Init();
	
		start = new Time32();
		start.Decode(buffer);
	
	
		duration = new DOT2Duration();
		duration.Decode(buffer);
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		start.Encode(buffer);
	
		duration.Encode(buffer);
	
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if(start != null)
		{
			start.Print(_out, "start", _level + 1);
		}

		if(duration != null)
		{
			duration.Print(_out, "duration", _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
} /* ValidityPeriod */

} /* namespace IEEE1609dot2BaseTypes */

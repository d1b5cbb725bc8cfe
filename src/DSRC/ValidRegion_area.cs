/*
 * Holds one of three region shapes (a shape point set, a circle or a region point set) as a choice
 * whose choiceID runs from 1 to 3. Decode reads a zero-based index, stores choiceID as that index
 * plus one, then builds and decodes the matching type; Encode reverses this from choiceID.
 * ElemName turns choiceID into the member name used in events and in Print.
 */
namespace DSRC
{
using Com.Objsys.Asn1.Runtime;



public class ValidRegion_area :  Asn1Choice
{
	/// <summary>
	/// Each id is one more than the index written on the wire.
	/// </summary>
	public const byte _SHAPEPOINTSET = 1;
	public const byte _CIRCLE = 2;
	public const byte _REGIONPOINTSET = 3;

	public string AsnTypeName { get { return "CHOICE"; } }

	static ValidRegion_area ()
	{
		_SetKey2 (_DSRCValues._rtkey);
		_SetLicLocation (_DSRCValues._licLocation);
	}

	public ValidRegion_area () {}

	public ValidRegion_area(byte choiceId_, Asn1Type element_) { SetElement(choiceId_, element_); }

	/// <summary>
	/// Returns UNDEFINED for any id outside 1 to 3, including an instance never set.
	/// </summary>
	public override string ElemName {
		get {
		switch (choiceID) {
			case 1: return "shapePointSet";
			case 2: return "circle";
			case 3: return "regionPointSet";
			default: break;
		}
		return "UNDEFINED"; }
	}

	public void Set_shapePointSet(ShapePointSet value) { SetElement(1, value); }
	public void Set_circle(Circle value) { SetElement(2, value); }
	public void Set_regionPointSet(RegionPointSet value) { SetElement(3, value); }

	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    // The index is read as a constrained whole number with 3 passed as its range. choiceID is
	    // set before StartElement so the event carries the chosen name: for example, index 1 gives
	    // choiceID 2 and the name circle.
	    int idx =  (int)buffer.DecodeConsWholeNumber(3, "index");
	    choiceID = (byte) (idx + 1);
	    buffer.Context.EventDispatcher.StartElement(ElemName, -1);

	    switch (idx)
	    {
	    case 0:
	      ShapePointSet val1 = new ShapePointSet();
	      // The element is stored before its own decode, so if that decode throws, the partly
	      // filled object stays in place.
	      element = val1;
	      val1.Decode(buffer);
	      break;

	    case 1:
	      Circle val2 = new Circle();
	      element = val2;
	      val2.Decode(buffer);
	      break;

	    case 2:
	      RegionPointSet val3 = new RegionPointSet();
	      element = val3;
	      val3.Decode(buffer);
	      break;

	    // An index past 2 matches no member and stops decoding.
	    default:
	      throw new Asn1InvalidChoiceOptionException(buffer, idx);
	    }
	    buffer.Context.EventDispatcher.EndElement(ElemName, -1);
	  }

	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    // choiceID must be set through SetElement or a Set_ method first, and each cast below
	    // assumes the element type matches its id.
	    buffer.EncodeConsWholeNumber(choiceID-1, 3, "index");

	    buffer.Context.EventDispatcher.StartElement(ElemName, -1);
	    switch (choiceID)
	    {
	      case 1: ((ShapePointSet)element).Encode(buffer); break;
	      case 2: ((Circle)element).Encode(buffer); break;
	      case 3: ((RegionPointSet)element).Encode(buffer); break;

	      default: throw new Asn1InvalidChoiceOptionException();
	    }
	    buffer.Context.EventDispatcher.EndElement(ElemName, -1);
	  }

	   public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " {");

	    // The inner block is labelled with the member name rather than _varName, and an unset
	    // choice prints only the braces.
	    if (element != null)
	      element.Print(_out, ElemName, _level+1);

	    Indent(_out, _level);
	    _out.WriteLine("}");
	  }

}
} // End of namespace

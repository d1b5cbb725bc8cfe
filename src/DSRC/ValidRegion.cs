/*
 * Groups a heading slice, an optional extent and a required area choice into one sequence. Decode
 * and Encode walk the members in a fixed order (direction, extent, area) after a single presence
 * bit for extent, and wrap each member in start and end element events on the context's
 * dispatcher. Print writes a braced, indented block and nests each present member one level
 * deeper.
 */
namespace DSRC
{
using System;
using Com.Objsys.Asn1.Runtime;



public class ValidRegion :  Asn1Seq
{
	public HeadingSlice direction = null;
	public Extent extent = null;
	public ValidRegion_area area = null;

	public string AsnTypeName { get { return "ValidRegion"; } }

	static ValidRegion ()
	{
		_SetKey2 (_DSRCValues._rtkey);
		_SetLicLocation (_DSRCValues._licLocation);
	}

	public ValidRegion  () : base () {Init ();}

	public ValidRegion(HeadingSlice direction_, Extent extent_, ValidRegion_area area_)
	{
		direction = direction_;
		extent    = extent_;
		area      = area_;
	}

	/// <summary>
	/// Leaves extent null, which Encode writes as an absent optional member.
	/// </summary>
	public ValidRegion(HeadingSlice direction_, ValidRegion_area area_)
	{
		direction = direction_;
		area      = area_;
	}

	public void Init ()
	{
		direction = null;
		extent    = null;
		area      = null;
	}

	/// <summary>
	/// The count is always three, even when extent is null, so callers reading values by index must
	/// handle null at index 1.
	/// </summary>
	public override int GetElementCount()
	{
		int count = 0;
		count++; // direction   
		count++; // extent    
		count++; // area      
		return count;
	}

	/// <summary>
	/// Indexes follow the coding order. Any index outside 0 to 2 gives null, as does an absent
	/// member.
	/// </summary>
	public override System.Object GetElementValue(int index)
	{
		switch (index)
		{
		case 0: return direction;
		case 1: return extent;
		case 2: return area;

		default: break;
		}
		return null;
	}

	public override string GetElementName(int index)
	{
		switch (index)
		{
		case 0: return "direction";
		case 1: return "extent";
		case 2: return "area";

		default: break;
		}
		return null;
	}

	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    // Clearing first keeps values from an earlier decode out of this one, since extent is only
	    // assigned when present.
	    Init();       
	    // The presence bit comes before all members, so it is read ahead of direction even though
	    // it describes the second member.
	    bool extentPresent = buffer.DecodeBit("extentPresent");

	    buffer.Context.EventDispatcher.StartElement("direction", -1);
	    direction = new HeadingSlice();
	    direction.Decode(buffer);
	    buffer.Context.EventDispatcher.EndElement("direction", -1);

	    if (extentPresent == true)
	    {
	      buffer.Context.EventDispatcher.StartElement("extent", -1);
	      // Extent is read as an enumerated index and mapped through ValueOf, not built with new.
	      int val = Extent.DecodeEnumValue(buffer);
	      extent = Extent.ValueOf(val);
	      buffer.Context.EventDispatcher.EndElement("extent", -1); 
	    } else extent = null;

	    buffer.Context.EventDispatcher.StartElement("area", -1);
	    area = new ValidRegion_area();
	    area.Decode(buffer);
	    buffer.Context.EventDispatcher.EndElement("area", -1);
	  }

	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {       
	      // This bit is written before the required members are checked, so a missing direction or
	      // area throws after the bit is already in the buffer.
	      buffer.EncodeBit(extent != null, null);

	    if (direction != null)
	    {
	      buffer.Context.EventDispatcher.StartElement("direction", -1);
	      direction.Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("direction", -1);
	    }
	    else
	      throw new Asn1MissingRequiredException("direction");

	    if (extent != null)
	    {
	      buffer.Context.EventDispatcher.StartElement("extent", -1);
	      extent.Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("extent", -1);
	    }

	    if (area != null)
	    {
	      buffer.Context.EventDispatcher.StartElement("area", -1);
	      area.Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("area", -1);
	    }
	    else
	      throw new Asn1MissingRequiredException("area");
	  }

	 public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " {");

	    // Absent members are skipped rather than printed empty.
	    if (direction != null)
	     direction.Print(_out, "direction", _level+1);

	    if (extent != null)
	     extent.Print(_out, "extent", _level+1);

	    if (area != null)
	     area.Print(_out, "area", _level+1);

	    Indent(_out, _level);
	    _out.WriteLine("}");
	  }
}
} // End of namespace

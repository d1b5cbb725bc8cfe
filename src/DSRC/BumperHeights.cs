/*
 * Holds a pair of bumper heights, front then rear, and reads, writes and prints them as one
 * record. Both fields are mandatory and the record has no extension marker. The binary form is
 * therefore the front value followed by the rear value, with no presence bits in front of them.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class BumperHeights : Asn1Seq
	{
	  public BumperHeight front;
	  public BumperHeight rear;

	  public string AsnTypeName
	  {
	    get {return "BumperHeights";}
	  }

	  static BumperHeights()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public BumperHeights()
	  {
	    Init();
	  }

	  public BumperHeights(BumperHeight front_,BumperHeight rear_)
	  {
	    front=front_;
	    rear=rear_;
	  }
	  public BumperHeights
	  (
      long front_, 
      long rear_
      )
	  {
	    front = new BumperHeight(front_);
	    rear = new BumperHeight(rear_);
	  }

	  /// <summary>
	  /// Called by the default constructor and at the start of Decode, so a decode that fails
	  /// part-way leaves the unread fields null rather than holding values from an earlier message.
	  /// </summary>
	  public void Init()
	  {
	    front=null;
	    rear=null;
	  }

	  public override int GetElementCount()
	  {
	    return 2;
	  }

	  /// <summary>
	  /// Indices follow the wire order, 0 for front and 1 for rear, and any other index yields
	  /// null; GetElementName uses the same numbering.
	  /// </summary>
	  public override object GetElementValue(int index)
	  {
	    switch (index)
	    {
	    case 0:
	        return front;
	    case 1:
	        return rear;
	    default:
	        return null;
	    }
	  }

	  public override string GetElementName(int index)
	  {
	    switch (index)
	    {
	    case 0:
	        return "front";
	    case 1:
	        return "rear";
	    default:
	        return null;
	    }
	  }

	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    Init();
	    // StartElement and EndElement bracket each field for listeners on the decode context; -1
	    // marks a plain field, whereas the list types pass the entry index here.
	    buffer.Context.EventDispatcher.StartElement("front", -1);
	    front = new BumperHeight();
	    front.Decode(buffer );
	    buffer.Context.EventDispatcher.EndElement("front", -1);
	    buffer.Context.EventDispatcher.StartElement("rear", -1);
	    rear = new BumperHeight();
	    rear.Decode(buffer );
	    buffer.Context.EventDispatcher.EndElement("rear", -1);
	  }

	  /// <summary>
	  /// A null field throws Asn1MissingRequiredException at its turn, so when rear is the null
	  /// one, front has already been written to the buffer.
	  /// </summary>
	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    if (front != null) {
	      buffer.Context.EventDispatcher.StartElement("front", -1);
	      front.Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("front", -1);
	    } else {
	      throw new Asn1MissingRequiredException("front");
	    }
	    if (rear != null) {
	      buffer.Context.EventDispatcher.StartElement("rear", -1);
	      rear.Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("rear", -1);
	    } else {
	      throw new Asn1MissingRequiredException("rear");
	    }
	  }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName  +" {");
      if (front != null) {
        front.Print(_out, "front", _level+1);
      }
      if (rear != null) {
        rear.Print(_out, "rear", _level+1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
	}
}

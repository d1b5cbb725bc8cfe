/*
 * Holds the regional extensions of a safety request as an array of 1 to 4 entries. Decode reads a
 * count constrained to that range and then each entry in order. Encode writes the same layout from
 * elements, which must hold 1 to 4 entries. Print gives each entry its own labeled block.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{

	public class CommonSafetyRequest_regional : Asn1SeqOf
	{
	  public RegionalExtension[] elements;

	  public string AsnTypeName
	  {
	    get {return "SEQUENCE OF";}
	  }

	  static CommonSafetyRequest_regional()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public CommonSafetyRequest_regional()
	  {
	    elements = null;
	  }

	  public CommonSafetyRequest_regional(int numRecords)
	  {
	    elements = new RegionalExtension[numRecords];
	  }
	  public CommonSafetyRequest_regional(RegionalExtension[] elements_)
	  {
	    elements = elements_;
	  }

	  public int getLength()
	  {
	    return elements.Length;
	  }

	  public override Asn1Type[] GetElementValues()
	  {
	    Asn1Type[] values = elements;
	    return values;
	  }

	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    int _numElements;

	    buffer.SetSizeConstraint(1L, 4L);
	    // Four possible counts fit in 2 bits, and the count is stored relative to the lower bound
	    // 1; for example, a packed value of 2 means three entries.
	    _numElements = (int)buffer.DecodeLength();
	    elements = new RegionalExtension[_numElements];
	    for (int _i1 = 0; _i1 < elements.Length; _i1++) {
	      buffer.Context.EventDispatcher.StartElement("elements", _i1);
	      elements[_i1] = new RegionalExtension();
	      elements[_i1].Decode(buffer );
	      buffer.Context.EventDispatcher.EndElement("elements", _i1);
	    }
	  }

	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    buffer.SetSizeConstraint(1L, 4L);
	    buffer.EncodeLength(elements.Length);
	    for (int _i1 = 0; _i1 < elements.Length; _i1++) {
	      buffer.Context.EventDispatcher.StartElement("elements", _i1);
	      elements[_i1].Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("elements", _i1);
	    }
	  }

    /// <summary>
    /// No wrapper braces are printed: each entry prints at the caller's level, labeled with the
    /// given name plus its index, such as regional [0].
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          String name = _varName + " [" + i + "]";
          elements[i].Print(_out, name, _level);
        }
      }
    }
	}
}

/*
 * Holds a size-constrained list of ConnectionManeuverAssist entries and PER-codes it as a length
 * between 1 and 16, followed by each element in order. Decode replaces the array with a newly
 * sized one. Encode and getLength require elements to be set, while Print skips a null list.
 */
namespace DSRC
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

public class ManeuverAssistList : Asn1SeqOf
{
	public ConnectionManeuverAssist[] elements;
	public string AsnTypeName { get { return "ManeuverAssistList"; } }

	static ManeuverAssistList()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public ManeuverAssistList() : base()
	{
		elements = null;
	}

	public ManeuverAssistList(int numRecords) : base()
	{
		elements = new ConnectionManeuverAssist[numRecords];
	}

	public ManeuverAssistList(ConnectionManeuverAssist[] elements_) : base()
	{
		elements = elements_;
	}

	public int getLength()
	{
		return 	elements.Length;
	}

	public override Asn1Type[] GetElementValues()
	{
		Asn1Type[] ret = elements;
		return ret;
	}

	public override void Decode(Asn1PerDecodeBuffer buffer)
	{
		// The constraint must be set before the length is read, so that the length is decoded
		// within 1 to 16.
		buffer.SetSizeConstraint(1L, 16L);
		int numElements = (int)buffer.DecodeLength();
		elements = new ConnectionManeuverAssist[numElements];
		for (int i = 0; i < (int)elements.Length; i++)
		{
			// Start and end events bracket each element with its index, so listeners can tell
			// which entry a nested field belongs to.
			buffer.Context.EventDispatcher.StartElement("elements", i);
			elements[i] = new ConnectionManeuverAssist();
			elements[i].Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("elements", i);
		}
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		buffer.SetSizeConstraint(1L, 16L);
		buffer.EncodeLength(elements.Length);
		for (int i = 0; i < elements.Length; i++)
		{
			buffer.Context.EventDispatcher.StartElement("elements", i);
			elements[i].Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("elements", i);
		}
	}

	public override void Print(TextWriter _out, string _varName, int _level)
	{
		if (elements != null)
		{
			for (int i = 0; i < (int)elements.Length; i++)
			{
				string new_varName = _varName + " [" + System.Convert.ToString(i) + "]";
				elements[i].Print(_out, new_varName, _level);
			}
		}
	}
}
}

/*
 * Holds an array of attribute codes and PER-encodes it as a length-prefixed list of 1 to 8
 * extensible enumerations. Each element is decoded through SegmentAttributeXY.DecodeEnumValue and
 * ValueOf, so all entries are shared instances.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC;

public class SegmentAttributeXYList : Asn1SeqOf
{
	public SegmentAttributeXY[] elements;

	public string AsnTypeName => "SegmentAttributeXYList";

	static SegmentAttributeXYList()
	{
		_SetKey2(_DSRCValues._rtkey);
		_SetLicLocation(_DSRCValues._licLocation);
	}

	public SegmentAttributeXYList()
	{
		// Left null here, so getLength and Encode throw NullReferenceException until an array is
		// assigned, while Print writes nothing.
		elements = null;
	}

	public SegmentAttributeXYList(int numRecords)
	{
		elements = new SegmentAttributeXY[numRecords];
	}

	public SegmentAttributeXYList(SegmentAttributeXY[] elements_)
	{
		elements = elements_;
	}

	public int getLength()
	{
		return elements.Length;
	}

	public override Asn1Type[] GetElementValues()
	{
		// Returns the same array through covariance, not a copy, so storing any other Asn1Type
		// through it throws ArrayTypeMismatchException.
		Asn1Type[] _vals = elements;
		return _vals;
	}

	public override void Decode(Asn1PerDecodeBuffer buffer)
	{
		// The size constraint must be set before DecodeLength so the length is read in its
		// constrained form; elements is then replaced by a new array of that length.
		buffer.SetSizeConstraint(1L, 8L);
		int _length = (int)buffer.DecodeLength();
		elements = new SegmentAttributeXY[_length];
		for (int _i_ = 0; _i_ < elements.Length; _i_++)
		{
			buffer.Context.EventDispatcher.StartElement("elements", _i_);
			int _val0_ = SegmentAttributeXY.DecodeEnumValue(buffer);
			elements[_i_] = SegmentAttributeXY.ValueOf(_val0_);
			buffer.Context.EventDispatcher.EndElement("elements", _i_);
		}
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		buffer.SetSizeConstraint(1L, 8L);
		buffer.EncodeLength(elements.Length);
		for (int _i_ = 0; _i_ < elements.Length; _i_++)
		{
			buffer.Context.EventDispatcher.StartElement("elements", _i_);
			elements[_i_].Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("elements", _i_);
		}
	}

	public override void Print(TextWriter _out, string _varName, int _level)
	{
		if (elements != null)
		{
			for (int _i_ = 0; _i_ < elements.Length; _i_++)
			{
				string _indexName_ = _varName + " [" + _i_ + "]";
				elements[_i_].Print(_out, _indexName_, _level);
			}
		}
	}
}

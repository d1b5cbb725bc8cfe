/*
 * Holds the list of regional extensions carried inside GeometricProjection and converts it to and
 * from the packed encoding as a length-prefixed sequence. Decode reads the length under a size
 * range of 1 to 4 and then decodes that many RegionalExtension items in order. Encode writes the
 * array the same way, and Print labels each item with its index.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class GeometricProjection_regional : Asn1SeqOf
	{
		public RegionalExtension[] elements;
		public string AsnTypeName { get { return "SEQUENCE OF"; } }

		static GeometricProjection_regional()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public GeometricProjection_regional() 
		{
			elements = null;
		}

		public GeometricProjection_regional(int numRecords) 
		{
			// Creates numRecords null slots; Encode calls Encode on every element, so each slot
			// must be filled first.
			elements = new RegionalExtension[numRecords];
		}

		public GeometricProjection_regional(RegionalExtension[] elements_) 
		{
			elements = elements_;
		}

		public int getLength() 
		{
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] x = elements;
			return x;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			
			int i;


			// The size range is set just before the length call so that the count is read as a
			// constrained number. Four possible counts take two bits; for example, three elements
			// are sent as 2, which is 3 minus the lower bound 1.
			buffer.SetSizeConstraint(1, 4);
			int seqOfCount = (int)buffer.DecodeLength();
			elements = new RegionalExtension[seqOfCount];
			for (i = 0; i < elements.Length; i++) 
			{
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i] = new RegionalExtension();
				elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		} //end Decode

		public override void Encode (Asn1PerEncodeBuffer buffer) 
		{
			
			int i;


			buffer.SetSizeConstraint(1, 4);
			buffer.EncodeLength(elements.Length);
			for (i = 0; i < elements.Length; i++) 
			{
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		} //end Encode

		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			
			int i;

			if (elements != null) 
			{
				for (i = 0; i < elements.Length; i++) 
				{
					String s = _varName + " [" + i.ToString() + "]";
					// Items print at the caller's level with names such as regional [0] and
					// regional [1], with no enclosing brace line.
					elements[i].Print(_out, s, _level);
				}
			}
		}
	} // end of GeometricProjection_regional
}

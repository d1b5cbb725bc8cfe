/*
 * Holds one to five LaneID values as a sequence-of and packs them as a size-constrained count
 * followed by each LaneID's own encoding. Decode replaces the whole array, and Print writes each
 * entry with its index appended to the caller's name.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;

	public class OverlayLaneList : Asn1SeqOf
	{
		/// <summary>
		/// Stays null after the parameterless constructor, so getLength and Encode need it set
		/// first.
		/// </summary>
		public LaneID[] elements;

		public string AsnTypeName
		{
			get
			{
				return "OverlayLaneList";
			}
		}

		static OverlayLaneList()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public OverlayLaneList()
			: base()
		{

			elements = null;
		}

		public OverlayLaneList(int numRecords)
			: base()
		{
			elements = new LaneID[numRecords];
		}

		public OverlayLaneList(LaneID[] elements_)
			: base()
		{
			elements = elements_;
		}



		public int getLength()
		{
			return elements.Length;
		}

		/// <summary>
		/// Hands back the same array, not a copy, so changes through the result reach this list.
		/// </summary>
		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] result = elements;
			return result;
		}


		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The size range 1..5 must match Encode: PER writes the count minus one in 3 bits, so
			// three lanes arrive as 010.
			buffer.SetSizeConstraint(1, 5);
			int count = (int)buffer.DecodeLength();
			elements = new LaneID[count];

			for (int i = 0; i < elements.Length; i++)
			{
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i] = new LaneID();
				elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}


		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1, 5);
			buffer.EncodeLength((long)elements.Length);

			for (int i = 0; i < elements.Length; i++)
			{
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}

		}



		/// <summary>
		/// Adds no header or indent of its own; each entry prints at the caller's level as "name
		/// [i]", and a null array prints nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					string newVarName = _varName + " [" + i + "]";
					elements[i].Print(_out, newVarName, _level);
				}
			}
		}

	} // end of OverlayLaneList
} 

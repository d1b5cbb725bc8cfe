/*
 * Holds the regional extension list of a vehicle classification as an array of RegionalExtension
 * and encodes it as a length-prefixed list of 1 to 4 entries. Decode replaces the array with a new
 * one sized by the decoded length, and Print lists each entry under an indexed name.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VehicleClassification_regional : Asn1SeqOf
	{


		/// <summary>
		/// Registers the runtime key and license location from _DSRCValues once, before the type is
		/// first used.
		/// </summary>
		static VehicleClassification_regional()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public RegionalExtension[] elements;


		public String AsnTypeName
		{
			get { return "SEQUENCE OF"; }
		}


		public VehicleClassification_regional()
		{
			elements = null;
		}

		/// <summary>
		/// Creates numRecords empty slots, and each must be filled before Encode or Print, because
		/// both call into every element.
		/// </summary>
		public VehicleClassification_regional(int numRecords)
		{
			elements = new RegionalExtension[numRecords];
		}

		public VehicleClassification_regional(RegionalExtension[] elements_)
		{
			elements = elements_;
		}


		/// <summary>
		/// Reads elements.Length, so elements must be set before this is called.
		/// </summary>
		public int getLength(){
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] values = elements;
			return values;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The 1 to 4 size bounds are set before the length is read so the count is decoded as
			// a constrained value; Encode sets the same bounds.
			buffer.SetSizeConstraint(1,4);
			int tmpLength = (int)buffer.DecodeLength();
			this.elements = new RegionalExtension[tmpLength];

			for (int i = 0 ; i < elements.Length ; i++)
			{
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i] = new RegionalExtension();
				elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}


		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1,4);
			buffer.EncodeLength(elements.Length);

			for (int i = 0 ; i < elements.Length ; i++)
			{
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}


		public override void Print(TextWriter _out, String _varName, int _level)
		{
			if (elements != null) {
				for (int i = 0 ; i < elements.Length ; i++)
				{
					String name2 = _varName + " [" + i.ToString() + "]";
					// Each element prints at the caller's level under a name such as "regional
					// [0]", and nothing prints when the array is null.
					elements[i].Print(_out, name2, _level);
				}
			}
		}


	}
}

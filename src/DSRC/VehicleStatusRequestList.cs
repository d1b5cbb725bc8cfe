/*
 * Holds a list of 1 to 32 VehicleStatusRequest items in a plain array and reads and writes it in
 * ASN.1 PER as a length followed by each item in turn, with each item encoded and decoded by
 * VehicleStatusRequest itself.
 */
namespace DSRC
{
	using System;
	using DSRC;


	
	
	/// <summary>
	/// ASN.1 SEQUENCE OF VehicleStatusRequestList
	/// </summary>
	public class VehicleStatusRequestList : Com.Objsys.Asn1.Runtime.Asn1SeqOf
	{
		/// <summary>
		/// Null after the default constructor; getLength and Encode dereference it, so it must be
		/// set before either is called.
		/// </summary>
		public VehicleStatusRequest[] elements;

		public string AsnTypeName
		{
			get { return "VehicleStatusRequestList"; }
		}

		static VehicleStatusRequestList ()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_DSRCValues._licLocation);
		}

		public VehicleStatusRequestList ()
		{
			elements = null;
		}

		/// <summary>
		/// Constructs this Asn1SeqOf with a number of elements equal to numRecords
		/// </summary>
		public VehicleStatusRequestList (int
			numRecords)
		{
			// Every slot starts null and must be filled before Encode, which calls Encode on each
			// one.
			this.elements = new VehicleStatusRequest[numRecords];
		}

		/// <summary>
		/// Constructs this ASN.1 type using the given values
		/// </summary>
		public VehicleStatusRequestList (VehicleStatusRequest[] elements_)
		{
			this.elements = elements_;
		}

		public int getLength()
		{
				return elements.Length;
		}

		/// <summary>
		/// Returns the ASN.1 values of this object in an array
		/// </summary>
		public override Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues ()
		{
			// Returns the same array, not a copy, so changes made through the result reach this
			// list.
			Com.Objsys.Asn1.Runtime.Asn1Type[] mTypes = elements;
			return mTypes;
		}

		/// <summary>
		/// Based on the given buffer, which must be properly positioned or aligned, decodes this type's value
                /// from a set of bytes using ASN.1 Packed Encoding Rules
		/// </summary>
		/// <param name="buffer">
		/// The buffer to be used when decoding this type
		/// </param>
		public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
		{
			int length;
			// The 1 to 32 size constraint must be set before the length is read, because it
			// decides how the length is encoded. Under PER the count is then sent as count minus 1
			// in 5 bits; for example, 3 items is sent as 00010.
			buffer.SetSizeConstraint (1, 32);
			length = (int) buffer.DecodeLength ();
			elements = new VehicleStatusRequest[length];
			for (int i = 0; i< elements.Length; ++i)
			{
				buffer.Context.EventDispatcher.StartElement ("elements", i);
				// Each item is a new object decoded in place, so after Decode the list holds
				// exactly length non-null items.
				elements[i] = new VehicleStatusRequest();
				elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement ("elements", i);
			}
		}

		/// <summary>
		/// Encodes this type into an encode buffer using Packed Encoding Rules (PER)
		/// </summary>
		/// <param name="buffer">
		/// The Asn1PerEncodeBuffer to write the encoded message to
		/// </param>
		public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
		{
		
			// Must match the constraint used in Decode; a list with fewer than 1 or more than 32
			// items does not fit it.
			buffer.SetSizeConstraint (1, 32);
			buffer.EncodeLength(elements.Length);
			for (int i = 0; i < elements.Length; ++i)
			{
				buffer.Context.EventDispatcher.StartElement ("elements", i);
				elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement ("elements", i);
			}
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0;  i < elements.Length; i++)
				{
					// Items print at the caller's level, each named with its index, for example
					// list [0]; nothing is printed when elements is null.
					String _subVarName = _varName + " [" + i + "]";
					elements[i].Print(_out, _subVarName, _level);
				}
			}
		}
	}
} // namespace DSRC

/*
 * Pairs a PartII_Id with an open-type value as a two-member sequence that has neither optional
 * members nor an extension marker, so no preamble bits come first. Decode always reads the
 * identifier and then the open value. Encode writes them in the same order and requires both. The
 * element accessors map index 0 to the identifier and 1 to the value for generic traversal. Print
 * writes a braced block that skips null members.
 */
namespace DSRC
{
	using System;
	using Com.Objsys.Asn1.Runtime;

	public class PartIIcontent : Asn1Seq
	{
		public PartII_Id partII_Id;
		public Asn1OpenType partII_Value;

		public string AsnTypeName
		{
			get
			{
				return "PartIIcontent";
			}
		}

		static PartIIcontent()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public PartIIcontent()
			: base()
		{
			this.Init();
		}



		public PartIIcontent(PartII_Id partII_Id_, Asn1OpenType partII_Value_)
			: base()
		{
			partII_Id = partII_Id_;
			partII_Value = partII_Value_;
		}


		/// <summary>
		/// Wraps the raw number in a new PartII_Id, so the 0..63 range applies only when it is
		/// encoded.
		/// </summary>
		public PartIIcontent(long partII_Id_, Asn1OpenType partII_Value_)
			: base()
		{
			partII_Id = new PartII_Id(partII_Id_);
			partII_Value = partII_Value_;
		}


		/// <summary>
		/// Clearing both members lets Decode start from an empty object, so values from an earlier
		/// decode never linger.
		/// </summary>
		public void Init()
		{
			partII_Id = null;
			partII_Value = null;
		}

		public override int GetElementCount()
		{
			return (2);
		}
		/// <summary>
		/// Indexes past 1 give null rather than an exception, matching GetElementCount of 2.
		/// </summary>
		public override object GetElementValue(int index)
		{
			switch (index)
			{
				case 0:
					return partII_Id;
				case 1:
					return partII_Value;
				default:
					return null;
			}
		}

		public override string GetElementName(int index)
		{
			switch (index)
			{
				case 0:
					return "partII-Id";
				case 1:
					return "partII-Value";
				default:
					return null;
			}
		}


		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			this.Init();

			buffer.Context.EventDispatcher.StartElement("partII_Id", -1);
			partII_Id = new PartII_Id();
			partII_Id.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("partII_Id", -1);


			buffer.Context.EventDispatcher.StartElement("partII_Value", -1);

			// The value is read as an open type without using the decoded partII_Id to pick a type
			// for its contents.
			partII_Value = new Asn1OpenType();

			partII_Value.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("partII_Value", -1);

		} // End of Decode



		/// <summary>
		/// Members are checked one at a time, so a missing partII_Value is found only after
		/// partII_Id has already been written to the buffer.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			if (partII_Id != null)
			{
				buffer.Context.EventDispatcher.StartElement("partII_Id", -1);
				partII_Id.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("partII_Id", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("partII_Id");
			}
			if (partII_Value != null)
			{
				buffer.Context.EventDispatcher.StartElement("partII_Value", -1);
				partII_Value.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("partII_Value", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("partII_Value");
			}


		} // End of Encode



		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");


			if (partII_Id != null)
			{
				partII_Id.Print(_out, "partII_Id", _level + 1);
			}


			if (partII_Value != null)
			{
				// The open value's type name is shown in parentheses when it is non-empty;
				// otherwise only the member name is printed.
				string str = partII_Value.AsnTypeName;
				if (str != null && !str.Equals(""))
				{
					str = " (" + str + ")";
				}
				else
				{
					str = "";
				}
				partII_Value.Print(_out, "partII_Value" + str, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end of PartIIcontent
} 

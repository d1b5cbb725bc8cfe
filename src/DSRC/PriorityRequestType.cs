/*
 * Represents the kind of priority request (reserved, new request, update or cancellation) as an
 * extensible enumeration. It converts between integer codes, shared instances, the packed binary
 * form and a printable name. Codes 0 to 3 each have one shared instance that ValueOf returns. The
 * Decoder chains DecodeEnumValue into ValueOf, and Encode writes exactly the layout
 * DecodeEnumValue reads.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC{

	public class PriorityRequestType:Asn1Enumerated
	{
		//
		// PriorityRequestType ::= ENUMERATED
		// {
		//     priorityRequestTypeReserved(0), 
		//     priorityRequest            (1), 
		//     priorityRequestUpdate      (2), 
		//     priorityCancellation       (3), 
		//     ...}
		// 
		// 
		static PriorityRequestType()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		protected PriorityRequestType(int value_):base(value_){}

		public const int _PRIORITYREQUESTTYPERESERVED = 0;
		public const int _PRIORITYREQUEST = 1;
		public const int _PRIORITYREQUESTUPDATE = 2;
		public const int _PRIORITYCANCELLATION = 3;
		/// <summary>
		/// This is the value held by the instance that ValueOf returns for any code outside 0 to 3.
		/// </summary>
		public const int __UNDEFINED = -999;
 
		static private PriorityRequestType _priorityRequestTypeReserved = new PriorityRequestType(_PRIORITYREQUESTTYPERESERVED);
		static private PriorityRequestType _priorityRequest = new PriorityRequestType(_PRIORITYREQUEST);
		static private PriorityRequestType _priorityRequestUpdate = new PriorityRequestType(_PRIORITYREQUESTUPDATE);
		static private PriorityRequestType _priorityCancellation = new PriorityRequestType(_PRIORITYCANCELLATION);
		static private PriorityRequestType __undefined = new PriorityRequestType(__UNDEFINED);

		public static readonly Decoder DECODER = new Decoder();

		public static PriorityRequestType priorityRequestTypeReserved()
		{
			return _priorityRequestTypeReserved;
		}

		public static PriorityRequestType priorityRequest()
		{
			return _priorityRequest;
		}

		public static PriorityRequestType priorityRequestUpdate()
		{
			return _priorityRequestUpdate;
		}

		public static PriorityRequestType priorityCancellation()
		{
			return _priorityCancellation;
		}

		protected static PriorityRequestType __undefined_()
		{
			return __undefined;
		}

		public string AsnTypeName
		{
		  get {
			  return "PriorityRequestType";
		  }
		}

		/// <summary>
		/// Example: 3 gives the cancellation instance, while 4 or any other unlisted code gives the
		/// undefined instance.
		/// </summary>
		public static PriorityRequestType ValueOf(int _value)
		{
		switch (_value) {
			case (int)0:
			    return priorityRequestTypeReserved();

			case (int)1:
			    return priorityRequest();

			case (int)2:
			    return priorityRequestUpdate();

			case (int)3:
			    return priorityCancellation();

			default:
			    return __undefined_();
			}
		}

		/// <summary>
		/// A set extension bit means a small non-negative whole number follows, and __UNDEFINED is
		/// returned for it. A clear bit means a constrained number over a range of 4 values
		/// follows. Example: a clear bit, then root index 2, returns 2 (priorityRequestUpdate).
		/// </summary>
		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
		{
			int abs_value;
			int _return_value;

			if (buffer.DecodeBit("extbit")) {
				abs_value = buffer.DecodeSmallNonNegWholeNumber();
				_return_value = __UNDEFINED;
			}
			else {
				abs_value = (int)(buffer.DecodeConsWholeNumber(4));

				switch (abs_value) {
				case 0:
					_return_value = 0;
					break;

				case 1:
					_return_value = 1;
					break;

				case 2:
					_return_value = 2;
					break;

				case 3:
					_return_value = 3;
					break;

				default:
					// Root indexes outside 0 to 3 throw instead of mapping to undefined.
					throw new Asn1InvalidEnumException(abs_value);
				}
			}
			buffer.TypeCode = (short)10; //ENUM;

			return (_return_value);
		}

		public class Decoder : Asn1PerDecoder{
		  public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
		  {
			 return (ValueOf(DecodeEnumValue(buffer)));
		  }
		}

		/// <summary>
		/// Codes 0 to 3 encode as a clear extension bit and a constrained number over 4 values.
		/// Every other stored value sets the bit and is written as a small non-negative whole
		/// number, for which DecodeEnumValue returns __UNDEFINED.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			 int _value;
			 bool ext_bit = false;

			switch (mValue) {
			case (int)0:
				_value = 0;
				break;

			case (int)1:
				_value = 1;
				break;

			case (int)2:
				_value = 2;
				break;

			case (int)3:
				_value = 3;
				break;

			default:
				_value = mValue;
				ext_bit = true;
				break;
			}
			buffer.EncodeBit(ext_bit, "extbit");

			if (ext_bit) {
				buffer.EncodeSmallNonNegWholeNumber((int)_value);
			}
			else {
				buffer.EncodeConsWholeNumber((long)_value, 4);
			}
		}

		/// <summary>
		/// Extension values have no name here and print as UNDEFINED.
		/// </summary>
		public override string ToString()
		{
			switch (mValue) {
				case (int)0:
					return "priorityRequestTypeReserved";

				case (int)1:
					return "priorityRequest";

				case (int)2:
					return "priorityRequestUpdate";

				case (int)3:
					return "priorityCancellation";

			}
			return "UNDEFINED";
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}

	}

}

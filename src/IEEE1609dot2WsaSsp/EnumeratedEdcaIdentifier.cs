/*
 * Holds an enumerated EDCA identifier with one known value, 0. Every instance comes from two
 * shared objects, the one for 0 and an undefined one holding −999. ValueOf and the nested Decoder
 * map decoded integers onto these objects, and ToString and Print render them as text.
 */
using System.IO;
namespace IEEE1609dot2WsaSsp
{
	using Com.Objsys.Asn1.Runtime;
	public class EnumeratedEdcaIdentifier:Asn1Enumerated  {
		public string AsnTypeName {get{return  "EnumeratedEdcaIdentifier";}}
		public const int _US_J2945_BSM = 0;

		public const int __UNDEFINED = -999;
		private static EnumeratedEdcaIdentifier _us_j2945_bsm;
		private static EnumeratedEdcaIdentifier __undefined;

		public static readonly Decoder DECODER;
		static EnumeratedEdcaIdentifier()
		{
		  _us_j2945_bsm = new EnumeratedEdcaIdentifier (_US_J2945_BSM);

		  __undefined = new EnumeratedEdcaIdentifier (__UNDEFINED);

		  DECODER = new Decoder ();

		  _SetKey2(_IEEE1609dot2WsaSspValues._rtkey);
		  _SetLicLocation(_IEEE1609dot2WsaSspValues._licLocation);
		}

		protected EnumeratedEdcaIdentifier(int value_) : base (value_)
		{
		}

		public static EnumeratedEdcaIdentifier us_j2945_bsm()
		{
			return _us_j2945_bsm;
		}

		protected static EnumeratedEdcaIdentifier __undefined_()
		{
			return(__undefined);
		}


		/// <summary>
		/// Any integer other than 0, such as 5, maps to the shared undefined instance instead of
		/// throwing. Its text is then "UNDEFINED" and the original number is lost.
		/// </summary>
		public static EnumeratedEdcaIdentifier ValueOf(int _value)
		{
			if (_value == _US_J2945_BSM) {
				return us_j2945_bsm();
			} else {
				return (__undefined_());
			}
		}

		public override string ToString()
		{
			if (mValue == _US_J2945_BSM) {
				return "us-j2945-bsm";
			} else {
				return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString ());
		}

		/// <summary>
		/// Lets the runtime decode this type through the Asn1OerDecoder form, returning the same
		/// shared instances as ValueOf.
		/// </summary>
		public class Decoder: Asn1OerDecoder
		{
			public Asn1Type Decode(Asn1OerDecodeBuffer buffer)
			{
				buffer.SetCanonicalMode (true);
				return EnumeratedEdcaIdentifier.ValueOf (buffer.DecodeEnumValue ());
			}
		}

	}
}

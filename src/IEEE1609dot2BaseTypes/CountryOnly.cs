/*
 * A country code that is encoded, decoded and printed exactly as its 16-bit unsigned base type.
 * Only the type name and the static runtime registration are added here.
 */
namespace IEEE1609dot2BaseTypes
{
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type CountryOnly.
	 **/
	public class CountryOnly : Uint16
	{
		public CountryOnly() : base()
		{
		}
		/**
		 * Constructor that allows the initial value to be set.
		 * 
		 * @param     value   the initial value of this type instance.
		 **/
		public CountryOnly(long value_) : base(value_)
		{
		}

			static CountryOnly()
			{
				Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
			}

		/// <summary>
		/// Because `new` hides the inherited member, a reference typed as the base class still
		/// returns the base name.
		/// </summary>
		new public string AsnTypeName { get { return "CountryOnly"; }}
	}
}

/*
 * A revocation series number with the same 16-bit unsigned encoding as its base type; it adds only
 * a type name and runtime registration.
 */
namespace IEEE1609dot2BaseTypes
{
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type CrlSeries.
	 **/
	public class CrlSeries : Uint16
	{
		public CrlSeries() : base()
		{
		}
		/**
		 * Constructor that allows the initial value to be set.
		 * 
		 * @param     value   the initial value of this type instance.
		 **/
		public CrlSeries(long value_) : base(value_)
		{
		}

			static CrlSeries()
			{
				Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
			}

		/// <summary>
		/// The name is hidden rather than overridden, so the result depends on the static type of
		/// the reference.
		/// </summary>
		new public string AsnTypeName { get { return "CrlSeries"; }}
	}
}

/*
 * Holds one brake system status record made of six required fields, a wheel-brake set and five
 * enumerated states, and converts it to and from packed encoding. Decode clears every field, then
 * reads the six fields back to back in declaration order. Encode writes them in that same order,
 * so both sequences and the two index tables must stay aligned. Start and end events on the buffer
 * context's dispatcher bracket each field read or written. Print walks the same fields to produce
 * an indented text tree.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	// ***********************************************************************___
	// SEQUENCE BrakeSystemStatus
	// Local type BrakeSystemStatus
	//
	// -----------------------------------------------------------------------___

	public class BrakeSystemStatus : Asn1Seq
	{
		/// <summary>
		/// Runs once, before the first use of the type, and passes two values from _DSRCValues to
		/// the Asn1Type runtime.
		/// </summary>
		static BrakeSystemStatus()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		/// <summary>
		/// All six fields are required: Encode throws on any field that is null, and a new or reset
		/// instance has all of them null.
		/// </summary>
		public BrakeAppliedStatus wheelBrakes;
		public TractionControlStatus traction;
		public AntiLockBrakeStatus abs;
		public StabilityControlStatus scs;
		public BrakeBoostApplied brakeBoost;
		public AuxiliaryBrakeStatus auxBrakes;

		public string AsnTypeName
		{
			get
			{
				return "BrakeSystemStatus";
			}
		}

		/// <summary>
		/// Leaves every field null through Init, so Decode or direct assignment must fill the
		/// instance before Encode can succeed.
		/// </summary>
		public BrakeSystemStatus()
		{
			Init();
		}

		/// <summary>
		/// Stores the given objects unchanged, with no null check; a null argument only shows up
		/// later, when Encode throws for that field.
		/// </summary>
		public BrakeSystemStatus(
			BrakeAppliedStatus wheelBrakes_,
			TractionControlStatus traction_,
			AntiLockBrakeStatus abs_,
			StabilityControlStatus scs_,
			BrakeBoostApplied brakeBoost_,
			AuxiliaryBrakeStatus auxBrakes_)
		{
			wheelBrakes = wheelBrakes_;
			traction = traction_;
			abs = abs_;
			scs = scs_;
			brakeBoost = brakeBoost_;
			auxBrakes = auxBrakes_;
		}

		/**
		 * Initialize all members to their default values.
		 */
		public void Init()
		{
			wheelBrakes = null;
			traction = null;
			abs = null;
			scs = null;
			brakeBoost = null;
			auxBrakes = null;
		}

		/**
		 * Get the number of component elements for this sequence.
		 * @return int    the component element count
		 */
		public override int GetElementCount()
		{
			// Must equal the number of cases in GetElementValue and GetElementName, indices 0 to
			// 5, which follow the order of the encoded fields.
			return 6;
		}

		/**
		 * Get the component element at the given index.
		 * @param index the index of the element to get
		 * @return the element at the given index or null if no such element
		 */
		public override object GetElementValue(int index)
		{
			// Index order matches decode order, so index 2 is abs, the third field read. Any index
			// outside 0..5, negatives included, returns null rather than throwing.
			switch (index)
			{
				case 0: return wheelBrakes;
				case 1: return traction;
				case 2: return abs;
				case 3: return scs;
				case 4: return brakeBoost;
				case 5: return auxBrakes;
				default: return null;
			}
		}

		/**
		 * Get the component element name at the given index.
		 * @param index the index of the name to get
		 * @return a the name of the element at the given index or null if no such element
		 */
		public override string GetElementName(int index)
		{
			switch (index)
			{
				case 0: return "wheelBrakes";
				case 1: return "traction";
				case 2: return "abs";
				case 3: return "scs";
				case 4: return "brakeBoost";
				case 5: return "auxBrakes";
				default: return null;
			}
		}

		/**
		 * Decode all members of this sequence from the
		 * provided encode buffer.
		 * @param  buffer    contains encoded data
		 */

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Clearing first means that if a field fails to decode, the fields after it stay null
			// instead of keeping values from an earlier decode.
			Init();


			buffer.Context.EventDispatcher.StartElement("wheelBrakes", -1);
			// The wheel-brake set is read through its own instance's Decode. The five enumerated
			// fields below are read as a raw value by a static DecodeEnumValue and then mapped to
			// an object by ValueOf.
			wheelBrakes = new BrakeAppliedStatus();
			wheelBrakes.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("wheelBrakes", -1);


			buffer.Context.EventDispatcher.StartElement("traction", -1);
			int traction_enumVal = TractionControlStatus.DecodeEnumValue(buffer);
			traction = TractionControlStatus.ValueOf(traction_enumVal);
			buffer.Context.EventDispatcher.EndElement("traction", -1);


			buffer.Context.EventDispatcher.StartElement("abs", -1);
			int abs_enumVal = AntiLockBrakeStatus.DecodeEnumValue(buffer);
			abs = AntiLockBrakeStatus.ValueOf(abs_enumVal);
			buffer.Context.EventDispatcher.EndElement("abs", -1);


			buffer.Context.EventDispatcher.StartElement("scs", -1);
			int scs_enumVal = StabilityControlStatus.DecodeEnumValue(buffer);
			scs = StabilityControlStatus.ValueOf(scs_enumVal);
			buffer.Context.EventDispatcher.EndElement("scs", -1);


			buffer.Context.EventDispatcher.StartElement("brakeBoost", -1);
			int brakeBoost_enumVal = BrakeBoostApplied.DecodeEnumValue(buffer);
			brakeBoost = BrakeBoostApplied.ValueOf(brakeBoost_enumVal);
			buffer.Context.EventDispatcher.EndElement("brakeBoost", -1);


			buffer.Context.EventDispatcher.StartElement("auxBrakes", -1);
			int auxBrakes_enumVal = AuxiliaryBrakeStatus.DecodeEnumValue(buffer);
			auxBrakes = AuxiliaryBrakeStatus.ValueOf(auxBrakes_enumVal);
			buffer.Context.EventDispatcher.EndElement("auxBrakes", -1);


		}

		/**
		 * Encode all members of this sequence to the
		 * provided encode buffer.
		 * @param  buffer    receives encoded data
		 */
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{

			// Each field is checked only as it is written, so a null field aborts after the
			// earlier ones are already in the buffer. For example, with abs null, wheelBrakes and
			// traction are encoded before the exception for abs is thrown.
			if (wheelBrakes != null)
			{
				buffer.Context.EventDispatcher.StartElement("wheelBrakes", -1);
				wheelBrakes.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("wheelBrakes", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("wheelBrakes");
			}

			if (traction != null)
			{
				buffer.Context.EventDispatcher.StartElement("traction", -1);
				traction.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("traction", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("traction");
			}

			if (abs != null)
			{
				buffer.Context.EventDispatcher.StartElement("abs", -1);
				abs.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("abs", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("abs");
			}

			if (scs != null)
			{
				buffer.Context.EventDispatcher.StartElement("scs", -1);
				scs.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("scs", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("scs");
			}

			if (brakeBoost != null)
			{
				buffer.Context.EventDispatcher.StartElement("brakeBoost", -1);
				brakeBoost.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("brakeBoost", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("brakeBoost");
			}

			if (auxBrakes != null)
			{
				buffer.Context.EventDispatcher.StartElement("auxBrakes", -1);
				auxBrakes.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("auxBrakes", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("auxBrakes");
			}

		}

		/**
		 * Print this object's component elements to the given output stream.
		 * @param out     the output stream to write to
		 * @param varName the variable name to use when printing
		 * @param indent  the number of indent spaces to use when printing
		 */
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Null fields are skipped, so a partly decoded instance still prints. Called at level
			// 1, this opens the block at level 1 and prints each field at level 2.
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (wheelBrakes != null)
			{
				wheelBrakes.Print(_out, "wheelBrakes", _level + 1);
			}
			if (traction != null)
			{
				traction.Print(_out, "traction", _level + 1);
			}
			if (abs != null)
			{
				abs.Print(_out, "abs", _level + 1);
			}
			if (scs != null)
			{
				scs.Print(_out, "scs", _level + 1);
			}
			if (brakeBoost != null)
			{
				brakeBoost.Print(_out, "brakeBoost", _level + 1);
			}
			if (auxBrakes != null)
			{
				auxBrakes.Print(_out, "auxBrakes", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}

	}


}

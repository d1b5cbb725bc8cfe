/*
 * Models one probe data management message as an ASN.1 sequence and converts it to and from
 * aligned PER bits, with a readable text dump. ProbeDataManagement writes an extension flag and
 * three presence flags first, then its fields in declaration order. Nested types carry the
 * regional list and the term and snapshot choices, and each field encodes itself into the same
 * shared buffer. Decode must read fields in exactly the order Encode writes them, because the bit
 * stream has no field tags. Every type's static constructor registers the runtime key and license
 * location before it is used.
 */
using Com.Objsys.Asn1.Runtime;
using System;
using System.IO;

namespace DSRC
{
    ///
    /// <summary> ASN.1 SEQUENCE </summary>
    ///
    public class ProbeDataManagement : Asn1Seq
	{
		/// <summary>
		/// Declared with new, so it hides the base property: code holding an Asn1Type reference
		/// gets the base value, not this name.
		/// </summary>
		public new String AsnTypeName
		{
			get
			{
				return "ProbeDataManagement";
			}
		}
		/// <summary>
		/// timeStamp, dataElements and regional are optional, where null means absent and a
		/// preamble flag records presence. The other five fields are required, and Encode throws if
		/// any of them is null.
		/// </summary>
		public MinuteOfTheYear timeStamp;
		public Sample sample;
		public HeadingSlice directions;
		public ProbeDataManagement_term term;
		public ProbeDataManagement_snapshot snapshot;
		public SecondOfTime txInterval;
		public VehicleStatusRequestList dataElements;
		public ProbeDataManagement_regional regional;

		/// <summary>
		/// Holds extension additions that this type does not know by name, kept as open types so
		/// they can be encoded again or printed.
		/// </summary>
		public Asn1OpenExt extElem1;


		/// <summary>
		/// Runs once before any instance is created, passing the _rtkey value and license location
		/// from _DSRCValues to the runtime.
		/// </summary>
		static ProbeDataManagement()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		/// <summary>
		/// Leaves every field null, so the object is not encodable until the five required fields
		/// are set.
		/// </summary>
		public ProbeDataManagement()
		{
			Init();
		}


		/// <summary>
		/// Stores the given references as they are, without copying, so later changes to those
		/// objects show up in this message.
		/// </summary>
		public ProbeDataManagement(MinuteOfTheYear timeStamp_, Sample sample_, HeadingSlice directions_, ProbeDataManagement_term term_, ProbeDataManagement_snapshot snapshot_, SecondOfTime txInterval_, VehicleStatusRequestList dataElements_, ProbeDataManagement_regional regional_)
		{
			timeStamp = timeStamp_;
			sample = sample_;
			directions = directions_;
			term = term_;
			snapshot = snapshot_;
			txInterval = txInterval_;
			dataElements = dataElements_;
			regional = regional_;
		}


		/// <summary>
		/// Leaves timeStamp, dataElements and regional null, so Encode marks all three as absent.
		/// </summary>
		public ProbeDataManagement(Sample sample_, HeadingSlice directions_, ProbeDataManagement_term term_, ProbeDataManagement_snapshot snapshot_, SecondOfTime txInterval_)
		{
			sample = sample_;
			directions = directions_;
			term = term_;
			snapshot = snapshot_;
			txInterval = txInterval_;
		}


		/// <summary>
		/// Wraps the raw numbers in MinuteOfTheYear and SecondOfTime; the other arguments are
		/// stored by reference.
		/// </summary>
		public ProbeDataManagement(long timeStamp_, Sample sample_, HeadingSlice directions_, ProbeDataManagement_term term_, ProbeDataManagement_snapshot snapshot_, long txInterval_, VehicleStatusRequestList dataElements_, ProbeDataManagement_regional regional_)
		{
			timeStamp = new MinuteOfTheYear(timeStamp_);
			sample = sample_;
			directions = directions_;
			term = term_;
			snapshot = snapshot_;
			txInterval = new SecondOfTime(txInterval_);
			dataElements = dataElements_;
			regional = regional_;
		}


		/// <summary>
		/// Short form taking a raw txInterval; the optional fields and extElem1 keep their default
		/// null.
		/// </summary>
		public ProbeDataManagement(Sample sample_, HeadingSlice directions_, ProbeDataManagement_term term_, ProbeDataManagement_snapshot snapshot_, long txInterval_)
		{
			sample = sample_;
			directions = directions_;
			term = term_;
			snapshot = snapshot_;
			txInterval = new SecondOfTime(txInterval_);
		}


		/// <summary>
		/// Decode calls this first, so nothing from an earlier message survives when an optional
		/// field or the extension block is absent.
		/// </summary>
		public void Init()
		{
			timeStamp = null;
			sample = null;
			directions = null;
			term = null;
			snapshot = null;
			txInterval = null;
			dataElements = null;
			regional = null;
			extElem1 = null;
		}


		/// <summary>
		/// Nine slots: the eight named fields plus the extension slot at index 8.
		/// </summary>
		public override int GetElementCount()
		{
			return (9);
		}


		/// <summary>
		/// Indexes must line up with GetElementName; any index outside 0 to 8 gives null.
		/// </summary>
		public override Object GetElementValue(int index)
		{
			switch (index)
			{
				case 0: return (timeStamp);
				case 1: return (sample);
				case 2: return (directions);
				case 3: return (term);
				case 4: return (snapshot);
				case 5: return (txInterval);
				case 6: return (dataElements);
				case 7: return (regional);
				case 8: return (extElem1);
			}
			return (null);
		}


		public override String GetElementName(int index)
		{
			switch (index)
			{
				case 0: return ("timeStamp");
				case 1: return ("sample");
				case 2: return ("directions");
				case 3: return ("term");
				case 4: return ("snapshot");
				case 5: return ("txInterval");
				case 6: return ("dataElements");
				case 7: return ("regional");
				// The extension slot has no ASN.1 name, so generic walkers get null here.
				case 8: return (null);
			}
			return (null);
		}


		/// <summary>
		/// Reads the preamble, then the fields in declaration order, then any extension additions,
		/// leaving the buffer positioned after this sequence.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init ();
			// Preamble order is fixed: the extension bit, then one presence bit each for
			// timeStamp, dataElements and regional, exactly as Encode writes them.
			bool extbit = buffer.DecodeBit("extbit");
			bool timeStampPresent = buffer.DecodeBit("timeStampPresent");
			bool dataElementsPresent = buffer.DecodeBit("dataElementsPresent");
			bool regionalPresent = buffer.DecodeBit("regionalPresent");
			// For example, if the timeStamp bit was 0, no MinuteOfTheYear bits follow and the next
			// bits belong to sample.
			if (timeStampPresent) {
				buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
				timeStamp = new MinuteOfTheYear();
				timeStamp.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			else {
				timeStamp = null;
			}
			// Required fields have no presence bit, so they are always decoded and always non-null
			// after a successful Decode.
			buffer.Context.EventDispatcher.StartElement("sample", -1);
			sample = new Sample();
			((Sample)sample).Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("sample", -1);
			buffer.Context.EventDispatcher.StartElement("directions", -1);
			directions = new HeadingSlice();
			((HeadingSlice)directions).Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("directions", -1);
			buffer.Context.EventDispatcher.StartElement("term", -1);
			term = new ProbeDataManagement_term();
			((ProbeDataManagement_term)term).Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("term", -1);
			buffer.Context.EventDispatcher.StartElement("snapshot", -1);
			snapshot = new ProbeDataManagement_snapshot();
			((ProbeDataManagement_snapshot)snapshot).Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("snapshot", -1);
			buffer.Context.EventDispatcher.StartElement("txInterval", -1);
			txInterval = new SecondOfTime();
			((SecondOfTime)txInterval).Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("txInterval", -1);
			if (dataElementsPresent) {
				buffer.Context.EventDispatcher.StartElement("dataElements", -1);
				dataElements = new VehicleStatusRequestList();
				((VehicleStatusRequestList)dataElements).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("dataElements", -1);
			}
			else {
				dataElements = null;
			}
			if (regionalPresent) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional = new ProbeDataManagement_regional();
				((ProbeDataManagement_regional)regional).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			else {
				regional = null;
			}
			// Only runs when the sender set the extension bit; otherwise extElem1 stays null from
			// Init.
			if (extbit) {
				// Number of extension additions the sender knows about, which may be more than
				// this type can name.
				int extCount = buffer.DecodeSmallLength();
				int i = 0;
				int bitOffset = buffer.BitOffset;
				// One flag per addition says whether it is present. All flags are read before any
				// addition, because they form a bitmap ahead of the values.
				bool[] bitsAvailable = new bool[extCount];
				while (i < extCount) {
					bitsAvailable[i++] = buffer.DecodeBit("unknown");
				}
				i = 0;
				// True whenever extCount is above zero. The loop fills one slot per bitmap entry,
				// so slot positions match the sender's addition order.
				if (i < extCount) {
					extElem1 = new Asn1OpenExt();
					int nElem = 0;
					for (; i < extCount; i++) {
						if (bitsAvailable[i]) {
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, nElem++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else {
							// Absent additions still take a null slot, so later present additions
							// keep their index.
							extElem1.SetOpenType(null, nElem++);
						}
					}
				}
			}
		}


		/// <summary>
		/// Writes the preamble and then each field. A null required field throws
		/// Asn1MissingRequiredException after earlier bits are already in the buffer, so that
		/// buffer then holds a partial message.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// An extElem1 with an empty value list counts as no extensions, so the extension bit
			// is 0 and no extension block is written.
			bool hasExtensions = ((extElem1 != null) && ((extElem1.mValue.Count) != 0));
			buffer.EncodeBit(hasExtensions, "extbit");
			// Presence flags go in the same order Decode reads them. Adding an optional field
			// means changing both places together.
			buffer.EncodeBit(timeStamp != null, null);
			buffer.EncodeBit(dataElements != null, null);
			buffer.EncodeBit(regional != null, null);
			if (timeStamp != null) {
				buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
				timeStamp.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			if (sample != null) {
				buffer.Context.EventDispatcher.StartElement("sample", -1);
				((Sample)sample).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("sample", -1);
			}
			else {
				throw new Asn1MissingRequiredException("sample");
			}
			if (directions != null) {
				buffer.Context.EventDispatcher.StartElement("directions", -1);
				((HeadingSlice)directions).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("directions", -1);
			}
			else {
				throw new Asn1MissingRequiredException("directions");
			}
			if (term != null) {
				buffer.Context.EventDispatcher.StartElement("term", -1);
				((ProbeDataManagement_term)term).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("term", -1);
			}
			else {
				throw new Asn1MissingRequiredException("term");
			}
			if (snapshot != null) {
				buffer.Context.EventDispatcher.StartElement("snapshot", -1);
				((ProbeDataManagement_snapshot)snapshot).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("snapshot", -1);
			}
			else {
				throw new Asn1MissingRequiredException("snapshot");
			}
			if (txInterval != null) {
				buffer.Context.EventDispatcher.StartElement("txInterval", -1);
				((SecondOfTime)txInterval).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("txInterval", -1);
			}
			else {
				throw new Asn1MissingRequiredException("txInterval");
			}
			if (dataElements != null) {
				buffer.Context.EventDispatcher.StartElement("dataElements", -1);
				((VehicleStatusRequestList)dataElements).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("dataElements", -1);
			}
			if (regional != null) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				((ProbeDataManagement_regional)regional).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			// Writes the addition count, then the presence bitmap, then each addition as an open
			// type; Decode expects this order.
			if (hasExtensions) {
				int extCount = 0;
				if (extElem1 != null) {
					extCount += (extElem1.mValue.Count);
				}
				// The count comes only from extElem1, since it is the sole extension holder.
				buffer.EncodeSmallLength(extCount);
				if ((extElem1 != null) && (0 < (extElem1.mValue.Count))) {
					extElem1.EncodeExtBits(buffer);
				}
				if ((extElem1 != null) && (0 < (extElem1.mValue.Count))) {
					extElem1.Encode(buffer);
				}
			}
		}


		/// <summary>
		/// Prints name { ... } with each non-null field one indent level deeper, so absent optional
		/// fields leave no line.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (timeStamp != null) {
				((MinuteOfTheYear)timeStamp).Print(_out, "timeStamp", _level + 1);
			}
			if (sample != null) {
				((Sample)sample).Print(_out, "sample", _level + 1);
			}
			if (directions != null) {
				((HeadingSlice)directions).Print(_out, "directions", _level + 1);
			}
			if (term != null) {
				((ProbeDataManagement_term)term).Print(_out, "term", _level + 1);
			}
			if (snapshot != null) {
				((ProbeDataManagement_snapshot)snapshot).Print(_out, "snapshot", _level + 1);
			}
			if (txInterval != null) {
				((SecondOfTime)txInterval).Print(_out, "txInterval", _level + 1);
			}
			if (dataElements != null) {
				((VehicleStatusRequestList)dataElements).Print(_out, "dataElements", _level + 1);
			}
			if (regional != null) {
				((ProbeDataManagement_regional)regional).Print(_out, "regional", _level + 1);
			}
			// The type name is added in parentheses only when it is non-empty, so the label is
			// either "extElem1 (name)" or just "extElem1".
			if (extElem1 != null) {
				String tmp4Test = extElem1.AsnTypeName;
				if ((tmp4Test != null) && (tmp4Test.Equals("") == false)) {
					tmp4Test = " (" + tmp4Test + ")";
				}
				else {
					tmp4Test = "";
				}
				extElem1.Print(_out, "extElem1" + tmp4Test, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}


	}


    ///
    /// <summary>      Snippet: ProbeDataManagement-regional type
    /// <ul>
    /// <li><b>Declaration</b>: <br/><pre>ProbeDataManagement-regional ::= SEQUENCE OF RegionalExtension -- Added in 2020 standard</pre></li>
    /// </ul>       </summary>
    ///
    public class ProbeDataManagement_regional : Asn1SeqOf
	{
		/// <summary>
		/// Hides the base property like the outer sequence does, reporting the generic SEQUENCE OF
		/// name.
		/// </summary>
		public new String AsnTypeName
		{
			get
			{
				return "SEQUENCE OF";
			}
		}

		/// <summary>
		/// Null until it is set or decoded. getLength and Encode read elements.Length, so both need
		/// an array here.
		/// </summary>
		public RegionalExtension[] elements;


		static ProbeDataManagement_regional()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public ProbeDataManagement_regional()
		{
			elements = null;
		}


		/// <summary>
		/// Creates an array of numRecords empty slots; each slot needs a RegionalExtension before
		/// Encode.
		/// </summary>
		public ProbeDataManagement_regional(int numRecords)
		{ elements = new RegionalExtension[numRecords]; }


		public ProbeDataManagement_regional(RegionalExtension[] elements_)
		{
			elements = elements_;
		}


		public new int getLength()
		{
			return (elements.Length);
		}


		/// <summary>
		/// Returns the live array, not a copy, because a RegionalExtension[] converts to Asn1Type[]
		/// by array covariance.
		/// </summary>
		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] tmpArray = elements;
			return (tmpArray);
		}


		/// <summary>
		/// The size constraint must be set before DecodeLength so the count is read as a bounded
		/// value. For example, a count of 3 is read as an offset of 2 from the lower bound 1.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The count is limited to 1 through 4, so an empty list has no valid encoding here.
			buffer.SetSizeConstraint(1, 4);
			int nCount = (int)buffer.DecodeLength();
			elements = new RegionalExtension[nCount];
			for (int i = 0; i < elements.Length; i++) {
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i] = new RegionalExtension();
				elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}


		/// <summary>
		/// Writes the count under the same 1 to 4 bound that Decode uses, then each extension in
		/// array order.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1, 4);
			buffer.EncodeLength(elements.Length);
			for (int i = 0; i < elements.Length; i++) {
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}


		/// <summary>
		/// Prints each element at the caller's level with an index suffix, for example "regional
		/// [0]", and prints no braces of its own.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					String newName = _varName + " [" + i + "]";
					elements[i].Print(_out, newName, _level);
				}
			}
		}
	}


    ///
    /// <summary>      Snippet: snapshot type
    /// <ul>
    /// <li><b>Declaration</b>: <br/><pre>CHOICE {
    ///	snapshotTime	SnapshotTime,
    ///	snapshotDistance	SnapshotDistance
    ///}</pre></li>
    /// <li><b>ASN.1 Location</b>: Module-DSRC, line #1286, column #17</li>
    /// </ul>       </summary>
    ///
    public class ProbeDataManagement_snapshot : Asn1Choice
	{
		/// <summary>
		/// Reports the generic CHOICE name, hiding the base property.
		/// </summary>
		public new String AsnTypeName
		{
			get
			{
				return "CHOICE";
			}
		}

		/// <summary>
		/// These choice IDs start at 1, while the index on the wire starts at 0. Decode adds 1 and
		/// Encode subtracts 1.
		/// </summary>
		public const byte _SNAPSHOTTIME = 1;
		public const byte _SNAPSHOTDISTANCE = 2;


		/// <summary>
		/// Registers the runtime key and license location once, as the other types in this file do.
		/// </summary>
		static ProbeDataManagement_snapshot()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public ProbeDataManagement_snapshot()
			: base()
		{ }


		/// <summary>
		/// Sets the choice ID and its value together through SetElement, so the two always agree.
		/// </summary>
		public ProbeDataManagement_snapshot(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}


		/// <summary>
		/// Used as the label in Print and in the decode events. Any ID other than 1 or 2 shows as
		/// "UNDEFINED".
		/// </summary>
		public override String ElemName
		{
			get
			{
				switch (choiceID) {
					case _SNAPSHOTTIME: return ("snapshotTime");
					case _SNAPSHOTDISTANCE: return ("snapshotDistance");

					default: return ("UNDEFINED");
				}
			}
		}


		///
		/// <summary>
		///           Sets the 'snapshotTime' field of this object.
		///        </summary>
		/// <param name="value">
		///           is SnapshotTime field of the this 'choice'.
		///        </param>
		///
		public void Set_snapshotTime(SnapshotTime value)
		{
			SetElement(_SNAPSHOTTIME, value);
		}

		///
		/// <summary>
		///           Sets the 'snapshotDistance' field of this object.
		///        </summary>
		/// <param name="value">
		///           is SnapshotDistance field of the this 'choice'.
		///        </param>
		///
		public void Set_snapshotDistance(SnapshotDistance value)
		{
			SetElement(_SNAPSHOTDISTANCE, value);
		}


		/// <summary>
		/// Reads the alternative index as a whole number in a range of 2, then decodes the chosen
		/// alternative's bits directly after it.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// For example, index 1 gives choiceID 2 and a SnapshotDistance value, while index 0
			// gives a SnapshotTime value.
			int i = (int)buffer.DecodeConsWholeNumber(2, "index");
			choiceID = i + 1;
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			switch (i) {
				case 0:
					Asn1Type tmp4Test_11;
					element = tmp4Test_11 = new SnapshotTime();
					((SnapshotTime)tmp4Test_11).Decode(buffer);
					break;
				case 1:
					Asn1Type tmp4Test_12;
					element = tmp4Test_12 = new SnapshotDistance();
					((SnapshotDistance)tmp4Test_12).Decode(buffer);
					break;
				default:
					// Unreachable for a range of 2, but any other index is rejected before an
					// element is created.
					throw new Asn1InvalidChoiceOptionException(buffer,i);
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}


		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// For example, choiceID 1 (snapshotTime) writes index 0. The element must be of the
			// type that matches choiceID, or the cast throws.
			buffer.EncodeConsWholeNumber((choiceID - 1), 2, "index");
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			switch (choiceID) {
				case 1:
					((SnapshotTime)element).Encode(buffer);
					break;
				case 2:
					((SnapshotDistance)element).Encode(buffer);
					break;
				default:
					// Thrown when choiceID is neither 1 nor 2, for example on a new instance that
					// was never given an element.
					throw new Asn1InvalidChoiceOptionException();
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}


		/// <summary>
		/// Prints the chosen alternative under its ElemName one level deeper; with no element it
		/// prints only empty braces.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null) {
				element.Print(_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}


	}


    ///
    /// <summary>      Snippet: term type
    /// <ul>
    /// <li><b>Declaration</b>: <br/><pre>CHOICE {
    ///	termtime	TermTime,
    ///	termDistance	TermDistance
    ///}</pre></li>
    /// <li><b>ASN.1 Location</b>: Module-DSRC, line #1282, column #13</li>
    /// </ul>       </summary>
    ///
    public class ProbeDataManagement_term : Asn1Choice
	{
		/// <summary>
		/// The term choice works like the snapshot choice, but selects between TermTime and
		/// TermDistance.
		/// </summary>
		public new String AsnTypeName
		{
			get
			{
				return "CHOICE";
			}
		}

		/// <summary>
		/// One-based IDs, as in the snapshot choice: termtime is 1 and termDistance is 2.
		/// </summary>
		public const byte _TERMTIME = 1;
		public const byte _TERMDISTANCE = 2;


		/// <summary>
		/// Registers the runtime key and license location once before the type is used.
		/// </summary>
		static ProbeDataManagement_term()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public ProbeDataManagement_term()
			: base()
		{ }


		public ProbeDataManagement_term(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}


		/// <summary>
		/// Supplies the Print label and the event name for the active alternative; any other ID
		/// shows as "UNDEFINED".
		/// </summary>
		public override String ElemName
		{
			get
			{
				switch (choiceID) {
					case _TERMTIME: return ("termtime");
					case _TERMDISTANCE: return ("termDistance");

					default: return ("UNDEFINED");
				}
			}
		}


		///
		/// <summary>
		///           Sets the 'termtime' field of this object.
		///        </summary>
		/// <param name="value">
		///           is TermTime field of the this 'choice'.
		///        </param>
		///
		public void Set_termtime(TermTime value)
		{
			SetElement(_TERMTIME, value);
		}

		///
		/// <summary>
		///           Sets the 'termDistance' field of this object.
		///        </summary>
		/// <param name="value">
		///           is TermDistance field of the this 'choice'.
		///        </param>
		///
		public void Set_termDistance(TermDistance value)
		{
			SetElement(_TERMDISTANCE, value);
		}


		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// A decoded index of 0 creates a TermTime and a decoded index of 1 creates a
			// TermDistance; choiceID is the index plus 1.
			int i = (int)buffer.DecodeConsWholeNumber(2, "index");
			choiceID = i + 1;
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			switch (i) {
				case 0:
					Asn1Type tmp4Test_11;
					element = tmp4Test_11 = new TermTime();
					((TermTime)tmp4Test_11).Decode(buffer);
					break;
				case 1:
					Asn1Type tmp4Test_12;
					element = tmp4Test_12 = new TermDistance();
					((TermDistance)tmp4Test_12).Decode(buffer);
					break;
				default:
					throw new Asn1InvalidChoiceOptionException(buffer,i);
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}


		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// Writes choiceID minus 1 as the index. For example, termDistance (2) goes out as 1,
			// followed by the TermDistance bits.
			buffer.EncodeConsWholeNumber((choiceID - 1), 2, "index");
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			switch (choiceID) {
				case 1:
					((TermTime)element).Encode(buffer);
					break;
				case 2:
					((TermDistance)element).Encode(buffer);
					break;
				default:
					throw new Asn1InvalidChoiceOptionException();
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}


		/// <summary>
		/// Like the snapshot Print, it labels the nested value with ElemName one level deeper.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null) {
				element.Print(_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}


	}


    ///
    /// <summary>      Snippet: ProbeSegmentNumber type
    /// <ul>
    /// <li><b>Declaration</b>: <br/><pre>ProbeSegmentNumber ::= INTEGER (0..32767)</pre></li>
    /// <li><b>ASN.1 Location</b>: Module-DSRC, line #1134, column #1</li>
    /// </ul>       </summary>
    ///
    public class ProbeSegmentNumber : Asn1Integer
	{
		/// <summary>
		/// Hides the base property, giving this integer's own type name.
		/// </summary>
		public new String AsnTypeName
		{
			get
			{
				return "ProbeSegmentNumber";
			}
		}


		/// <summary>
		/// Registers the runtime key and license location before any instance is used.
		/// </summary>
		static ProbeSegmentNumber()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public ProbeSegmentNumber()
			: base()
		{ }


		public ProbeSegmentNumber(long value_)
			: base(value_)
		{ }


		/// <summary>
		/// Passes the bounds 0 to 32767 to the base decoder, so the value is read as a constrained
		/// whole number. That is a range of 32768, which aligned PER places in two octets.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			base.Decode(buffer, 0L, 32767L);
		}

		/// <summary>
		/// Encodes with the same 0 to 32767 bounds as Decode, so both sides agree on the field
		/// width.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, 0L, 32767L);
		}

	}

}

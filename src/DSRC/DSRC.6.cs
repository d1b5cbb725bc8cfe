/*
 * Models lane node lists and node points as PER-encoded types on the ASN1C runtime. Each class
 * reads itself from an Asn1PerDecodeBuffer, writes itself to an Asn1PerEncodeBuffer and prints an
 * indented text tree. NodeListLL and NodeListXY are extensible choices that wrap a node set, and
 * for XY also a computed lane. NodeLL is an extensible sequence holding one NodeOffsetPointLL
 * delta and optional attributes. NodeOffsetPointLL and NodeOffsetPointXY are fixed eight-way
 * choices of an offset width, a lat/lon point or a regional extension. Decoding goes top-down:
 * each level creates its child and passes it the same buffer, so bits are consumed strictly in
 * wire order, and every member is reported to the buffer context's event dispatcher.
 */
using System;
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;
using System.IO;
using System.Xml.Schema;

namespace DSRC {
	/// <summary>
	/// Extensible choice: choiceID 1 holds a NodeSetLL, and choiceID 2 or higher holds an extension
	/// alternative whose contents are kept as a raw open type.
	/// </summary>
	public class NodeListLL : Asn1Choice {


		
		/// <summary>
		/// Choice IDs are one-based while the wire index is zero-based, so Decode sets choiceID to
		/// index + 1.
		/// </summary>
		public const byte _NODES = 1;



		/// <summary>
		/// Decode maps extension index n to choiceID n + 2, so the first extension alternative is
		/// choiceID 2.
		/// </summary>
		public const byte _EXTELEM1 = 2;



		public string AsnTypeName {
			get {
				return "NodeListLL";
			}
		}

		/// <summary>
		/// Runs once, before the type is first used, and passes the key and license location from
		/// _DSRCValues to the runtime.
		/// </summary>
		static NodeListLL() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public NodeListLL()  
		{
		}



		/// <summary>
		/// element_ must be the type that matches choiceId_, because Encode casts element to that
		/// type.
		/// </summary>
		public NodeListLL(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}

		/// <summary>
		/// Used both as the dispatcher event name and as the label in Print; any choiceID without a
		/// case gives "UNDEFINED".
		/// </summary>
		public override string ElemName {
			get {
				switch (choiceID) {


					case _NODES:
						return "nodes";



					case _EXTELEM1:
						return "...";


					default:
						return "UNDEFINED";
				}
			}
		}



		public void Set_nodes(NodeSetLL value)
		{
			SetElement(_NODES, value);
		}


		/// <summary>
		/// Reads the PER extensible-choice layout: one extension bit, then either a constrained
		/// root index or a small extension index followed by an open type.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			Asn1PerDecodeBuffer bitPatternDecodeBuffer = null;
			if (!buffer.DecodeBit("extbit")) {
				// The argument is the count of root alternatives; with only one, the index has a
				// single possible value and takes no bits in PER.
				int cpos = (int)buffer.DecodeConsWholeNumber(1, "index");
				// Example: index 0 gives choiceID 1, which is _NODES.
				this.choiceID = cpos + 1;
				// choiceID is set first so that ElemName gives the name of the chosen alternative
				// here.
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				switch (cpos) {
					case 0: {
						NodeSetLL impl;
					this.element = impl = new NodeSetLL();
						impl.Decode(buffer);
					
						break;
					}
					default:
						throw new Asn1InvalidChoiceOptionException(buffer, cpos);
					  }
			} else {
				// An extension alternative's index is written as a normally small non-negative
				// number, not as a constrained index.
				int cpos = buffer.DecodeSmallNonNegWholeNumber();
				this.choiceID = cpos + 2;
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				// Open-type contents start on an octet boundary, so the buffer is aligned before
				// they are read.
				buffer.ByteAlign();
				// The unknown alternative is not interpreted; its bytes are only kept for printing
				// or re-encoding.
				Asn1OpenType impl = new Asn1OpenType();
				impl.Decode(buffer);
				this.SetElement(choiceID, impl);
			}

			buffer.Context.EventDispatcher.EndElement(ElemName, -1);

			if (bitPatternDecodeBuffer != null) {
				buffer = bitPatternDecodeBuffer;
			}
		}

		/// <summary>
		/// Mirrors Decode. A choiceID above 1 sets the extension bit, and element must already hold
		/// the type that matches choiceID.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer) 
		{
			bool extBit = choiceID > 1;
			buffer.EncodeBit(extBit, "extbit");
			if (!extBit) {
				// Example: choiceID 1 writes index 0.
				buffer.EncodeConsWholeNumber(choiceID - 1, 1, "index");
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);

				switch (choiceID) {
					case 1: {
				((NodeSetLL)this.element).Encode(buffer);

						break;
					}
					default: 
						// 1 is the only root alternative, so any other non-extension ID is
						// rejected.
						throw new Asn1InvalidChoiceOptionException();
				}

			} else {
				// Example: choiceID 2 writes extension index 0.
				buffer.EncodeSmallNonNegWholeNumber(choiceID - 2);
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				Asn1OpenType impl = (Asn1OpenType)this.element;
				buffer.ByteAlign();
				impl.Encode(buffer);
			}

			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}


		/// <summary>
		/// Writes "name {", then the chosen element one level deeper under its ElemName, then "}".
		/// With no element set, only the braces are written.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (this.element != null) {
				element.Print(_out, ElemName, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}


	/// <summary>
	/// Extensible choice with two root alternatives, NodeSetXY (1) and ComputedLane (2); extension
	/// alternatives start at choiceID 3.
	/// </summary>
	public class NodeListXY : Asn1Choice {


		
		public const byte _NODES = 1;



		public const byte _COMPUTED = 2;



		public const byte _EXTELEM1 = 3;



		public string AsnTypeName {
			get {
				return "NodeListXY";
			}
		}

		/// <summary>
		/// Passes the same runtime key and license location as the other types before first use.
		/// </summary>
		static NodeListXY() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public NodeListXY()  
		{
		}



		public NodeListXY(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}

		public override string ElemName {
			get {
				switch (choiceID) {


					case _NODES:
						return "nodes";



					case _COMPUTED:
						return "computed";



					case _EXTELEM1:
						return "...";


					default:
						return "UNDEFINED";
				}
			}
		}



		public void Set_nodes(NodeSetXY value)
		{
			SetElement(_NODES, value);
		}



		public void Set_computed(ComputedLane value)
		{
			SetElement(_COMPUTED, value);
		}


		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			Asn1PerDecodeBuffer bitPatternDecodeBuffer = null;
			if (!buffer.DecodeBit("extbit")) {
				// Two root alternatives give index 0 or 1, which is a single bit in PER.
				int cpos = (int)buffer.DecodeConsWholeNumber(2, "index");
				this.choiceID = cpos + 1;
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				switch (cpos) {
					case 0: {
						NodeSetXY impl;
					this.element = impl = new NodeSetXY();
						impl.Decode(buffer);
					
						break;
					}
					// Index 1 selects the computed lane, so choiceID becomes 2 (_COMPUTED).
					case 1: {
						ComputedLane impl;
					this.element = impl = new ComputedLane();
						impl.Decode(buffer);
					
						break;
					}
					default:
						throw new Asn1InvalidChoiceOptionException(buffer, cpos);
					  }
			} else {
				int cpos = buffer.DecodeSmallNonNegWholeNumber();
				// Extension index n maps to choiceID n + 3. Example: index 0 gives choiceID 3.
				this.choiceID = cpos + 3;
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				// Aligned before the open type, as on the encode side.
				buffer.ByteAlign();
				Asn1OpenType impl = new Asn1OpenType();
				impl.Decode(buffer);
				this.SetElement(choiceID, impl);
			}

			buffer.Context.EventDispatcher.EndElement(ElemName, -1);

			if (bitPatternDecodeBuffer != null) {
				buffer = bitPatternDecodeBuffer;
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) 
		{
			// choiceID 2 is the last root alternative; anything above it is written as an
			// extension.
			bool extBit = choiceID > 2;
			buffer.EncodeBit(extBit, "extbit");
			if (!extBit) {
				buffer.EncodeConsWholeNumber(choiceID - 1, 2, "index");
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);

				switch (choiceID) {
					case 1: {
				((NodeSetXY)this.element).Encode(buffer);

						break;
					}
					case 2: {
				((ComputedLane)this.element).Encode(buffer);

						break;
					}
					default: 
						throw new Asn1InvalidChoiceOptionException();
				}

			} else {
				// Example: choiceID 3 writes extension index 0.
				buffer.EncodeSmallNonNegWholeNumber(choiceID - 3);
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				Asn1OpenType impl = (Asn1OpenType)this.element;
				buffer.ByteAlign();
				impl.Encode(buffer);
			}

			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}


		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (this.element != null) {
				element.Print(_out, ElemName, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}


	/// <summary>
	/// Extensible sequence: a required delta, optional attributes, and extElem1 for any extension
	/// additions found on the wire.
	/// </summary>
	public class NodeLL : Asn1Seq {
		/// <summary>
		/// Required: Encode throws Asn1MissingRequiredException when it is null.
		/// </summary>
		public NodeOffsetPointLL delta;


		/// <summary>
		/// Optional: its presence is signalled by one bit in the preamble that comes before the
		/// delta.
		/// </summary>
		public NodeAttributeSetLL attributes;


		/// <summary>
		/// One slot per extension addition, in wire order; it stays null when the extension bit is
		/// clear.
		/// </summary>
		public Asn1OpenExt extElem1;

		public string AsnTypeName {
			get {
				return "NodeLL";
			}
		}

		static NodeLL() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public NodeLL()  
		{
			Init();
		}

		/// <summary>
		/// These constructors do not call Init, but extElem1 still starts as null by field default.
		/// </summary>
		public NodeLL(
			NodeOffsetPointLL delta_, 
			NodeAttributeSetLL attributes_)
		{

			this.delta = delta_;

			this.attributes = attributes_;

		}

		public NodeLL(
			NodeOffsetPointLL delta_)
		{

			this.delta = delta_;

		}

		/// <summary>
		/// Decode calls this first, so a reused instance keeps no attributes or extensions from an
		/// earlier message.
		/// </summary>
		public void Init() {
			this.delta = null;
			this.attributes = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// Always 3, counting the extension slot whether or not it is filled.
		/// </summary>
		public override int GetElementCount() {
			int rc = 3;

			return rc;
		}

		public override object GetElementValue(int index) {
			switch (index) {
				case 0: {
					return this.delta;
				}
				case 1: {
					return this.attributes;
				}
				case 2: {
					return this.extElem1;
				}
				default: 
			        return null;
			}
		}

		/// <summary>
		/// The extension slot has no member name and returns null.
		/// </summary>
		public override String GetElementName(int index) {
			switch (index) {
				case 0: {
					return "delta";
				}
				case 1: {
					return "attributes";
				}
				case 2: {
					return null;
				}
				default: 
			        return null;
			}
		}

		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			Init();
			// The preamble is the extension bit and then the optional-member bit, both before any
			// member content; Encode writes them in the same order.
			bool extbit = buffer.DecodeBit("extbit");
			bool attributesPresent = buffer.DecodeBit("attributesPresent");
			// DecodeMember
			buffer.Context.EventDispatcher.StartElement("delta", -1);
			this.delta = new NodeOffsetPointLL();
			this.delta.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("delta", -1);
			if (attributesPresent) {
				// DecodeMember
				buffer.Context.EventDispatcher.StartElement("attributes", -1);
				this.attributes = new NodeAttributeSetLL();
				this.attributes.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("attributes", -1);
			} else {
				this.attributes = null;
			}
			if (extbit) {
				// Number of extension additions, as a normally small length.
				int extCount = buffer.DecodeSmallLength();
				int p = 0;
				long bitPatternStart = buffer.BitOffset;
				
				// One presence bit per addition; all of these are read before any addition
				// contents.
				bool[] ExtPresent = new bool[extCount];
				while (p < extCount) {
					ExtPresent[p++] = buffer.DecodeBit("unknown");
				}

				p = 0;
				// p was just reset to 0, so this branch runs only when extCount is greater than 0.
				if (p < extCount) {
					this.extElem1 = new Asn1OpenExt();
					int cnt = 0;
					for (; p < extCount; p++) {
					    // Absent additions get a null slot, so slot numbers match wire positions.
					    // Example: bits 1,0,1 fill slots 0 and 2 and leave slot 1 null.
					    if (ExtPresent[p]) {
						    buffer.Context.EventDispatcher.StartElement("...", -1);
							this.extElem1.DecodeOpenType(buffer, true, cnt++);
						    buffer.Context.EventDispatcher.EndElement("...", -1);
					    } else {
							this.extElem1.SetOpenType(null, cnt++);
					    }
					}
				}

			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) 
		{
			// The extension bit is set only when extElem1 holds at least one entry, so an empty
			// extElem1 encodes the same as none.
			bool extbit = (this.extElem1 != null) && (this.extElem1.mValue.Count > 0);
			buffer.EncodeBit(extbit, "extbit");
			// The attributes presence bit must come before the delta, matching the preamble that
			// Decode reads.
			buffer.EncodeBit(this.attributes != null, null);
			if (this.delta != null) {
				buffer.Context.EventDispatcher.StartElement("delta", -1);
				this.delta.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("delta", -1);
			}
			else {
				throw new Asn1MissingRequiredException("delta");
			}
			if (this.attributes != null) {
				buffer.Context.EventDispatcher.StartElement("attributes", -1);
				this.attributes.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("attributes", -1);
			}

			if (extbit) {
				// Counts every slot, including null ones, so that the presence bits line up with
				// the slots.
				int extCount = 0;
				if (this.extElem1 != null) {
					extCount += this.extElem1.mValue.Count;
				}

				buffer.EncodeSmallLength(extCount);

				if ((this.extElem1 != null) && (this.extElem1.mValue.Count > 0)) {
					// Presence bits first, then the contents of the present additions, the same
					// order Decode reads them in.
					this.extElem1.EncodeExtBits(buffer);
				}

				if ((this.extElem1 != null) && (this.extElem1.mValue.Count > 0)) {
					this.extElem1.Encode(buffer);
				}
			}
		}

		/// <summary>
		/// Members that are null are omitted. The extension slot is labelled with its runtime type
		/// name when one is available.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (this.delta != null) {
				this.delta.Print(_out, "delta", _level + 1);
			}

			if (this.attributes != null) {
				this.attributes.Print(_out, "attributes", _level + 1);
			}

			if (this.extElem1 != null) {
				string typename = this.extElem1.AsnTypeName;
				
				// Example: type name "X" gives the label "extElem1 (X)"; a null or empty name
				// gives plain "extElem1".
				if (typename != null && !typename.Equals("")) {
					typename = " (" + typename + ")";
				}
				else {
					typename = "";
				}
				this.extElem1.Print(_out, "extElem1" + typename, 
						_level + 1);
			}


			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}


	/// <summary>
	/// Non-extensible choice of eight alternatives. There is no extension bit, so the index always
	/// selects a root alternative.
	/// </summary>
	public class NodeOffsetPointLL : Asn1Choice {


		
		public const byte _NODE_LL1 = 1;



		public const byte _NODE_LL2 = 2;



		public const byte _NODE_LL3 = 3;



		public const byte _NODE_LL4 = 4;



		public const byte _NODE_LL5 = 5;



		public const byte _NODE_LL6 = 6;



		/// <summary>
		/// The full lat/lon point uses Node_LLmD_64b, the same type used by NodeOffsetPointXY.
		/// </summary>
		public const byte _NODE_LATLON = 7;



		public const byte _REGIONAL = 8;



		public string AsnTypeName {
			get {
				return "NodeOffsetPointLL";
			}
		}

		/// <summary>
		/// Registers the runtime key and license location from _DSRCValues before first use.
		/// </summary>
		static NodeOffsetPointLL() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public NodeOffsetPointLL()  
		{
		}



		/// <summary>
		/// element_ must match choiceId_, because Encode casts element to the type for that ID.
		/// </summary>
		public NodeOffsetPointLL(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}

		public override string ElemName {
			get {
				switch (choiceID) {


					case _NODE_LL1:
						return "node_LL1";



					case _NODE_LL2:
						return "node_LL2";



					case _NODE_LL3:
						return "node_LL3";



					case _NODE_LL4:
						return "node_LL4";



					case _NODE_LL5:
						return "node_LL5";



					case _NODE_LL6:
						return "node_LL6";



					case _NODE_LATLON:
						return "node_LatLon";



					case _REGIONAL:
						return "regional";


					default:
						return "UNDEFINED";
				}
			}
		}



		public void Set_node_LL1(Node_LL_24B value)
		{
			SetElement(_NODE_LL1, value);
		}



		public void Set_node_LL2(Node_LL_28B value)
		{
			SetElement(_NODE_LL2, value);
		}



		public void Set_node_LL3(Node_LL_32B value)
		{
			SetElement(_NODE_LL3, value);
		}



		public void Set_node_LL4(Node_LL_36B value)
		{
			SetElement(_NODE_LL4, value);
		}



		public void Set_node_LL5(Node_LL_44B value)
		{
			SetElement(_NODE_LL5, value);
		}



		public void Set_node_LL6(Node_LL_48B value)
		{
			SetElement(_NODE_LL6, value);
		}



		public void Set_node_LatLon(Node_LLmD_64b value)
		{
			SetElement(_NODE_LATLON, value);
		}



		public void Set_regional(RegionalExtension value)
		{
			SetElement(_REGIONAL, value);
		}


		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			// Eight alternatives give a 3-bit index. Example: bits 110 give index 6, so choiceID 7
			// and a Node_LLmD_64b is decoded.
			int cpos = (int)buffer.DecodeConsWholeNumber(8, "index");
			this.choiceID = cpos + 1;
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			switch (cpos) {
				case 0: {
					Node_LL_24B impl;
				this.element = impl = new Node_LL_24B();
					impl.Decode(buffer);
				
					break;
				}
				case 1: {
					Node_LL_28B impl;
				this.element = impl = new Node_LL_28B();
					impl.Decode(buffer);
				
					break;
				}
				case 2: {
					Node_LL_32B impl;
				this.element = impl = new Node_LL_32B();
					impl.Decode(buffer);
				
					break;
				}
				case 3: {
					Node_LL_36B impl;
				this.element = impl = new Node_LL_36B();
					impl.Decode(buffer);
				
					break;
				}
				case 4: {
					Node_LL_44B impl;
				this.element = impl = new Node_LL_44B();
					impl.Decode(buffer);
				
					break;
				}
				case 5: {
					Node_LL_48B impl;
				this.element = impl = new Node_LL_48B();
					impl.Decode(buffer);
				
					break;
				}
				case 6: {
					Node_LLmD_64b impl;
				this.element = impl = new Node_LLmD_64b();
					impl.Decode(buffer);
				
					break;
				}
				// Index 7 is the regional extension; it is decoded as a RegionalExtension, not as
				// an open type.
				case 7: {
					RegionalExtension impl;
				this.element = impl = new RegionalExtension();
					impl.Decode(buffer);
				
					break;
				}
				default:
					// Every index from 0 to 7 has a case, so this is reached only if the buffer
					// returns a value outside that range.
					throw new Asn1InvalidChoiceOptionException(buffer, cpos);
				}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		/// <summary>
		/// Writes the index choiceID - 1 and then the element. If element is not the type for that
		/// choiceID, the cast throws InvalidCastException.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer) 
		{
			buffer.EncodeConsWholeNumber(choiceID - 1, 8, "index");
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);

			switch (choiceID) {
				// choiceID 1 to 6 select offsets of increasing width, 24B through 48B.
				case 1: {
			((Node_LL_24B)this.element).Encode(buffer);

					break;
				}
				case 2: {
			((Node_LL_28B)this.element).Encode(buffer);

					break;
				}
				case 3: {
			((Node_LL_32B)this.element).Encode(buffer);

					break;
				}
				case 4: {
			((Node_LL_36B)this.element).Encode(buffer);

					break;
				}
				case 5: {
			((Node_LL_44B)this.element).Encode(buffer);

					break;
				}
				case 6: {
			((Node_LL_48B)this.element).Encode(buffer);

					break;
				}
				case 7: {
			((Node_LLmD_64b)this.element).Encode(buffer);

					break;
				}
				case 8: {
			((RegionalExtension)this.element).Encode(buffer);

					break;
				}
				default: 
					throw new Asn1InvalidChoiceOptionException();
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}


		/// <summary>
		/// Prints the chosen alternative one level deeper under its ElemName, or empty braces when
		/// nothing is set.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (this.element != null) {
				element.Print(_out, ElemName, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}


	/// <summary>
	/// Same layout and index mapping as NodeOffsetPointLL, but the first six alternatives are x/y
	/// offsets of increasing width, from 20b to 32b.
	/// </summary>
	public class NodeOffsetPointXY : Asn1Choice {


		
		public const byte _NODE_XY1 = 1;



		public const byte _NODE_XY2 = 2;



		public const byte _NODE_XY3 = 3;



		public const byte _NODE_XY4 = 4;



		public const byte _NODE_XY5 = 5;



		public const byte _NODE_XY6 = 6;



		public const byte _NODE_LATLON = 7;



		public const byte _REGIONAL = 8;



		public string AsnTypeName {
			get {
				return "NodeOffsetPointXY";
			}
		}

		/// <summary>
		/// Registers the same runtime key and license location before first use.
		/// </summary>
		static NodeOffsetPointXY() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public NodeOffsetPointXY()  
		{
		}



		/// <summary>
		/// element_ must match choiceId_, because Encode casts element to the type for that ID.
		/// </summary>
		public NodeOffsetPointXY(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}

		public override string ElemName {
			get {
				switch (choiceID) {


					case _NODE_XY1:
						return "node_XY1";



					case _NODE_XY2:
						return "node_XY2";



					case _NODE_XY3:
						return "node_XY3";



					case _NODE_XY4:
						return "node_XY4";



					case _NODE_XY5:
						return "node_XY5";



					case _NODE_XY6:
						return "node_XY6";



					case _NODE_LATLON:
						return "node_LatLon";



					case _REGIONAL:
						return "regional";


					default:
						return "UNDEFINED";
				}
			}
		}



		public void Set_node_XY1(Node_XY_20b value)
		{
			SetElement(_NODE_XY1, value);
		}



		public void Set_node_XY2(Node_XY_22b value)
		{
			SetElement(_NODE_XY2, value);
		}



		public void Set_node_XY3(Node_XY_24b value)
		{
			SetElement(_NODE_XY3, value);
		}



		public void Set_node_XY4(Node_XY_26b value)
		{
			SetElement(_NODE_XY4, value);
		}



		public void Set_node_XY5(Node_XY_28b value)
		{
			SetElement(_NODE_XY5, value);
		}



		public void Set_node_XY6(Node_XY_32b value)
		{
			SetElement(_NODE_XY6, value);
		}



		public void Set_node_LatLon(Node_LLmD_64b value)
		{
			SetElement(_NODE_LATLON, value);
		}



		public void Set_regional(RegionalExtension value)
		{
			SetElement(_REGIONAL, value);
		}


		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			// Example: index 0 gives choiceID 1, node_XY1, decoded as Node_XY_20b; index 5 gives
			// node_XY6, decoded as Node_XY_32b.
			int cpos = (int)buffer.DecodeConsWholeNumber(8, "index");
			this.choiceID = cpos + 1;
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			switch (cpos) {
				case 0: {
					Node_XY_20b impl;
				this.element = impl = new Node_XY_20b();
					impl.Decode(buffer);
				
					break;
				}
				case 1: {
					Node_XY_22b impl;
				this.element = impl = new Node_XY_22b();
					impl.Decode(buffer);
				
					break;
				}
				case 2: {
					Node_XY_24b impl;
				this.element = impl = new Node_XY_24b();
					impl.Decode(buffer);
				
					break;
				}
				case 3: {
					Node_XY_26b impl;
				this.element = impl = new Node_XY_26b();
					impl.Decode(buffer);
				
					break;
				}
				case 4: {
					Node_XY_28b impl;
				this.element = impl = new Node_XY_28b();
					impl.Decode(buffer);
				
					break;
				}
				case 5: {
					Node_XY_32b impl;
				this.element = impl = new Node_XY_32b();
					impl.Decode(buffer);
				
					break;
				}
				case 6: {
					Node_LLmD_64b impl;
				this.element = impl = new Node_LLmD_64b();
					impl.Decode(buffer);
				
					break;
				}
				case 7: {
					RegionalExtension impl;
				this.element = impl = new RegionalExtension();
					impl.Decode(buffer);
				
					break;
				}
				default:
					// Indexes 0 to 7 are all handled, so only a value outside that range reaches
					// this.
					throw new Asn1InvalidChoiceOptionException(buffer, cpos);
				}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) 
		{
			// choiceID 1 to 8 is written as index 0 to 7 in three bits.
			buffer.EncodeConsWholeNumber(choiceID - 1, 8, "index");
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);

			// element must hold the type for choiceID; a mismatch makes the cast throw.
			switch (choiceID) {
				case 1: {
			((Node_XY_20b)this.element).Encode(buffer);

					break;
				}
				case 2: {
			((Node_XY_22b)this.element).Encode(buffer);

					break;
				}
				case 3: {
			((Node_XY_24b)this.element).Encode(buffer);

					break;
				}
				case 4: {
			((Node_XY_26b)this.element).Encode(buffer);

					break;
				}
				case 5: {
			((Node_XY_28b)this.element).Encode(buffer);

					break;
				}
				case 6: {
			((Node_XY_32b)this.element).Encode(buffer);

					break;
				}
				case 7: {
			((Node_LLmD_64b)this.element).Encode(buffer);

					break;
				}
				case 8: {
			((RegionalExtension)this.element).Encode(buffer);

					break;
				}
				default: 
					throw new Asn1InvalidChoiceOptionException();
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}


		/// <summary>
		/// Same print layout as the other choices: the label and brace, the element one level
		/// deeper, then the closing brace.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (this.element != null) {
				element.Print(_out, ElemName, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

} //namespace

/*
 * Holds one selected alternative of a 128-way ASN.1 choice and converts it to and from OER and PER
 * byte streams, and prints it as indented text. Alternative 1 carries a ShortMsgBcPDU and
 * alternatives 2 through 128 each carry a NoTpidProcessing. Every codec path first settles which
 * alternative is present, then hands the rest of the stream to that element's own Decode or
 * Encode. The selection lives in the inherited choiceID and element fields. The constructors, the
 * Set_ methods or a Decode call write them, and ElemName, both Encode methods and Print read them.
 * Inside the class alternatives are numbered from 1 and on the wire from 0, so every codec step
 * shifts the number by one.
 */
using System;
using System.IO;
using System.Numerics;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSM {
	/// <summary>
	/// Keeps one alternative at a time in the inherited choiceID and element fields. Each PER
	/// Decode overwrites both fields directly, and every other path stores them through SetElement.
	/// Alternatives 2 to 128 share one element type and one decode path, so on the wire they differ
	/// only in the number carried ahead of the content. Any code that adds, removes or renumbers an
	/// alternative must change the constants, the setters, ElemName and all four codec switches
	/// together, or encode and decode will disagree.
	/// </summary>
	public class ShortMsgTpdus : Com.Objsys.Asn1.Runtime.Asn1Choice {

		/// <summary>
		/// A static constructor runs once per process, before the first instance is created or any
		/// static member is used. The runtime key call below has therefore always been made before
		/// any Decode, Encode or Print on an instance of this type.
		/// </summary>
		static ShortMsgTpdus () {
			// Passes the _rtkey value held by IEEE_1609_3_WSM._IEEE_1609_3_WSMValues to the
			// runtime through Asn1Type._SetKey2. That value is defined in the other class, and
			// nothing here reads or changes it.
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (IEEE_1609_3_WSM._IEEE_1609_3_WSMValues._rtkey);
		}

		/// <summary>
		/// A plain property, not an override, so it is reached only through a ShortMsgTpdus
		/// reference. It returns the same type name whichever alternative is selected, unlike
		/// ElemName, which changes with choiceID.
		/// </summary>
		public string AsnTypeName { get { return "ShortMsgTpdus"; } }
		/// <summary>
		/// The choice number of the broadcast alternative, the smallest number in use. Both wire
		/// forms carry it as 0: OER tag number 0 and PER index 0. It is the only number whose
		/// element is a ShortMsgBcPDU rather than a NoTpidProcessing, and every codec switch treats
		/// it as its own case.
		/// </summary>
		public const short _BCMODE = 1;
		/// <summary>
		/// From here on the reserved alternatives follow one rule: _TPIDRESERVEDn equals n + 1,
		/// because _BCMODE takes 1. The wire value is then n itself, so _TPIDRESERVED1 = 2 goes out
		/// as OER tag number 1 and as PER index 1. Only these numbers tell the reserved
		/// alternatives apart, since all of them use the same element type.
		/// </summary>
		public const short _TPIDRESERVED1 = 2;
		/// <summary>
		/// Second reserved number, 3. Set_tpidReserved2 stores it, ElemName maps it back to
		/// tpidReserved2, and both encoders send 2.
		/// </summary>
		public const short _TPIDRESERVED2 = 3;
		public const short _TPIDRESERVED3 = 4;
		public const short _TPIDRESERVED4 = 5;
		public const short _TPIDRESERVED5 = 6;
		public const short _TPIDRESERVED6 = 7;
		public const short _TPIDRESERVED7 = 8;
		public const short _TPIDRESERVED8 = 9;
		public const short _TPIDRESERVED9 = 10;
		public const short _TPIDRESERVED10 = 11;
		public const short _TPIDRESERVED11 = 12;
		public const short _TPIDRESERVED12 = 13;
		public const short _TPIDRESERVED13 = 14;
		public const short _TPIDRESERVED14 = 15;
		public const short _TPIDRESERVED15 = 16;
		public const short _TPIDRESERVED16 = 17;
		public const short _TPIDRESERVED17 = 18;
		public const short _TPIDRESERVED18 = 19;
		public const short _TPIDRESERVED19 = 20;
		public const short _TPIDRESERVED20 = 21;
		public const short _TPIDRESERVED21 = 22;
		public const short _TPIDRESERVED22 = 23;
		public const short _TPIDRESERVED23 = 24;
		public const short _TPIDRESERVED24 = 25;
		public const short _TPIDRESERVED25 = 26;
		public const short _TPIDRESERVED26 = 27;
		public const short _TPIDRESERVED27 = 28;
		public const short _TPIDRESERVED28 = 29;
		public const short _TPIDRESERVED29 = 30;
		public const short _TPIDRESERVED30 = 31;
		public const short _TPIDRESERVED31 = 32;
		/// <summary>
		/// Mid-range check of the n + 1 rule: _TPIDRESERVED32 is 33. Set_tpidReserved32 stores 33,
		/// ElemName returns tpidReserved32 for 33, OER Encode writes tag number 32, and PER Encode
		/// writes index 32.
		/// </summary>
		public const short _TPIDRESERVED32 = 33;
		public const short _TPIDRESERVED33 = 34;
		public const short _TPIDRESERVED34 = 35;
		public const short _TPIDRESERVED35 = 36;
		public const short _TPIDRESERVED36 = 37;
		public const short _TPIDRESERVED37 = 38;
		public const short _TPIDRESERVED38 = 39;
		public const short _TPIDRESERVED39 = 40;
		public const short _TPIDRESERVED40 = 41;
		public const short _TPIDRESERVED41 = 42;
		public const short _TPIDRESERVED42 = 43;
		public const short _TPIDRESERVED43 = 44;
		public const short _TPIDRESERVED44 = 45;
		public const short _TPIDRESERVED45 = 46;
		public const short _TPIDRESERVED46 = 47;
		public const short _TPIDRESERVED47 = 48;
		public const short _TPIDRESERVED48 = 49;
		public const short _TPIDRESERVED49 = 50;
		public const short _TPIDRESERVED50 = 51;
		public const short _TPIDRESERVED51 = 52;
		public const short _TPIDRESERVED52 = 53;
		public const short _TPIDRESERVED53 = 54;
		public const short _TPIDRESERVED54 = 55;
		public const short _TPIDRESERVED55 = 56;
		public const short _TPIDRESERVED56 = 57;
		public const short _TPIDRESERVED57 = 58;
		public const short _TPIDRESERVED58 = 59;
		public const short _TPIDRESERVED59 = 60;
		public const short _TPIDRESERVED60 = 61;
		public const short _TPIDRESERVED61 = 62;
		public const short _TPIDRESERVED62 = 63;
		public const short _TPIDRESERVED63 = 64;
		/// <summary>
		/// _TPIDRESERVED64 is 65, and its wire value is 64. That is the first index whose highest
		/// bit is set among the seven bits needed for values 0 to 127.
		/// </summary>
		public const short _TPIDRESERVED64 = 65;
		public const short _TPIDRESERVED65 = 66;
		public const short _TPIDRESERVED66 = 67;
		public const short _TPIDRESERVED67 = 68;
		public const short _TPIDRESERVED68 = 69;
		public const short _TPIDRESERVED69 = 70;
		public const short _TPIDRESERVED70 = 71;
		public const short _TPIDRESERVED71 = 72;
		public const short _TPIDRESERVED72 = 73;
		public const short _TPIDRESERVED73 = 74;
		public const short _TPIDRESERVED74 = 75;
		public const short _TPIDRESERVED75 = 76;
		public const short _TPIDRESERVED76 = 77;
		public const short _TPIDRESERVED77 = 78;
		public const short _TPIDRESERVED78 = 79;
		public const short _TPIDRESERVED79 = 80;
		public const short _TPIDRESERVED80 = 81;
		public const short _TPIDRESERVED81 = 82;
		public const short _TPIDRESERVED82 = 83;
		public const short _TPIDRESERVED83 = 84;
		public const short _TPIDRESERVED84 = 85;
		public const short _TPIDRESERVED85 = 86;
		public const short _TPIDRESERVED86 = 87;
		public const short _TPIDRESERVED87 = 88;
		public const short _TPIDRESERVED88 = 89;
		public const short _TPIDRESERVED89 = 90;
		public const short _TPIDRESERVED90 = 91;
		public const short _TPIDRESERVED91 = 92;
		public const short _TPIDRESERVED92 = 93;
		public const short _TPIDRESERVED93 = 94;
		public const short _TPIDRESERVED94 = 95;
		public const short _TPIDRESERVED95 = 96;
		public const short _TPIDRESERVED96 = 97;
		public const short _TPIDRESERVED97 = 98;
		public const short _TPIDRESERVED98 = 99;
		/// <summary>
		/// _TPIDRESERVED99 is 100, the first choice number with three digits. The wire value is
		/// still the name's suffix, 99.
		/// </summary>
		public const short _TPIDRESERVED99 = 100;
		public const short _TPIDRESERVED100 = 101;
		public const short _TPIDRESERVED101 = 102;
		public const short _TPIDRESERVED102 = 103;
		public const short _TPIDRESERVED103 = 104;
		public const short _TPIDRESERVED104 = 105;
		public const short _TPIDRESERVED105 = 106;
		public const short _TPIDRESERVED106 = 107;
		public const short _TPIDRESERVED107 = 108;
		public const short _TPIDRESERVED108 = 109;
		public const short _TPIDRESERVED109 = 110;
		public const short _TPIDRESERVED110 = 111;
		public const short _TPIDRESERVED111 = 112;
		public const short _TPIDRESERVED112 = 113;
		public const short _TPIDRESERVED113 = 114;
		public const short _TPIDRESERVED114 = 115;
		public const short _TPIDRESERVED115 = 116;
		public const short _TPIDRESERVED116 = 117;
		public const short _TPIDRESERVED117 = 118;
		public const short _TPIDRESERVED118 = 119;
		public const short _TPIDRESERVED119 = 120;
		public const short _TPIDRESERVED120 = 121;
		public const short _TPIDRESERVED121 = 122;
		public const short _TPIDRESERVED122 = 123;
		public const short _TPIDRESERVED123 = 124;
		public const short _TPIDRESERVED124 = 125;
		public const short _TPIDRESERVED125 = 126;
		public const short _TPIDRESERVED126 = 127;
		/// <summary>
		/// The largest choice number. ElemName, the setters and all four codec switches stop at
		/// 128, and both PER methods pass 128 as the size of the index range. An extra alternative
		/// would need a case in each of these and a larger range, or its index would fall outside
		/// the range the decoder accepts.
		/// </summary>
		public const short _TPIDRESERVED127 = 128;

		/// <summary>
		/// Makes no selection of its own. ElemName, the encoders and Print depend on a later Set_
		/// method, SetElement or Decode to supply choiceID and element.
		/// </summary>
		public ShortMsgTpdus ()
			: base () {}

		/// <summary>
		/// Builds the object already holding a selection. choiceId_ uses the 1..128 numbering of
		/// the constants above, not the 0-based wire value: passing _TPIDRESERVED5 (6) selects
		/// tpidReserved5, and the encoders will later write 5.
		/// </summary>
		public ShortMsgTpdus (short choiceId_, Com.Objsys.Asn1.Runtime.Asn1Type element_)
			: base () {
			// The caller must pair the number with the matching element type: ShortMsgBcPDU for 1
			// and NoTpidProcessing for 2 to 128. Both Encode methods cast element by number, so a
			// mismatch here shows up only as an InvalidCastException at encode time.
			SetElement (choiceId_, element_);
		}

		/// <summary>
		/// Selects the broadcast alternative under the fixed number 1, which equals _BCMODE. The
		/// parameter type guarantees that the later cast to ShortMsgBcPDU in the encoders succeeds
		/// for a non-null value.
		/// </summary>
		public void  Set_bcMode (ShortMsgBcPDU value) {
			SetElement (1, value);
		}

		/// <summary>
		/// Selects the first reserved alternative under number 2, which equals _TPIDRESERVED1.
		/// Every Set_tpidReservedN below does the same with number N + 1 and the same
		/// NoTpidProcessing type. Only the stored number decides which tag or index the encoders
		/// write later.
		/// </summary>
		public void  Set_tpidReserved1 (NoTpidProcessing value) {
			SetElement (2, value);
		}

		/// <summary>
		/// Stores number 3, so the OER tag number and the PER index become 2, one less than the
		/// stored number.
		/// </summary>
		public void  Set_tpidReserved2 (NoTpidProcessing value) {
			SetElement (3, value);
		}

		public void  Set_tpidReserved3 (NoTpidProcessing value) {
			SetElement (4, value);
		}

		public void  Set_tpidReserved4 (NoTpidProcessing value) {
			SetElement (5, value);
		}

		public void  Set_tpidReserved5 (NoTpidProcessing value) {
			SetElement (6, value);
		}

		public void  Set_tpidReserved6 (NoTpidProcessing value) {
			SetElement (7, value);
		}

		public void  Set_tpidReserved7 (NoTpidProcessing value) {
			SetElement (8, value);
		}

		public void  Set_tpidReserved8 (NoTpidProcessing value) {
			SetElement (9, value);
		}

		public void  Set_tpidReserved9 (NoTpidProcessing value) {
			SetElement (10, value);
		}

		public void  Set_tpidReserved10 (NoTpidProcessing value) {
			SetElement (11, value);
		}

		public void  Set_tpidReserved11 (NoTpidProcessing value) {
			SetElement (12, value);
		}

		public void  Set_tpidReserved12 (NoTpidProcessing value) {
			SetElement (13, value);
		}

		public void  Set_tpidReserved13 (NoTpidProcessing value) {
			SetElement (14, value);
		}

		public void  Set_tpidReserved14 (NoTpidProcessing value) {
			SetElement (15, value);
		}

		public void  Set_tpidReserved15 (NoTpidProcessing value) {
			SetElement (16, value);
		}

		public void  Set_tpidReserved16 (NoTpidProcessing value) {
			SetElement (17, value);
		}

		public void  Set_tpidReserved17 (NoTpidProcessing value) {
			SetElement (18, value);
		}

		public void  Set_tpidReserved18 (NoTpidProcessing value) {
			SetElement (19, value);
		}

		/// <summary>
		/// Example: Set_tpidReserved19 stores number 20. OER Encode then writes tag number 19 and
		/// PER Encode writes index 19, and decoding either form gives choiceID 20 back.
		/// </summary>
		public void  Set_tpidReserved19 (NoTpidProcessing value) {
			SetElement (20, value);
		}

		public void  Set_tpidReserved20 (NoTpidProcessing value) {
			SetElement (21, value);
		}

		public void  Set_tpidReserved21 (NoTpidProcessing value) {
			SetElement (22, value);
		}

		public void  Set_tpidReserved22 (NoTpidProcessing value) {
			SetElement (23, value);
		}

		public void  Set_tpidReserved23 (NoTpidProcessing value) {
			SetElement (24, value);
		}

		public void  Set_tpidReserved24 (NoTpidProcessing value) {
			SetElement (25, value);
		}

		public void  Set_tpidReserved25 (NoTpidProcessing value) {
			SetElement (26, value);
		}

		public void  Set_tpidReserved26 (NoTpidProcessing value) {
			SetElement (27, value);
		}

		public void  Set_tpidReserved27 (NoTpidProcessing value) {
			SetElement (28, value);
		}

		public void  Set_tpidReserved28 (NoTpidProcessing value) {
			SetElement (29, value);
		}

		public void  Set_tpidReserved29 (NoTpidProcessing value) {
			SetElement (30, value);
		}

		public void  Set_tpidReserved30 (NoTpidProcessing value) {
			SetElement (31, value);
		}

		public void  Set_tpidReserved31 (NoTpidProcessing value) {
			SetElement (32, value);
		}

		public void  Set_tpidReserved32 (NoTpidProcessing value) {
			SetElement (33, value);
		}

		public void  Set_tpidReserved33 (NoTpidProcessing value) {
			SetElement (34, value);
		}

		public void  Set_tpidReserved34 (NoTpidProcessing value) {
			SetElement (35, value);
		}

		public void  Set_tpidReserved35 (NoTpidProcessing value) {
			SetElement (36, value);
		}

		public void  Set_tpidReserved36 (NoTpidProcessing value) {
			SetElement (37, value);
		}

		public void  Set_tpidReserved37 (NoTpidProcessing value) {
			SetElement (38, value);
		}

		public void  Set_tpidReserved38 (NoTpidProcessing value) {
			SetElement (39, value);
		}

		public void  Set_tpidReserved39 (NoTpidProcessing value) {
			SetElement (40, value);
		}

		public void  Set_tpidReserved40 (NoTpidProcessing value) {
			SetElement (41, value);
		}

		public void  Set_tpidReserved41 (NoTpidProcessing value) {
			SetElement (42, value);
		}

		public void  Set_tpidReserved42 (NoTpidProcessing value) {
			SetElement (43, value);
		}

		public void  Set_tpidReserved43 (NoTpidProcessing value) {
			SetElement (44, value);
		}

		public void  Set_tpidReserved44 (NoTpidProcessing value) {
			SetElement (45, value);
		}

		public void  Set_tpidReserved45 (NoTpidProcessing value) {
			SetElement (46, value);
		}

		public void  Set_tpidReserved46 (NoTpidProcessing value) {
			SetElement (47, value);
		}

		public void  Set_tpidReserved47 (NoTpidProcessing value) {
			SetElement (48, value);
		}

		public void  Set_tpidReserved48 (NoTpidProcessing value) {
			SetElement (49, value);
		}

		/// <summary>
		/// The number here is 50, the name's suffix plus one. Passing the same NoTpidProcessing
		/// instance to another setter would move it to a different alternative, and no content
		/// would change.
		/// </summary>
		public void  Set_tpidReserved49 (NoTpidProcessing value) {
			SetElement (50, value);
		}

		public void  Set_tpidReserved50 (NoTpidProcessing value) {
			SetElement (51, value);
		}

		public void  Set_tpidReserved51 (NoTpidProcessing value) {
			SetElement (52, value);
		}

		public void  Set_tpidReserved52 (NoTpidProcessing value) {
			SetElement (53, value);
		}

		public void  Set_tpidReserved53 (NoTpidProcessing value) {
			SetElement (54, value);
		}

		public void  Set_tpidReserved54 (NoTpidProcessing value) {
			SetElement (55, value);
		}

		public void  Set_tpidReserved55 (NoTpidProcessing value) {
			SetElement (56, value);
		}

		public void  Set_tpidReserved56 (NoTpidProcessing value) {
			SetElement (57, value);
		}

		public void  Set_tpidReserved57 (NoTpidProcessing value) {
			SetElement (58, value);
		}

		public void  Set_tpidReserved58 (NoTpidProcessing value) {
			SetElement (59, value);
		}

		public void  Set_tpidReserved59 (NoTpidProcessing value) {
			SetElement (60, value);
		}

		public void  Set_tpidReserved60 (NoTpidProcessing value) {
			SetElement (61, value);
		}

		public void  Set_tpidReserved61 (NoTpidProcessing value) {
			SetElement (62, value);
		}

		public void  Set_tpidReserved62 (NoTpidProcessing value) {
			SetElement (63, value);
		}

		public void  Set_tpidReserved63 (NoTpidProcessing value) {
			SetElement (64, value);
		}

		/// <summary>
		/// Stores 65. Nothing in these setters checks value for null. If a null element is stored,
		/// Print writes only the braces, while the encoders' Encode call on the cast reference
		/// throws NullReferenceException.
		/// </summary>
		public void  Set_tpidReserved64 (NoTpidProcessing value) {
			SetElement (65, value);
		}

		public void  Set_tpidReserved65 (NoTpidProcessing value) {
			SetElement (66, value);
		}

		public void  Set_tpidReserved66 (NoTpidProcessing value) {
			SetElement (67, value);
		}

		public void  Set_tpidReserved67 (NoTpidProcessing value) {
			SetElement (68, value);
		}

		public void  Set_tpidReserved68 (NoTpidProcessing value) {
			SetElement (69, value);
		}

		public void  Set_tpidReserved69 (NoTpidProcessing value) {
			SetElement (70, value);
		}

		public void  Set_tpidReserved70 (NoTpidProcessing value) {
			SetElement (71, value);
		}

		public void  Set_tpidReserved71 (NoTpidProcessing value) {
			SetElement (72, value);
		}

		public void  Set_tpidReserved72 (NoTpidProcessing value) {
			SetElement (73, value);
		}

		public void  Set_tpidReserved73 (NoTpidProcessing value) {
			SetElement (74, value);
		}

		public void  Set_tpidReserved74 (NoTpidProcessing value) {
			SetElement (75, value);
		}

		public void  Set_tpidReserved75 (NoTpidProcessing value) {
			SetElement (76, value);
		}

		public void  Set_tpidReserved76 (NoTpidProcessing value) {
			SetElement (77, value);
		}

		public void  Set_tpidReserved77 (NoTpidProcessing value) {
			SetElement (78, value);
		}

		public void  Set_tpidReserved78 (NoTpidProcessing value) {
			SetElement (79, value);
		}

		public void  Set_tpidReserved79 (NoTpidProcessing value) {
			SetElement (80, value);
		}

		public void  Set_tpidReserved80 (NoTpidProcessing value) {
			SetElement (81, value);
		}

		public void  Set_tpidReserved81 (NoTpidProcessing value) {
			SetElement (82, value);
		}

		public void  Set_tpidReserved82 (NoTpidProcessing value) {
			SetElement (83, value);
		}

		public void  Set_tpidReserved83 (NoTpidProcessing value) {
			SetElement (84, value);
		}

		public void  Set_tpidReserved84 (NoTpidProcessing value) {
			SetElement (85, value);
		}

		public void  Set_tpidReserved85 (NoTpidProcessing value) {
			SetElement (86, value);
		}

		public void  Set_tpidReserved86 (NoTpidProcessing value) {
			SetElement (87, value);
		}

		public void  Set_tpidReserved87 (NoTpidProcessing value) {
			SetElement (88, value);
		}

		public void  Set_tpidReserved88 (NoTpidProcessing value) {
			SetElement (89, value);
		}

		public void  Set_tpidReserved89 (NoTpidProcessing value) {
			SetElement (90, value);
		}

		public void  Set_tpidReserved90 (NoTpidProcessing value) {
			SetElement (91, value);
		}

		public void  Set_tpidReserved91 (NoTpidProcessing value) {
			SetElement (92, value);
		}

		public void  Set_tpidReserved92 (NoTpidProcessing value) {
			SetElement (93, value);
		}

		public void  Set_tpidReserved93 (NoTpidProcessing value) {
			SetElement (94, value);
		}

		public void  Set_tpidReserved94 (NoTpidProcessing value) {
			SetElement (95, value);
		}

		public void  Set_tpidReserved95 (NoTpidProcessing value) {
			SetElement (96, value);
		}

		public void  Set_tpidReserved96 (NoTpidProcessing value) {
			SetElement (97, value);
		}

		public void  Set_tpidReserved97 (NoTpidProcessing value) {
			SetElement (98, value);
		}

		public void  Set_tpidReserved98 (NoTpidProcessing value) {
			SetElement (99, value);
		}

		public void  Set_tpidReserved99 (NoTpidProcessing value) {
			SetElement (100, value);
		}

		/// <summary>
		/// Stores 101. Like every setter, it has no return value and does not report which
		/// alternative was selected before.
		/// </summary>
		public void  Set_tpidReserved100 (NoTpidProcessing value) {
			SetElement (101, value);
		}

		public void  Set_tpidReserved101 (NoTpidProcessing value) {
			SetElement (102, value);
		}

		public void  Set_tpidReserved102 (NoTpidProcessing value) {
			SetElement (103, value);
		}

		public void  Set_tpidReserved103 (NoTpidProcessing value) {
			SetElement (104, value);
		}

		public void  Set_tpidReserved104 (NoTpidProcessing value) {
			SetElement (105, value);
		}

		public void  Set_tpidReserved105 (NoTpidProcessing value) {
			SetElement (106, value);
		}

		public void  Set_tpidReserved106 (NoTpidProcessing value) {
			SetElement (107, value);
		}

		public void  Set_tpidReserved107 (NoTpidProcessing value) {
			SetElement (108, value);
		}

		public void  Set_tpidReserved108 (NoTpidProcessing value) {
			SetElement (109, value);
		}

		public void  Set_tpidReserved109 (NoTpidProcessing value) {
			SetElement (110, value);
		}

		public void  Set_tpidReserved110 (NoTpidProcessing value) {
			SetElement (111, value);
		}

		public void  Set_tpidReserved111 (NoTpidProcessing value) {
			SetElement (112, value);
		}

		public void  Set_tpidReserved112 (NoTpidProcessing value) {
			SetElement (113, value);
		}

		public void  Set_tpidReserved113 (NoTpidProcessing value) {
			SetElement (114, value);
		}

		public void  Set_tpidReserved114 (NoTpidProcessing value) {
			SetElement (115, value);
		}

		public void  Set_tpidReserved115 (NoTpidProcessing value) {
			SetElement (116, value);
		}

		public void  Set_tpidReserved116 (NoTpidProcessing value) {
			SetElement (117, value);
		}

		public void  Set_tpidReserved117 (NoTpidProcessing value) {
			SetElement (118, value);
		}

		public void  Set_tpidReserved118 (NoTpidProcessing value) {
			SetElement (119, value);
		}

		public void  Set_tpidReserved119 (NoTpidProcessing value) {
			SetElement (120, value);
		}

		public void  Set_tpidReserved120 (NoTpidProcessing value) {
			SetElement (121, value);
		}

		public void  Set_tpidReserved121 (NoTpidProcessing value) {
			SetElement (122, value);
		}

		public void  Set_tpidReserved122 (NoTpidProcessing value) {
			SetElement (123, value);
		}

		public void  Set_tpidReserved123 (NoTpidProcessing value) {
			SetElement (124, value);
		}

		public void  Set_tpidReserved124 (NoTpidProcessing value) {
			SetElement (125, value);
		}

		public void  Set_tpidReserved125 (NoTpidProcessing value) {
			SetElement (126, value);
		}

		public void  Set_tpidReserved126 (NoTpidProcessing value) {
			SetElement (127, value);
		}

		/// <summary>
		/// The last setter uses the highest number, 128, which the encoders send as 127, the top of
		/// the 128-value PER range.
		/// </summary>
		public void  Set_tpidReserved127 (NoTpidProcessing value) {
			SetElement (128, value);
		}

		/// <summary>
		/// Turns the stored choice number into the alternative's name. Print uses it as the label
		/// of the inner block, and PER Decode passes it to the event dispatcher. It reads only
		/// choiceID, so it gives a name even when element is unset or of the wrong type.
		/// </summary>
		public override string ElemName {
			get {
				// A single switch over choiceID. The names are spelled out per case rather than
				// computed, so the bcMode name and the reserved names can differ in form.
				switch (choiceID) {
					// Number 1 is the only alternative with its own name. From the next case on,
					// the name's suffix is the number minus one, so case 2 returns tpidReserved1.
					case 1: return "bcMode";
					case 2: return "tpidReserved1";
					case 3: return "tpidReserved2";
					case 4: return "tpidReserved3";
					case 5: return "tpidReserved4";
					case 6: return "tpidReserved5";
					case 7: return "tpidReserved6";
					case 8: return "tpidReserved7";
					case 9: return "tpidReserved8";
					case 10: return "tpidReserved9";
					case 11: return "tpidReserved10";
					case 12: return "tpidReserved11";
					case 13: return "tpidReserved12";
					case 14: return "tpidReserved13";
					case 15: return "tpidReserved14";
					case 16: return "tpidReserved15";
					case 17: return "tpidReserved16";
					case 18: return "tpidReserved17";
					case 19: return "tpidReserved18";
					case 20: return "tpidReserved19";
					case 21: return "tpidReserved20";
					case 22: return "tpidReserved21";
					case 23: return "tpidReserved22";
					case 24: return "tpidReserved23";
					case 25: return "tpidReserved24";
					case 26: return "tpidReserved25";
					case 27: return "tpidReserved26";
					case 28: return "tpidReserved27";
					case 29: return "tpidReserved28";
					case 30: return "tpidReserved29";
					case 31: return "tpidReserved30";
					case 32: return "tpidReserved31";
					case 33: return "tpidReserved32";
					case 34: return "tpidReserved33";
					case 35: return "tpidReserved34";
					case 36: return "tpidReserved35";
					case 37: return "tpidReserved36";
					case 38: return "tpidReserved37";
					case 39: return "tpidReserved38";
					case 40: return "tpidReserved39";
					case 41: return "tpidReserved40";
					case 42: return "tpidReserved41";
					case 43: return "tpidReserved42";
					case 44: return "tpidReserved43";
					case 45: return "tpidReserved44";
					case 46: return "tpidReserved45";
					case 47: return "tpidReserved46";
					case 48: return "tpidReserved47";
					case 49: return "tpidReserved48";
					case 50: return "tpidReserved49";
					case 51: return "tpidReserved50";
					case 52: return "tpidReserved51";
					case 53: return "tpidReserved52";
					case 54: return "tpidReserved53";
					case 55: return "tpidReserved54";
					case 56: return "tpidReserved55";
					case 57: return "tpidReserved56";
					case 58: return "tpidReserved57";
					case 59: return "tpidReserved58";
					case 60: return "tpidReserved59";
					case 61: return "tpidReserved60";
					case 62: return "tpidReserved61";
					case 63: return "tpidReserved62";
					// Number 64 maps to tpidReserved63, the same one-step offset deep in the
					// table.
					case 64: return "tpidReserved63";
					case 65: return "tpidReserved64";
					case 66: return "tpidReserved65";
					case 67: return "tpidReserved66";
					case 68: return "tpidReserved67";
					case 69: return "tpidReserved68";
					case 70: return "tpidReserved69";
					case 71: return "tpidReserved70";
					case 72: return "tpidReserved71";
					case 73: return "tpidReserved72";
					case 74: return "tpidReserved73";
					case 75: return "tpidReserved74";
					case 76: return "tpidReserved75";
					case 77: return "tpidReserved76";
					case 78: return "tpidReserved77";
					case 79: return "tpidReserved78";
					case 80: return "tpidReserved79";
					case 81: return "tpidReserved80";
					case 82: return "tpidReserved81";
					case 83: return "tpidReserved82";
					case 84: return "tpidReserved83";
					case 85: return "tpidReserved84";
					case 86: return "tpidReserved85";
					case 87: return "tpidReserved86";
					case 88: return "tpidReserved87";
					case 89: return "tpidReserved88";
					case 90: return "tpidReserved89";
					case 91: return "tpidReserved90";
					case 92: return "tpidReserved91";
					case 93: return "tpidReserved92";
					case 94: return "tpidReserved93";
					case 95: return "tpidReserved94";
					case 96: return "tpidReserved95";
					case 97: return "tpidReserved96";
					case 98: return "tpidReserved97";
					case 99: return "tpidReserved98";
					case 100: return "tpidReserved99";
					case 101: return "tpidReserved100";
					case 102: return "tpidReserved101";
					case 103: return "tpidReserved102";
					case 104: return "tpidReserved103";
					case 105: return "tpidReserved104";
					case 106: return "tpidReserved105";
					case 107: return "tpidReserved106";
					case 108: return "tpidReserved107";
					case 109: return "tpidReserved108";
					case 110: return "tpidReserved109";
					case 111: return "tpidReserved110";
					case 112: return "tpidReserved111";
					case 113: return "tpidReserved112";
					case 114: return "tpidReserved113";
					case 115: return "tpidReserved114";
					case 116: return "tpidReserved115";
					case 117: return "tpidReserved116";
					case 118: return "tpidReserved117";
					case 119: return "tpidReserved118";
					case 120: return "tpidReserved119";
					case 121: return "tpidReserved120";
					case 122: return "tpidReserved121";
					case 123: return "tpidReserved122";
					case 124: return "tpidReserved123";
					case 125: return "tpidReserved124";
					case 126: return "tpidReserved125";
					case 127: return "tpidReserved126";
					// The highest number, 128, maps to tpidReserved127, the last name in the
					// table.
					case 128: return "tpidReserved127";
					// Any number outside 1..128 falls here, for example 0 or 129. Print then
					// labels the element UNDEFINED instead of failing, while both encoders throw
					// for the same numbers.
					default: return "UNDEFINED";
				}
			}
		}

		/*
		 * This type contains a constructed data element.
		 */
		public override void Decode (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer) {
			// Decodes the OER form. A tag names the alternative, and the chosen element's own
			// decoder then reads the bytes after it. DecodeTag fills this tag object, which is
			// then compared with each expected value in turn.
			Com.Objsys.Asn1.Runtime.Asn1Tag header = new Com.Objsys.Asn1.Runtime.Asn1Tag ();
			// The tag is read first. Nothing else in the method touches the buffer before a branch
			// is chosen, so after this call the buffer sits at the start of the element.
			buffer.DecodeTag (header);
			// Each test compares three fields. The first two are fixed at 128 and 0, and the third
			// runs 0 through 127 in ascending order, so tag number n selects choice number n + 1.
			// Tag number 0 is the only one that builds a ShortMsgBcPDU.
			if (header.Equals (128, 0, 0)) {
				ShortMsgBcPDU t_bcMode = new ShortMsgBcPDU ();
				// If this inner Decode throws, the SetElement below never runs, so the object
				// keeps whatever selection it had before the call.
				t_bcMode.Decode (buffer);
				// The decoded element is stored only after it is complete. PER Decode works the
				// other way and assigns element before decoding into it.
				SetElement (1, t_bcMode);
			}
			else if (header.Equals (128, 0, 1)) {
				// Tag number 1 is the first reserved alternative. From here each branch repeats
				// the same three steps: create a NoTpidProcessing, decode it, and store it under
				// the tag number plus one.
				NoTpidProcessing t_tpidReserved1 = new NoTpidProcessing ();
				t_tpidReserved1.Decode (buffer);
				// Example: input tag number 1 fails the test for 0, matches here, and ends with
				// choiceID 2 and the name tpidReserved1.
				SetElement (2, t_tpidReserved1);
			}
			else if (header.Equals (128, 0, 2)) {
				// Tag number 2 gives choice 3. Like every reserved branch, it builds a new element
				// instead of reusing the old one, so a previous selection is replaced, not merged.
				NoTpidProcessing t_tpidReserved2 = new NoTpidProcessing ();
				t_tpidReserved2.Decode (buffer);
				SetElement (3, t_tpidReserved2);
			}
			else if (header.Equals (128, 0, 3)) {
				NoTpidProcessing t_tpidReserved3 = new NoTpidProcessing ();
				t_tpidReserved3.Decode (buffer);
				SetElement (4, t_tpidReserved3);
			}
			else if (header.Equals (128, 0, 4)) {
				NoTpidProcessing t_tpidReserved4 = new NoTpidProcessing ();
				t_tpidReserved4.Decode (buffer);
				SetElement (5, t_tpidReserved4);
			}
			else if (header.Equals (128, 0, 5)) {
				NoTpidProcessing t_tpidReserved5 = new NoTpidProcessing ();
				t_tpidReserved5.Decode (buffer);
				SetElement (6, t_tpidReserved5);
			}
			else if (header.Equals (128, 0, 6)) {
				NoTpidProcessing t_tpidReserved6 = new NoTpidProcessing ();
				t_tpidReserved6.Decode (buffer);
				SetElement (7, t_tpidReserved6);
			}
			else if (header.Equals (128, 0, 7)) {
				NoTpidProcessing t_tpidReserved7 = new NoTpidProcessing ();
				t_tpidReserved7.Decode (buffer);
				SetElement (8, t_tpidReserved7);
			}
			else if (header.Equals (128, 0, 8)) {
				NoTpidProcessing t_tpidReserved8 = new NoTpidProcessing ();
				t_tpidReserved8.Decode (buffer);
				SetElement (9, t_tpidReserved8);
			}
			else if (header.Equals (128, 0, 9)) {
				NoTpidProcessing t_tpidReserved9 = new NoTpidProcessing ();
				t_tpidReserved9.Decode (buffer);
				SetElement (10, t_tpidReserved9);
			}
			else if (header.Equals (128, 0, 10)) {
				NoTpidProcessing t_tpidReserved10 = new NoTpidProcessing ();
				t_tpidReserved10.Decode (buffer);
				SetElement (11, t_tpidReserved10);
			}
			else if (header.Equals (128, 0, 11)) {
				NoTpidProcessing t_tpidReserved11 = new NoTpidProcessing ();
				t_tpidReserved11.Decode (buffer);
				SetElement (12, t_tpidReserved11);
			}
			else if (header.Equals (128, 0, 12)) {
				NoTpidProcessing t_tpidReserved12 = new NoTpidProcessing ();
				t_tpidReserved12.Decode (buffer);
				SetElement (13, t_tpidReserved12);
			}
			else if (header.Equals (128, 0, 13)) {
				NoTpidProcessing t_tpidReserved13 = new NoTpidProcessing ();
				t_tpidReserved13.Decode (buffer);
				SetElement (14, t_tpidReserved13);
			}
			else if (header.Equals (128, 0, 14)) {
				NoTpidProcessing t_tpidReserved14 = new NoTpidProcessing ();
				t_tpidReserved14.Decode (buffer);
				SetElement (15, t_tpidReserved14);
			}
			else if (header.Equals (128, 0, 15)) {
				NoTpidProcessing t_tpidReserved15 = new NoTpidProcessing ();
				t_tpidReserved15.Decode (buffer);
				SetElement (16, t_tpidReserved15);
			}
			else if (header.Equals (128, 0, 16)) {
				NoTpidProcessing t_tpidReserved16 = new NoTpidProcessing ();
				t_tpidReserved16.Decode (buffer);
				SetElement (17, t_tpidReserved16);
			}
			else if (header.Equals (128, 0, 17)) {
				NoTpidProcessing t_tpidReserved17 = new NoTpidProcessing ();
				t_tpidReserved17.Decode (buffer);
				SetElement (18, t_tpidReserved17);
			}
			else if (header.Equals (128, 0, 18)) {
				NoTpidProcessing t_tpidReserved18 = new NoTpidProcessing ();
				t_tpidReserved18.Decode (buffer);
				SetElement (19, t_tpidReserved18);
			}
			else if (header.Equals (128, 0, 19)) {
				NoTpidProcessing t_tpidReserved19 = new NoTpidProcessing ();
				t_tpidReserved19.Decode (buffer);
				SetElement (20, t_tpidReserved19);
			}
			else if (header.Equals (128, 0, 20)) {
				NoTpidProcessing t_tpidReserved20 = new NoTpidProcessing ();
				t_tpidReserved20.Decode (buffer);
				SetElement (21, t_tpidReserved20);
			}
			else if (header.Equals (128, 0, 21)) {
				NoTpidProcessing t_tpidReserved21 = new NoTpidProcessing ();
				t_tpidReserved21.Decode (buffer);
				SetElement (22, t_tpidReserved21);
			}
			else if (header.Equals (128, 0, 22)) {
				NoTpidProcessing t_tpidReserved22 = new NoTpidProcessing ();
				t_tpidReserved22.Decode (buffer);
				SetElement (23, t_tpidReserved22);
			}
			else if (header.Equals (128, 0, 23)) {
				NoTpidProcessing t_tpidReserved23 = new NoTpidProcessing ();
				t_tpidReserved23.Decode (buffer);
				SetElement (24, t_tpidReserved23);
			}
			else if (header.Equals (128, 0, 24)) {
				NoTpidProcessing t_tpidReserved24 = new NoTpidProcessing ();
				t_tpidReserved24.Decode (buffer);
				SetElement (25, t_tpidReserved24);
			}
			else if (header.Equals (128, 0, 25)) {
				NoTpidProcessing t_tpidReserved25 = new NoTpidProcessing ();
				t_tpidReserved25.Decode (buffer);
				SetElement (26, t_tpidReserved25);
			}
			else if (header.Equals (128, 0, 26)) {
				NoTpidProcessing t_tpidReserved26 = new NoTpidProcessing ();
				t_tpidReserved26.Decode (buffer);
				SetElement (27, t_tpidReserved26);
			}
			else if (header.Equals (128, 0, 27)) {
				NoTpidProcessing t_tpidReserved27 = new NoTpidProcessing ();
				t_tpidReserved27.Decode (buffer);
				SetElement (28, t_tpidReserved27);
			}
			else if (header.Equals (128, 0, 28)) {
				NoTpidProcessing t_tpidReserved28 = new NoTpidProcessing ();
				t_tpidReserved28.Decode (buffer);
				SetElement (29, t_tpidReserved28);
			}
			else if (header.Equals (128, 0, 29)) {
				NoTpidProcessing t_tpidReserved29 = new NoTpidProcessing ();
				t_tpidReserved29.Decode (buffer);
				SetElement (30, t_tpidReserved29);
			}
			else if (header.Equals (128, 0, 30)) {
				NoTpidProcessing t_tpidReserved30 = new NoTpidProcessing ();
				t_tpidReserved30.Decode (buffer);
				SetElement (31, t_tpidReserved30);
			}
			else if (header.Equals (128, 0, 31)) {
				NoTpidProcessing t_tpidReserved31 = new NoTpidProcessing ();
				t_tpidReserved31.Decode (buffer);
				SetElement (32, t_tpidReserved31);
			}
			else if (header.Equals (128, 0, 32)) {
				NoTpidProcessing t_tpidReserved32 = new NoTpidProcessing ();
				t_tpidReserved32.Decode (buffer);
				SetElement (33, t_tpidReserved32);
			}
			else if (header.Equals (128, 0, 33)) {
				NoTpidProcessing t_tpidReserved33 = new NoTpidProcessing ();
				t_tpidReserved33.Decode (buffer);
				SetElement (34, t_tpidReserved33);
			}
			else if (header.Equals (128, 0, 34)) {
				NoTpidProcessing t_tpidReserved34 = new NoTpidProcessing ();
				t_tpidReserved34.Decode (buffer);
				SetElement (35, t_tpidReserved34);
			}
			else if (header.Equals (128, 0, 35)) {
				NoTpidProcessing t_tpidReserved35 = new NoTpidProcessing ();
				t_tpidReserved35.Decode (buffer);
				SetElement (36, t_tpidReserved35);
			}
			else if (header.Equals (128, 0, 36)) {
				NoTpidProcessing t_tpidReserved36 = new NoTpidProcessing ();
				t_tpidReserved36.Decode (buffer);
				SetElement (37, t_tpidReserved36);
			}
			else if (header.Equals (128, 0, 37)) {
				NoTpidProcessing t_tpidReserved37 = new NoTpidProcessing ();
				t_tpidReserved37.Decode (buffer);
				SetElement (38, t_tpidReserved37);
			}
			else if (header.Equals (128, 0, 38)) {
				NoTpidProcessing t_tpidReserved38 = new NoTpidProcessing ();
				t_tpidReserved38.Decode (buffer);
				SetElement (39, t_tpidReserved38);
			}
			else if (header.Equals (128, 0, 39)) {
				NoTpidProcessing t_tpidReserved39 = new NoTpidProcessing ();
				t_tpidReserved39.Decode (buffer);
				SetElement (40, t_tpidReserved39);
			}
			else if (header.Equals (128, 0, 40)) {
				NoTpidProcessing t_tpidReserved40 = new NoTpidProcessing ();
				t_tpidReserved40.Decode (buffer);
				SetElement (41, t_tpidReserved40);
			}
			else if (header.Equals (128, 0, 41)) {
				NoTpidProcessing t_tpidReserved41 = new NoTpidProcessing ();
				t_tpidReserved41.Decode (buffer);
				SetElement (42, t_tpidReserved41);
			}
			else if (header.Equals (128, 0, 42)) {
				NoTpidProcessing t_tpidReserved42 = new NoTpidProcessing ();
				t_tpidReserved42.Decode (buffer);
				SetElement (43, t_tpidReserved42);
			}
			else if (header.Equals (128, 0, 43)) {
				NoTpidProcessing t_tpidReserved43 = new NoTpidProcessing ();
				t_tpidReserved43.Decode (buffer);
				SetElement (44, t_tpidReserved43);
			}
			else if (header.Equals (128, 0, 44)) {
				NoTpidProcessing t_tpidReserved44 = new NoTpidProcessing ();
				t_tpidReserved44.Decode (buffer);
				SetElement (45, t_tpidReserved44);
			}
			else if (header.Equals (128, 0, 45)) {
				NoTpidProcessing t_tpidReserved45 = new NoTpidProcessing ();
				t_tpidReserved45.Decode (buffer);
				SetElement (46, t_tpidReserved45);
			}
			else if (header.Equals (128, 0, 46)) {
				NoTpidProcessing t_tpidReserved46 = new NoTpidProcessing ();
				t_tpidReserved46.Decode (buffer);
				SetElement (47, t_tpidReserved46);
			}
			else if (header.Equals (128, 0, 47)) {
				NoTpidProcessing t_tpidReserved47 = new NoTpidProcessing ();
				t_tpidReserved47.Decode (buffer);
				SetElement (48, t_tpidReserved47);
			}
			else if (header.Equals (128, 0, 48)) {
				NoTpidProcessing t_tpidReserved48 = new NoTpidProcessing ();
				t_tpidReserved48.Decode (buffer);
				SetElement (49, t_tpidReserved48);
			}
			else if (header.Equals (128, 0, 49)) {
				NoTpidProcessing t_tpidReserved49 = new NoTpidProcessing ();
				t_tpidReserved49.Decode (buffer);
				SetElement (50, t_tpidReserved49);
			}
			else if (header.Equals (128, 0, 50)) {
				// Example trace: tag number 50 fails the 50 earlier comparisons (0 through 49),
				// matches here, and ends with choiceID 51 and ElemName tpidReserved50.
				NoTpidProcessing t_tpidReserved50 = new NoTpidProcessing ();
				t_tpidReserved50.Decode (buffer);
				SetElement (51, t_tpidReserved50);
			}
			else if (header.Equals (128, 0, 51)) {
				NoTpidProcessing t_tpidReserved51 = new NoTpidProcessing ();
				t_tpidReserved51.Decode (buffer);
				SetElement (52, t_tpidReserved51);
			}
			else if (header.Equals (128, 0, 52)) {
				NoTpidProcessing t_tpidReserved52 = new NoTpidProcessing ();
				t_tpidReserved52.Decode (buffer);
				SetElement (53, t_tpidReserved52);
			}
			else if (header.Equals (128, 0, 53)) {
				NoTpidProcessing t_tpidReserved53 = new NoTpidProcessing ();
				t_tpidReserved53.Decode (buffer);
				SetElement (54, t_tpidReserved53);
			}
			else if (header.Equals (128, 0, 54)) {
				NoTpidProcessing t_tpidReserved54 = new NoTpidProcessing ();
				t_tpidReserved54.Decode (buffer);
				SetElement (55, t_tpidReserved54);
			}
			else if (header.Equals (128, 0, 55)) {
				NoTpidProcessing t_tpidReserved55 = new NoTpidProcessing ();
				t_tpidReserved55.Decode (buffer);
				SetElement (56, t_tpidReserved55);
			}
			else if (header.Equals (128, 0, 56)) {
				NoTpidProcessing t_tpidReserved56 = new NoTpidProcessing ();
				t_tpidReserved56.Decode (buffer);
				SetElement (57, t_tpidReserved56);
			}
			else if (header.Equals (128, 0, 57)) {
				NoTpidProcessing t_tpidReserved57 = new NoTpidProcessing ();
				t_tpidReserved57.Decode (buffer);
				SetElement (58, t_tpidReserved57);
			}
			else if (header.Equals (128, 0, 58)) {
				NoTpidProcessing t_tpidReserved58 = new NoTpidProcessing ();
				t_tpidReserved58.Decode (buffer);
				SetElement (59, t_tpidReserved58);
			}
			else if (header.Equals (128, 0, 59)) {
				NoTpidProcessing t_tpidReserved59 = new NoTpidProcessing ();
				t_tpidReserved59.Decode (buffer);
				SetElement (60, t_tpidReserved59);
			}
			else if (header.Equals (128, 0, 60)) {
				NoTpidProcessing t_tpidReserved60 = new NoTpidProcessing ();
				t_tpidReserved60.Decode (buffer);
				SetElement (61, t_tpidReserved60);
			}
			else if (header.Equals (128, 0, 61)) {
				NoTpidProcessing t_tpidReserved61 = new NoTpidProcessing ();
				t_tpidReserved61.Decode (buffer);
				SetElement (62, t_tpidReserved61);
			}
			else if (header.Equals (128, 0, 62)) {
				NoTpidProcessing t_tpidReserved62 = new NoTpidProcessing ();
				t_tpidReserved62.Decode (buffer);
				SetElement (63, t_tpidReserved62);
			}
			else if (header.Equals (128, 0, 63)) {
				NoTpidProcessing t_tpidReserved63 = new NoTpidProcessing ();
				t_tpidReserved63.Decode (buffer);
				SetElement (64, t_tpidReserved63);
			}
			else if (header.Equals (128, 0, 64)) {
				NoTpidProcessing t_tpidReserved64 = new NoTpidProcessing ();
				t_tpidReserved64.Decode (buffer);
				SetElement (65, t_tpidReserved64);
			}
			else if (header.Equals (128, 0, 65)) {
				NoTpidProcessing t_tpidReserved65 = new NoTpidProcessing ();
				t_tpidReserved65.Decode (buffer);
				SetElement (66, t_tpidReserved65);
			}
			else if (header.Equals (128, 0, 66)) {
				NoTpidProcessing t_tpidReserved66 = new NoTpidProcessing ();
				t_tpidReserved66.Decode (buffer);
				SetElement (67, t_tpidReserved66);
			}
			else if (header.Equals (128, 0, 67)) {
				NoTpidProcessing t_tpidReserved67 = new NoTpidProcessing ();
				t_tpidReserved67.Decode (buffer);
				SetElement (68, t_tpidReserved67);
			}
			else if (header.Equals (128, 0, 68)) {
				NoTpidProcessing t_tpidReserved68 = new NoTpidProcessing ();
				t_tpidReserved68.Decode (buffer);
				SetElement (69, t_tpidReserved68);
			}
			else if (header.Equals (128, 0, 69)) {
				NoTpidProcessing t_tpidReserved69 = new NoTpidProcessing ();
				t_tpidReserved69.Decode (buffer);
				SetElement (70, t_tpidReserved69);
			}
			else if (header.Equals (128, 0, 70)) {
				NoTpidProcessing t_tpidReserved70 = new NoTpidProcessing ();
				t_tpidReserved70.Decode (buffer);
				SetElement (71, t_tpidReserved70);
			}
			else if (header.Equals (128, 0, 71)) {
				NoTpidProcessing t_tpidReserved71 = new NoTpidProcessing ();
				t_tpidReserved71.Decode (buffer);
				SetElement (72, t_tpidReserved71);
			}
			else if (header.Equals (128, 0, 72)) {
				NoTpidProcessing t_tpidReserved72 = new NoTpidProcessing ();
				t_tpidReserved72.Decode (buffer);
				SetElement (73, t_tpidReserved72);
			}
			else if (header.Equals (128, 0, 73)) {
				NoTpidProcessing t_tpidReserved73 = new NoTpidProcessing ();
				t_tpidReserved73.Decode (buffer);
				SetElement (74, t_tpidReserved73);
			}
			else if (header.Equals (128, 0, 74)) {
				NoTpidProcessing t_tpidReserved74 = new NoTpidProcessing ();
				t_tpidReserved74.Decode (buffer);
				SetElement (75, t_tpidReserved74);
			}
			else if (header.Equals (128, 0, 75)) {
				NoTpidProcessing t_tpidReserved75 = new NoTpidProcessing ();
				t_tpidReserved75.Decode (buffer);
				SetElement (76, t_tpidReserved75);
			}
			else if (header.Equals (128, 0, 76)) {
				NoTpidProcessing t_tpidReserved76 = new NoTpidProcessing ();
				t_tpidReserved76.Decode (buffer);
				SetElement (77, t_tpidReserved76);
			}
			else if (header.Equals (128, 0, 77)) {
				NoTpidProcessing t_tpidReserved77 = new NoTpidProcessing ();
				t_tpidReserved77.Decode (buffer);
				SetElement (78, t_tpidReserved77);
			}
			else if (header.Equals (128, 0, 78)) {
				NoTpidProcessing t_tpidReserved78 = new NoTpidProcessing ();
				t_tpidReserved78.Decode (buffer);
				SetElement (79, t_tpidReserved78);
			}
			else if (header.Equals (128, 0, 79)) {
				NoTpidProcessing t_tpidReserved79 = new NoTpidProcessing ();
				t_tpidReserved79.Decode (buffer);
				SetElement (80, t_tpidReserved79);
			}
			else if (header.Equals (128, 0, 80)) {
				NoTpidProcessing t_tpidReserved80 = new NoTpidProcessing ();
				t_tpidReserved80.Decode (buffer);
				SetElement (81, t_tpidReserved80);
			}
			else if (header.Equals (128, 0, 81)) {
				NoTpidProcessing t_tpidReserved81 = new NoTpidProcessing ();
				t_tpidReserved81.Decode (buffer);
				SetElement (82, t_tpidReserved81);
			}
			else if (header.Equals (128, 0, 82)) {
				NoTpidProcessing t_tpidReserved82 = new NoTpidProcessing ();
				t_tpidReserved82.Decode (buffer);
				SetElement (83, t_tpidReserved82);
			}
			else if (header.Equals (128, 0, 83)) {
				NoTpidProcessing t_tpidReserved83 = new NoTpidProcessing ();
				t_tpidReserved83.Decode (buffer);
				SetElement (84, t_tpidReserved83);
			}
			else if (header.Equals (128, 0, 84)) {
				NoTpidProcessing t_tpidReserved84 = new NoTpidProcessing ();
				t_tpidReserved84.Decode (buffer);
				SetElement (85, t_tpidReserved84);
			}
			else if (header.Equals (128, 0, 85)) {
				NoTpidProcessing t_tpidReserved85 = new NoTpidProcessing ();
				t_tpidReserved85.Decode (buffer);
				SetElement (86, t_tpidReserved85);
			}
			else if (header.Equals (128, 0, 86)) {
				NoTpidProcessing t_tpidReserved86 = new NoTpidProcessing ();
				t_tpidReserved86.Decode (buffer);
				SetElement (87, t_tpidReserved86);
			}
			else if (header.Equals (128, 0, 87)) {
				NoTpidProcessing t_tpidReserved87 = new NoTpidProcessing ();
				t_tpidReserved87.Decode (buffer);
				SetElement (88, t_tpidReserved87);
			}
			else if (header.Equals (128, 0, 88)) {
				NoTpidProcessing t_tpidReserved88 = new NoTpidProcessing ();
				t_tpidReserved88.Decode (buffer);
				SetElement (89, t_tpidReserved88);
			}
			else if (header.Equals (128, 0, 89)) {
				NoTpidProcessing t_tpidReserved89 = new NoTpidProcessing ();
				t_tpidReserved89.Decode (buffer);
				SetElement (90, t_tpidReserved89);
			}
			else if (header.Equals (128, 0, 90)) {
				NoTpidProcessing t_tpidReserved90 = new NoTpidProcessing ();
				t_tpidReserved90.Decode (buffer);
				SetElement (91, t_tpidReserved90);
			}
			else if (header.Equals (128, 0, 91)) {
				NoTpidProcessing t_tpidReserved91 = new NoTpidProcessing ();
				t_tpidReserved91.Decode (buffer);
				SetElement (92, t_tpidReserved91);
			}
			else if (header.Equals (128, 0, 92)) {
				NoTpidProcessing t_tpidReserved92 = new NoTpidProcessing ();
				t_tpidReserved92.Decode (buffer);
				SetElement (93, t_tpidReserved92);
			}
			else if (header.Equals (128, 0, 93)) {
				NoTpidProcessing t_tpidReserved93 = new NoTpidProcessing ();
				t_tpidReserved93.Decode (buffer);
				SetElement (94, t_tpidReserved93);
			}
			else if (header.Equals (128, 0, 94)) {
				NoTpidProcessing t_tpidReserved94 = new NoTpidProcessing ();
				t_tpidReserved94.Decode (buffer);
				SetElement (95, t_tpidReserved94);
			}
			else if (header.Equals (128, 0, 95)) {
				NoTpidProcessing t_tpidReserved95 = new NoTpidProcessing ();
				t_tpidReserved95.Decode (buffer);
				SetElement (96, t_tpidReserved95);
			}
			else if (header.Equals (128, 0, 96)) {
				NoTpidProcessing t_tpidReserved96 = new NoTpidProcessing ();
				t_tpidReserved96.Decode (buffer);
				SetElement (97, t_tpidReserved96);
			}
			else if (header.Equals (128, 0, 97)) {
				NoTpidProcessing t_tpidReserved97 = new NoTpidProcessing ();
				t_tpidReserved97.Decode (buffer);
				SetElement (98, t_tpidReserved97);
			}
			else if (header.Equals (128, 0, 98)) {
				// Tag number 98 lands here after 98 failed comparisons. The tests run in a linear
				// chain, so the work grows with the tag number, up to 128 comparisons for the last
				// branch.
				NoTpidProcessing t_tpidReserved98 = new NoTpidProcessing ();
				t_tpidReserved98.Decode (buffer);
				SetElement (99, t_tpidReserved98);
			}
			else if (header.Equals (128, 0, 99)) {
				NoTpidProcessing t_tpidReserved99 = new NoTpidProcessing ();
				t_tpidReserved99.Decode (buffer);
				SetElement (100, t_tpidReserved99);
			}
			else if (header.Equals (128, 0, 100)) {
				NoTpidProcessing t_tpidReserved100 = new NoTpidProcessing ();
				t_tpidReserved100.Decode (buffer);
				SetElement (101, t_tpidReserved100);
			}
			else if (header.Equals (128, 0, 101)) {
				NoTpidProcessing t_tpidReserved101 = new NoTpidProcessing ();
				t_tpidReserved101.Decode (buffer);
				SetElement (102, t_tpidReserved101);
			}
			else if (header.Equals (128, 0, 102)) {
				NoTpidProcessing t_tpidReserved102 = new NoTpidProcessing ();
				t_tpidReserved102.Decode (buffer);
				SetElement (103, t_tpidReserved102);
			}
			else if (header.Equals (128, 0, 103)) {
				NoTpidProcessing t_tpidReserved103 = new NoTpidProcessing ();
				t_tpidReserved103.Decode (buffer);
				SetElement (104, t_tpidReserved103);
			}
			else if (header.Equals (128, 0, 104)) {
				NoTpidProcessing t_tpidReserved104 = new NoTpidProcessing ();
				t_tpidReserved104.Decode (buffer);
				SetElement (105, t_tpidReserved104);
			}
			else if (header.Equals (128, 0, 105)) {
				NoTpidProcessing t_tpidReserved105 = new NoTpidProcessing ();
				t_tpidReserved105.Decode (buffer);
				SetElement (106, t_tpidReserved105);
			}
			else if (header.Equals (128, 0, 106)) {
				NoTpidProcessing t_tpidReserved106 = new NoTpidProcessing ();
				t_tpidReserved106.Decode (buffer);
				SetElement (107, t_tpidReserved106);
			}
			else if (header.Equals (128, 0, 107)) {
				NoTpidProcessing t_tpidReserved107 = new NoTpidProcessing ();
				t_tpidReserved107.Decode (buffer);
				SetElement (108, t_tpidReserved107);
			}
			else if (header.Equals (128, 0, 108)) {
				NoTpidProcessing t_tpidReserved108 = new NoTpidProcessing ();
				t_tpidReserved108.Decode (buffer);
				SetElement (109, t_tpidReserved108);
			}
			else if (header.Equals (128, 0, 109)) {
				NoTpidProcessing t_tpidReserved109 = new NoTpidProcessing ();
				t_tpidReserved109.Decode (buffer);
				SetElement (110, t_tpidReserved109);
			}
			else if (header.Equals (128, 0, 110)) {
				NoTpidProcessing t_tpidReserved110 = new NoTpidProcessing ();
				t_tpidReserved110.Decode (buffer);
				SetElement (111, t_tpidReserved110);
			}
			else if (header.Equals (128, 0, 111)) {
				NoTpidProcessing t_tpidReserved111 = new NoTpidProcessing ();
				t_tpidReserved111.Decode (buffer);
				SetElement (112, t_tpidReserved111);
			}
			else if (header.Equals (128, 0, 112)) {
				NoTpidProcessing t_tpidReserved112 = new NoTpidProcessing ();
				t_tpidReserved112.Decode (buffer);
				SetElement (113, t_tpidReserved112);
			}
			else if (header.Equals (128, 0, 113)) {
				NoTpidProcessing t_tpidReserved113 = new NoTpidProcessing ();
				t_tpidReserved113.Decode (buffer);
				SetElement (114, t_tpidReserved113);
			}
			else if (header.Equals (128, 0, 114)) {
				NoTpidProcessing t_tpidReserved114 = new NoTpidProcessing ();
				t_tpidReserved114.Decode (buffer);
				SetElement (115, t_tpidReserved114);
			}
			else if (header.Equals (128, 0, 115)) {
				NoTpidProcessing t_tpidReserved115 = new NoTpidProcessing ();
				t_tpidReserved115.Decode (buffer);
				SetElement (116, t_tpidReserved115);
			}
			else if (header.Equals (128, 0, 116)) {
				NoTpidProcessing t_tpidReserved116 = new NoTpidProcessing ();
				t_tpidReserved116.Decode (buffer);
				SetElement (117, t_tpidReserved116);
			}
			else if (header.Equals (128, 0, 117)) {
				NoTpidProcessing t_tpidReserved117 = new NoTpidProcessing ();
				t_tpidReserved117.Decode (buffer);
				SetElement (118, t_tpidReserved117);
			}
			else if (header.Equals (128, 0, 118)) {
				NoTpidProcessing t_tpidReserved118 = new NoTpidProcessing ();
				t_tpidReserved118.Decode (buffer);
				SetElement (119, t_tpidReserved118);
			}
			else if (header.Equals (128, 0, 119)) {
				NoTpidProcessing t_tpidReserved119 = new NoTpidProcessing ();
				t_tpidReserved119.Decode (buffer);
				SetElement (120, t_tpidReserved119);
			}
			else if (header.Equals (128, 0, 120)) {
				NoTpidProcessing t_tpidReserved120 = new NoTpidProcessing ();
				t_tpidReserved120.Decode (buffer);
				SetElement (121, t_tpidReserved120);
			}
			else if (header.Equals (128, 0, 121)) {
				NoTpidProcessing t_tpidReserved121 = new NoTpidProcessing ();
				t_tpidReserved121.Decode (buffer);
				SetElement (122, t_tpidReserved121);
			}
			else if (header.Equals (128, 0, 122)) {
				NoTpidProcessing t_tpidReserved122 = new NoTpidProcessing ();
				t_tpidReserved122.Decode (buffer);
				SetElement (123, t_tpidReserved122);
			}
			else if (header.Equals (128, 0, 123)) {
				NoTpidProcessing t_tpidReserved123 = new NoTpidProcessing ();
				t_tpidReserved123.Decode (buffer);
				SetElement (124, t_tpidReserved123);
			}
			else if (header.Equals (128, 0, 124)) {
				NoTpidProcessing t_tpidReserved124 = new NoTpidProcessing ();
				t_tpidReserved124.Decode (buffer);
				SetElement (125, t_tpidReserved124);
			}
			else if (header.Equals (128, 0, 125)) {
				NoTpidProcessing t_tpidReserved125 = new NoTpidProcessing ();
				t_tpidReserved125.Decode (buffer);
				SetElement (126, t_tpidReserved125);
			}
			else if (header.Equals (128, 0, 126)) {
				NoTpidProcessing t_tpidReserved126 = new NoTpidProcessing ();
				t_tpidReserved126.Decode (buffer);
				SetElement (127, t_tpidReserved126);
			}
			else if (header.Equals (128, 0, 127)) {
				// The last accepted tag number, 127, which gives choice 128. A tag that matches
				// none of the 128 tested values drops to the final else, which throws
				// Asn1Exception with the tag's text in the message and leaves the selection as it
				// was.
				NoTpidProcessing t_tpidReserved127 = new NoTpidProcessing ();
				t_tpidReserved127.Decode (buffer);
				SetElement (128, t_tpidReserved127);
			}
			else throw new Com.Objsys.Asn1.Runtime.Asn1Exception ("unexpected elem: " + header);
		}

		/*
		 * This type contains a constructed data element.
		 */
		public override void Encode (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer) {
			// Writes the OER form in the reverse order of Decode: the tag first, then the
			// element's own encoding, so that Decode can pick its branch from the tag before
			// reading content. choiceID chooses the case, and the cast in each case fixes the
			// element type.
			switch (choiceID) {
				case 1:
					// Choice 1 goes out as tag number 0. The cast that follows throws
					// InvalidCastException if element is not a ShortMsgBcPDU, and by then the tag
					// has already been written to the buffer.
					buffer.EncodeTag (128, 0);
					((ShortMsgBcPDU)element).Encode (buffer);
					break;
				case 2:
					// Choice 2 (tpidReserved1) writes tag number 1. Every later case subtracts one
					// the same way, which is exactly what Decode's n to n + 1 mapping undoes.
					buffer.EncodeTag (128, 1);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 3:
					// Choice 3 writes tag number 2. The tag's first field is always 128 here,
					// matching the first field that Decode tests.
					buffer.EncodeTag (128, 2);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 4:
					buffer.EncodeTag (128, 3);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 5:
					buffer.EncodeTag (128, 4);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 6:
					buffer.EncodeTag (128, 5);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 7:
					buffer.EncodeTag (128, 6);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 8:
					buffer.EncodeTag (128, 7);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 9:
					buffer.EncodeTag (128, 8);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 10:
					buffer.EncodeTag (128, 9);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 11:
					buffer.EncodeTag (128, 10);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 12:
					buffer.EncodeTag (128, 11);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 13:
					buffer.EncodeTag (128, 12);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 14:
					buffer.EncodeTag (128, 13);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 15:
					buffer.EncodeTag (128, 14);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 16:
					buffer.EncodeTag (128, 15);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 17:
					buffer.EncodeTag (128, 16);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 18:
					buffer.EncodeTag (128, 17);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 19:
					buffer.EncodeTag (128, 18);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 20:
					buffer.EncodeTag (128, 19);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 21:
					buffer.EncodeTag (128, 20);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 22:
					buffer.EncodeTag (128, 21);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 23:
					buffer.EncodeTag (128, 22);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 24:
					buffer.EncodeTag (128, 23);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 25:
					buffer.EncodeTag (128, 24);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 26:
					buffer.EncodeTag (128, 25);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 27:
					buffer.EncodeTag (128, 26);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 28:
					buffer.EncodeTag (128, 27);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 29:
					buffer.EncodeTag (128, 28);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 30:
					buffer.EncodeTag (128, 29);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 31:
					buffer.EncodeTag (128, 30);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 32:
					buffer.EncodeTag (128, 31);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 33:
					buffer.EncodeTag (128, 32);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 34:
					buffer.EncodeTag (128, 33);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 35:
					buffer.EncodeTag (128, 34);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 36:
					buffer.EncodeTag (128, 35);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 37:
					buffer.EncodeTag (128, 36);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 38:
					buffer.EncodeTag (128, 37);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 39:
					buffer.EncodeTag (128, 38);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 40:
					buffer.EncodeTag (128, 39);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 41:
					buffer.EncodeTag (128, 40);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 42:
					buffer.EncodeTag (128, 41);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 43:
					buffer.EncodeTag (128, 42);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 44:
					buffer.EncodeTag (128, 43);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 45:
					buffer.EncodeTag (128, 44);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 46:
					buffer.EncodeTag (128, 45);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 47:
					buffer.EncodeTag (128, 46);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 48:
					buffer.EncodeTag (128, 47);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 49:
					buffer.EncodeTag (128, 48);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 50:
					buffer.EncodeTag (128, 49);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 51:
					buffer.EncodeTag (128, 50);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				// Round-trip check: choiceID 52 writes tag number 51, and OER Decode's branch for
				// tag 51 rebuilds choiceID 52 with a new NoTpidProcessing.
				case 52:
					buffer.EncodeTag (128, 51);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 53:
					buffer.EncodeTag (128, 52);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 54:
					buffer.EncodeTag (128, 53);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 55:
					buffer.EncodeTag (128, 54);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 56:
					buffer.EncodeTag (128, 55);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 57:
					buffer.EncodeTag (128, 56);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 58:
					buffer.EncodeTag (128, 57);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 59:
					buffer.EncodeTag (128, 58);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 60:
					buffer.EncodeTag (128, 59);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 61:
					buffer.EncodeTag (128, 60);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 62:
					buffer.EncodeTag (128, 61);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 63:
					buffer.EncodeTag (128, 62);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 64:
					buffer.EncodeTag (128, 63);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 65:
					buffer.EncodeTag (128, 64);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 66:
					buffer.EncodeTag (128, 65);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 67:
					buffer.EncodeTag (128, 66);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 68:
					buffer.EncodeTag (128, 67);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 69:
					buffer.EncodeTag (128, 68);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 70:
					buffer.EncodeTag (128, 69);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 71:
					buffer.EncodeTag (128, 70);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 72:
					buffer.EncodeTag (128, 71);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 73:
					buffer.EncodeTag (128, 72);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 74:
					buffer.EncodeTag (128, 73);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 75:
					buffer.EncodeTag (128, 74);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 76:
					buffer.EncodeTag (128, 75);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 77:
					buffer.EncodeTag (128, 76);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 78:
					buffer.EncodeTag (128, 77);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 79:
					buffer.EncodeTag (128, 78);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 80:
					buffer.EncodeTag (128, 79);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 81:
					buffer.EncodeTag (128, 80);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 82:
					buffer.EncodeTag (128, 81);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 83:
					buffer.EncodeTag (128, 82);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 84:
					buffer.EncodeTag (128, 83);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 85:
					buffer.EncodeTag (128, 84);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 86:
					buffer.EncodeTag (128, 85);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 87:
					buffer.EncodeTag (128, 86);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 88:
					buffer.EncodeTag (128, 87);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 89:
					buffer.EncodeTag (128, 88);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 90:
					buffer.EncodeTag (128, 89);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 91:
					buffer.EncodeTag (128, 90);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 92:
					buffer.EncodeTag (128, 91);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 93:
					buffer.EncodeTag (128, 92);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 94:
					buffer.EncodeTag (128, 93);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 95:
					buffer.EncodeTag (128, 94);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 96:
					buffer.EncodeTag (128, 95);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 97:
					buffer.EncodeTag (128, 96);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 98:
					buffer.EncodeTag (128, 97);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 99:
					buffer.EncodeTag (128, 98);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				// choiceID 100 writes tag number 99. The element content that follows is identical
				// in form for every reserved case.
				case 100:
					buffer.EncodeTag (128, 99);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 101:
					buffer.EncodeTag (128, 100);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 102:
					buffer.EncodeTag (128, 101);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 103:
					buffer.EncodeTag (128, 102);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 104:
					buffer.EncodeTag (128, 103);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 105:
					buffer.EncodeTag (128, 104);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 106:
					buffer.EncodeTag (128, 105);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 107:
					buffer.EncodeTag (128, 106);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 108:
					buffer.EncodeTag (128, 107);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 109:
					buffer.EncodeTag (128, 108);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 110:
					buffer.EncodeTag (128, 109);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 111:
					buffer.EncodeTag (128, 110);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 112:
					buffer.EncodeTag (128, 111);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 113:
					buffer.EncodeTag (128, 112);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 114:
					buffer.EncodeTag (128, 113);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 115:
					buffer.EncodeTag (128, 114);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 116:
					buffer.EncodeTag (128, 115);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 117:
					buffer.EncodeTag (128, 116);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 118:
					buffer.EncodeTag (128, 117);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 119:
					buffer.EncodeTag (128, 118);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 120:
					buffer.EncodeTag (128, 119);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 121:
					buffer.EncodeTag (128, 120);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 122:
					buffer.EncodeTag (128, 121);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 123:
					buffer.EncodeTag (128, 122);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 124:
					buffer.EncodeTag (128, 123);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 125:
					buffer.EncodeTag (128, 124);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 126:
					buffer.EncodeTag (128, 125);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 127:
					buffer.EncodeTag (128, 126);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				// choiceID 128, the last alternative, writes the highest tag number, 127.
				case 128:
					buffer.EncodeTag (128, 127);
					((NoTpidProcessing)element).Encode (buffer);
					break;
				// Reached for any choiceID outside 1..128, for example a selection never made.
				// Nothing has been written to the buffer by this method at that point.
				default: throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException ();
			}
		}

		/*
		 * This type contains a constructed data element.
		 */
		public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
			// PER carries the choice as a constrained whole number with 128 possible values, which
			// comes back as 0..127. The long result fits in int without loss for that range. This
			// call has to come first, because the index decides how the following bits are read.
			int chc = (int)buffer.DecodeConsWholeNumber (128, "index");
			// Sets choiceID before any content is read, so ElemName in the next call already
			// returns the new name. Example: index 5 gives choiceID 6 and the name tpidReserved5.
			choiceID = (chc + 1);
			// Reports the start of the element to the buffer's event dispatcher under the
			// alternative's name. The matching EndElement after the switch runs only if the
			// element decodes without throwing.
			buffer.Context.EventDispatcher.StartElement (ElemName, -1);
			// The switch is on the raw 0-based index, not on choiceID, so case k here is choice
			// number k + 1 everywhere else in the class.
			switch (chc) {
				case 0:
					ShortMsgBcPDU t_bcMode;
					// element is assigned before its Decode runs. If that decode throws, the
					// object is left with the new choiceID and a partly filled element, not with
					// its earlier selection.
					element = t_bcMode = new ShortMsgBcPDU ();
					t_bcMode.Decode (buffer);
					break;
				case 1:
					NoTpidProcessing t_tpidReserved1;
					// Index 1 is the first reserved alternative. All later cases build a
					// NoTpidProcessing the same way and differ only in the index that led to them.
					element = t_tpidReserved1 = new NoTpidProcessing ();
					t_tpidReserved1.Decode (buffer);
					break;
				case 2:
					NoTpidProcessing t_tpidReserved2;
					// Index 2 means choiceID 3. The local variable only gives the new element a
					// typed name for its Decode call, and element holds the same reference.
					element = t_tpidReserved2 = new NoTpidProcessing ();
					t_tpidReserved2.Decode (buffer);
					break;
				case 3:
					NoTpidProcessing t_tpidReserved3;
					element = t_tpidReserved3 = new NoTpidProcessing ();
					t_tpidReserved3.Decode (buffer);
					break;
				case 4:
					NoTpidProcessing t_tpidReserved4;
					element = t_tpidReserved4 = new NoTpidProcessing ();
					t_tpidReserved4.Decode (buffer);
					break;
				case 5:
					NoTpidProcessing t_tpidReserved5;
					element = t_tpidReserved5 = new NoTpidProcessing ();
					t_tpidReserved5.Decode (buffer);
					break;
				case 6:
					NoTpidProcessing t_tpidReserved6;
					element = t_tpidReserved6 = new NoTpidProcessing ();
					t_tpidReserved6.Decode (buffer);
					break;
				case 7:
					NoTpidProcessing t_tpidReserved7;
					element = t_tpidReserved7 = new NoTpidProcessing ();
					t_tpidReserved7.Decode (buffer);
					break;
				case 8:
					NoTpidProcessing t_tpidReserved8;
					element = t_tpidReserved8 = new NoTpidProcessing ();
					t_tpidReserved8.Decode (buffer);
					break;
				case 9:
					NoTpidProcessing t_tpidReserved9;
					element = t_tpidReserved9 = new NoTpidProcessing ();
					t_tpidReserved9.Decode (buffer);
					break;
				case 10:
					NoTpidProcessing t_tpidReserved10;
					element = t_tpidReserved10 = new NoTpidProcessing ();
					t_tpidReserved10.Decode (buffer);
					break;
				case 11:
					NoTpidProcessing t_tpidReserved11;
					element = t_tpidReserved11 = new NoTpidProcessing ();
					t_tpidReserved11.Decode (buffer);
					break;
				case 12:
					NoTpidProcessing t_tpidReserved12;
					element = t_tpidReserved12 = new NoTpidProcessing ();
					t_tpidReserved12.Decode (buffer);
					break;
				case 13:
					NoTpidProcessing t_tpidReserved13;
					element = t_tpidReserved13 = new NoTpidProcessing ();
					t_tpidReserved13.Decode (buffer);
					break;
				case 14:
					NoTpidProcessing t_tpidReserved14;
					element = t_tpidReserved14 = new NoTpidProcessing ();
					t_tpidReserved14.Decode (buffer);
					break;
				case 15:
					NoTpidProcessing t_tpidReserved15;
					element = t_tpidReserved15 = new NoTpidProcessing ();
					t_tpidReserved15.Decode (buffer);
					break;
				case 16:
					NoTpidProcessing t_tpidReserved16;
					element = t_tpidReserved16 = new NoTpidProcessing ();
					t_tpidReserved16.Decode (buffer);
					break;
				case 17:
					NoTpidProcessing t_tpidReserved17;
					element = t_tpidReserved17 = new NoTpidProcessing ();
					t_tpidReserved17.Decode (buffer);
					break;
				case 18:
					NoTpidProcessing t_tpidReserved18;
					element = t_tpidReserved18 = new NoTpidProcessing ();
					t_tpidReserved18.Decode (buffer);
					break;
				case 19:
					NoTpidProcessing t_tpidReserved19;
					element = t_tpidReserved19 = new NoTpidProcessing ();
					t_tpidReserved19.Decode (buffer);
					break;
				case 20:
					NoTpidProcessing t_tpidReserved20;
					element = t_tpidReserved20 = new NoTpidProcessing ();
					t_tpidReserved20.Decode (buffer);
					break;
				case 21:
					NoTpidProcessing t_tpidReserved21;
					element = t_tpidReserved21 = new NoTpidProcessing ();
					t_tpidReserved21.Decode (buffer);
					break;
				case 22:
					NoTpidProcessing t_tpidReserved22;
					element = t_tpidReserved22 = new NoTpidProcessing ();
					t_tpidReserved22.Decode (buffer);
					break;
				case 23:
					NoTpidProcessing t_tpidReserved23;
					element = t_tpidReserved23 = new NoTpidProcessing ();
					t_tpidReserved23.Decode (buffer);
					break;
				case 24:
					NoTpidProcessing t_tpidReserved24;
					element = t_tpidReserved24 = new NoTpidProcessing ();
					t_tpidReserved24.Decode (buffer);
					break;
				case 25:
					NoTpidProcessing t_tpidReserved25;
					element = t_tpidReserved25 = new NoTpidProcessing ();
					t_tpidReserved25.Decode (buffer);
					break;
				case 26:
					NoTpidProcessing t_tpidReserved26;
					element = t_tpidReserved26 = new NoTpidProcessing ();
					t_tpidReserved26.Decode (buffer);
					break;
				case 27:
					NoTpidProcessing t_tpidReserved27;
					element = t_tpidReserved27 = new NoTpidProcessing ();
					t_tpidReserved27.Decode (buffer);
					break;
				case 28:
					NoTpidProcessing t_tpidReserved28;
					element = t_tpidReserved28 = new NoTpidProcessing ();
					t_tpidReserved28.Decode (buffer);
					break;
				case 29:
					NoTpidProcessing t_tpidReserved29;
					element = t_tpidReserved29 = new NoTpidProcessing ();
					t_tpidReserved29.Decode (buffer);
					break;
				case 30:
					NoTpidProcessing t_tpidReserved30;
					element = t_tpidReserved30 = new NoTpidProcessing ();
					t_tpidReserved30.Decode (buffer);
					break;
				case 31:
					NoTpidProcessing t_tpidReserved31;
					element = t_tpidReserved31 = new NoTpidProcessing ();
					t_tpidReserved31.Decode (buffer);
					break;
				case 32:
					NoTpidProcessing t_tpidReserved32;
					element = t_tpidReserved32 = new NoTpidProcessing ();
					t_tpidReserved32.Decode (buffer);
					break;
				case 33:
					NoTpidProcessing t_tpidReserved33;
					element = t_tpidReserved33 = new NoTpidProcessing ();
					t_tpidReserved33.Decode (buffer);
					break;
				case 34:
					NoTpidProcessing t_tpidReserved34;
					element = t_tpidReserved34 = new NoTpidProcessing ();
					t_tpidReserved34.Decode (buffer);
					break;
				case 35:
					NoTpidProcessing t_tpidReserved35;
					element = t_tpidReserved35 = new NoTpidProcessing ();
					t_tpidReserved35.Decode (buffer);
					break;
				case 36:
					NoTpidProcessing t_tpidReserved36;
					element = t_tpidReserved36 = new NoTpidProcessing ();
					t_tpidReserved36.Decode (buffer);
					break;
				case 37:
					NoTpidProcessing t_tpidReserved37;
					element = t_tpidReserved37 = new NoTpidProcessing ();
					t_tpidReserved37.Decode (buffer);
					break;
				case 38:
					NoTpidProcessing t_tpidReserved38;
					element = t_tpidReserved38 = new NoTpidProcessing ();
					t_tpidReserved38.Decode (buffer);
					break;
				case 39:
					NoTpidProcessing t_tpidReserved39;
					element = t_tpidReserved39 = new NoTpidProcessing ();
					t_tpidReserved39.Decode (buffer);
					break;
				case 40:
					NoTpidProcessing t_tpidReserved40;
					element = t_tpidReserved40 = new NoTpidProcessing ();
					t_tpidReserved40.Decode (buffer);
					break;
				case 41:
					NoTpidProcessing t_tpidReserved41;
					element = t_tpidReserved41 = new NoTpidProcessing ();
					t_tpidReserved41.Decode (buffer);
					break;
				case 42:
					NoTpidProcessing t_tpidReserved42;
					element = t_tpidReserved42 = new NoTpidProcessing ();
					t_tpidReserved42.Decode (buffer);
					break;
				case 43:
					NoTpidProcessing t_tpidReserved43;
					element = t_tpidReserved43 = new NoTpidProcessing ();
					t_tpidReserved43.Decode (buffer);
					break;
				case 44:
					NoTpidProcessing t_tpidReserved44;
					element = t_tpidReserved44 = new NoTpidProcessing ();
					t_tpidReserved44.Decode (buffer);
					break;
				case 45:
					NoTpidProcessing t_tpidReserved45;
					element = t_tpidReserved45 = new NoTpidProcessing ();
					t_tpidReserved45.Decode (buffer);
					break;
				case 46:
					NoTpidProcessing t_tpidReserved46;
					element = t_tpidReserved46 = new NoTpidProcessing ();
					t_tpidReserved46.Decode (buffer);
					break;
				case 47:
					NoTpidProcessing t_tpidReserved47;
					element = t_tpidReserved47 = new NoTpidProcessing ();
					t_tpidReserved47.Decode (buffer);
					break;
				case 48:
					NoTpidProcessing t_tpidReserved48;
					element = t_tpidReserved48 = new NoTpidProcessing ();
					t_tpidReserved48.Decode (buffer);
					break;
				case 49:
					NoTpidProcessing t_tpidReserved49;
					element = t_tpidReserved49 = new NoTpidProcessing ();
					t_tpidReserved49.Decode (buffer);
					break;
				case 50:
					NoTpidProcessing t_tpidReserved50;
					// Example: index 50 sets choiceID 51 and decodes a NoTpidProcessing into
					// element. ElemName reports tpidReserved50 both to the dispatcher and to a
					// later Print.
					element = t_tpidReserved50 = new NoTpidProcessing ();
					t_tpidReserved50.Decode (buffer);
					break;
				case 51:
					NoTpidProcessing t_tpidReserved51;
					element = t_tpidReserved51 = new NoTpidProcessing ();
					t_tpidReserved51.Decode (buffer);
					break;
				case 52:
					NoTpidProcessing t_tpidReserved52;
					element = t_tpidReserved52 = new NoTpidProcessing ();
					t_tpidReserved52.Decode (buffer);
					break;
				case 53:
					NoTpidProcessing t_tpidReserved53;
					element = t_tpidReserved53 = new NoTpidProcessing ();
					t_tpidReserved53.Decode (buffer);
					break;
				case 54:
					NoTpidProcessing t_tpidReserved54;
					element = t_tpidReserved54 = new NoTpidProcessing ();
					t_tpidReserved54.Decode (buffer);
					break;
				case 55:
					NoTpidProcessing t_tpidReserved55;
					element = t_tpidReserved55 = new NoTpidProcessing ();
					t_tpidReserved55.Decode (buffer);
					break;
				case 56:
					NoTpidProcessing t_tpidReserved56;
					element = t_tpidReserved56 = new NoTpidProcessing ();
					t_tpidReserved56.Decode (buffer);
					break;
				case 57:
					NoTpidProcessing t_tpidReserved57;
					element = t_tpidReserved57 = new NoTpidProcessing ();
					t_tpidReserved57.Decode (buffer);
					break;
				case 58:
					NoTpidProcessing t_tpidReserved58;
					element = t_tpidReserved58 = new NoTpidProcessing ();
					t_tpidReserved58.Decode (buffer);
					break;
				case 59:
					NoTpidProcessing t_tpidReserved59;
					element = t_tpidReserved59 = new NoTpidProcessing ();
					t_tpidReserved59.Decode (buffer);
					break;
				case 60:
					NoTpidProcessing t_tpidReserved60;
					element = t_tpidReserved60 = new NoTpidProcessing ();
					t_tpidReserved60.Decode (buffer);
					break;
				case 61:
					NoTpidProcessing t_tpidReserved61;
					element = t_tpidReserved61 = new NoTpidProcessing ();
					t_tpidReserved61.Decode (buffer);
					break;
				case 62:
					NoTpidProcessing t_tpidReserved62;
					element = t_tpidReserved62 = new NoTpidProcessing ();
					t_tpidReserved62.Decode (buffer);
					break;
				case 63:
					NoTpidProcessing t_tpidReserved63;
					element = t_tpidReserved63 = new NoTpidProcessing ();
					t_tpidReserved63.Decode (buffer);
					break;
				case 64:
					NoTpidProcessing t_tpidReserved64;
					element = t_tpidReserved64 = new NoTpidProcessing ();
					t_tpidReserved64.Decode (buffer);
					break;
				case 65:
					NoTpidProcessing t_tpidReserved65;
					element = t_tpidReserved65 = new NoTpidProcessing ();
					t_tpidReserved65.Decode (buffer);
					break;
				case 66:
					NoTpidProcessing t_tpidReserved66;
					element = t_tpidReserved66 = new NoTpidProcessing ();
					t_tpidReserved66.Decode (buffer);
					break;
				case 67:
					NoTpidProcessing t_tpidReserved67;
					element = t_tpidReserved67 = new NoTpidProcessing ();
					t_tpidReserved67.Decode (buffer);
					break;
				case 68:
					NoTpidProcessing t_tpidReserved68;
					element = t_tpidReserved68 = new NoTpidProcessing ();
					t_tpidReserved68.Decode (buffer);
					break;
				case 69:
					NoTpidProcessing t_tpidReserved69;
					element = t_tpidReserved69 = new NoTpidProcessing ();
					t_tpidReserved69.Decode (buffer);
					break;
				case 70:
					NoTpidProcessing t_tpidReserved70;
					element = t_tpidReserved70 = new NoTpidProcessing ();
					t_tpidReserved70.Decode (buffer);
					break;
				case 71:
					NoTpidProcessing t_tpidReserved71;
					element = t_tpidReserved71 = new NoTpidProcessing ();
					t_tpidReserved71.Decode (buffer);
					break;
				case 72:
					NoTpidProcessing t_tpidReserved72;
					element = t_tpidReserved72 = new NoTpidProcessing ();
					t_tpidReserved72.Decode (buffer);
					break;
				case 73:
					NoTpidProcessing t_tpidReserved73;
					element = t_tpidReserved73 = new NoTpidProcessing ();
					t_tpidReserved73.Decode (buffer);
					break;
				case 74:
					NoTpidProcessing t_tpidReserved74;
					element = t_tpidReserved74 = new NoTpidProcessing ();
					t_tpidReserved74.Decode (buffer);
					break;
				case 75:
					NoTpidProcessing t_tpidReserved75;
					element = t_tpidReserved75 = new NoTpidProcessing ();
					t_tpidReserved75.Decode (buffer);
					break;
				case 76:
					NoTpidProcessing t_tpidReserved76;
					element = t_tpidReserved76 = new NoTpidProcessing ();
					t_tpidReserved76.Decode (buffer);
					break;
				case 77:
					NoTpidProcessing t_tpidReserved77;
					element = t_tpidReserved77 = new NoTpidProcessing ();
					t_tpidReserved77.Decode (buffer);
					break;
				case 78:
					NoTpidProcessing t_tpidReserved78;
					element = t_tpidReserved78 = new NoTpidProcessing ();
					t_tpidReserved78.Decode (buffer);
					break;
				case 79:
					NoTpidProcessing t_tpidReserved79;
					element = t_tpidReserved79 = new NoTpidProcessing ();
					t_tpidReserved79.Decode (buffer);
					break;
				case 80:
					NoTpidProcessing t_tpidReserved80;
					element = t_tpidReserved80 = new NoTpidProcessing ();
					t_tpidReserved80.Decode (buffer);
					break;
				case 81:
					NoTpidProcessing t_tpidReserved81;
					element = t_tpidReserved81 = new NoTpidProcessing ();
					t_tpidReserved81.Decode (buffer);
					break;
				case 82:
					NoTpidProcessing t_tpidReserved82;
					element = t_tpidReserved82 = new NoTpidProcessing ();
					t_tpidReserved82.Decode (buffer);
					break;
				case 83:
					NoTpidProcessing t_tpidReserved83;
					element = t_tpidReserved83 = new NoTpidProcessing ();
					t_tpidReserved83.Decode (buffer);
					break;
				case 84:
					NoTpidProcessing t_tpidReserved84;
					element = t_tpidReserved84 = new NoTpidProcessing ();
					t_tpidReserved84.Decode (buffer);
					break;
				case 85:
					NoTpidProcessing t_tpidReserved85;
					element = t_tpidReserved85 = new NoTpidProcessing ();
					t_tpidReserved85.Decode (buffer);
					break;
				case 86:
					NoTpidProcessing t_tpidReserved86;
					element = t_tpidReserved86 = new NoTpidProcessing ();
					t_tpidReserved86.Decode (buffer);
					break;
				case 87:
					NoTpidProcessing t_tpidReserved87;
					element = t_tpidReserved87 = new NoTpidProcessing ();
					t_tpidReserved87.Decode (buffer);
					break;
				case 88:
					NoTpidProcessing t_tpidReserved88;
					element = t_tpidReserved88 = new NoTpidProcessing ();
					t_tpidReserved88.Decode (buffer);
					break;
				case 89:
					NoTpidProcessing t_tpidReserved89;
					element = t_tpidReserved89 = new NoTpidProcessing ();
					t_tpidReserved89.Decode (buffer);
					break;
				case 90:
					NoTpidProcessing t_tpidReserved90;
					element = t_tpidReserved90 = new NoTpidProcessing ();
					t_tpidReserved90.Decode (buffer);
					break;
				case 91:
					NoTpidProcessing t_tpidReserved91;
					element = t_tpidReserved91 = new NoTpidProcessing ();
					t_tpidReserved91.Decode (buffer);
					break;
				case 92:
					NoTpidProcessing t_tpidReserved92;
					element = t_tpidReserved92 = new NoTpidProcessing ();
					t_tpidReserved92.Decode (buffer);
					break;
				case 93:
					NoTpidProcessing t_tpidReserved93;
					element = t_tpidReserved93 = new NoTpidProcessing ();
					t_tpidReserved93.Decode (buffer);
					break;
				case 94:
					NoTpidProcessing t_tpidReserved94;
					element = t_tpidReserved94 = new NoTpidProcessing ();
					t_tpidReserved94.Decode (buffer);
					break;
				case 95:
					NoTpidProcessing t_tpidReserved95;
					element = t_tpidReserved95 = new NoTpidProcessing ();
					t_tpidReserved95.Decode (buffer);
					break;
				case 96:
					NoTpidProcessing t_tpidReserved96;
					element = t_tpidReserved96 = new NoTpidProcessing ();
					t_tpidReserved96.Decode (buffer);
					break;
				case 97:
					NoTpidProcessing t_tpidReserved97;
					element = t_tpidReserved97 = new NoTpidProcessing ();
					t_tpidReserved97.Decode (buffer);
					break;
				case 98:
					NoTpidProcessing t_tpidReserved98;
					element = t_tpidReserved98 = new NoTpidProcessing ();
					t_tpidReserved98.Decode (buffer);
					break;
				case 99:
					NoTpidProcessing t_tpidReserved99;
					element = t_tpidReserved99 = new NoTpidProcessing ();
					t_tpidReserved99.Decode (buffer);
					break;
				case 100:
					NoTpidProcessing t_tpidReserved100;
					// Index 100 means choiceID 101 (tpidReserved100). PER Encode writes the same
					// index back from choiceID minus one.
					element = t_tpidReserved100 = new NoTpidProcessing ();
					t_tpidReserved100.Decode (buffer);
					break;
				case 101:
					NoTpidProcessing t_tpidReserved101;
					element = t_tpidReserved101 = new NoTpidProcessing ();
					t_tpidReserved101.Decode (buffer);
					break;
				case 102:
					NoTpidProcessing t_tpidReserved102;
					element = t_tpidReserved102 = new NoTpidProcessing ();
					t_tpidReserved102.Decode (buffer);
					break;
				case 103:
					NoTpidProcessing t_tpidReserved103;
					element = t_tpidReserved103 = new NoTpidProcessing ();
					t_tpidReserved103.Decode (buffer);
					break;
				case 104:
					NoTpidProcessing t_tpidReserved104;
					element = t_tpidReserved104 = new NoTpidProcessing ();
					t_tpidReserved104.Decode (buffer);
					break;
				case 105:
					NoTpidProcessing t_tpidReserved105;
					element = t_tpidReserved105 = new NoTpidProcessing ();
					t_tpidReserved105.Decode (buffer);
					break;
				case 106:
					NoTpidProcessing t_tpidReserved106;
					element = t_tpidReserved106 = new NoTpidProcessing ();
					t_tpidReserved106.Decode (buffer);
					break;
				case 107:
					NoTpidProcessing t_tpidReserved107;
					element = t_tpidReserved107 = new NoTpidProcessing ();
					t_tpidReserved107.Decode (buffer);
					break;
				case 108:
					NoTpidProcessing t_tpidReserved108;
					element = t_tpidReserved108 = new NoTpidProcessing ();
					t_tpidReserved108.Decode (buffer);
					break;
				case 109:
					NoTpidProcessing t_tpidReserved109;
					element = t_tpidReserved109 = new NoTpidProcessing ();
					t_tpidReserved109.Decode (buffer);
					break;
				case 110:
					NoTpidProcessing t_tpidReserved110;
					element = t_tpidReserved110 = new NoTpidProcessing ();
					t_tpidReserved110.Decode (buffer);
					break;
				case 111:
					NoTpidProcessing t_tpidReserved111;
					element = t_tpidReserved111 = new NoTpidProcessing ();
					t_tpidReserved111.Decode (buffer);
					break;
				case 112:
					NoTpidProcessing t_tpidReserved112;
					element = t_tpidReserved112 = new NoTpidProcessing ();
					t_tpidReserved112.Decode (buffer);
					break;
				case 113:
					NoTpidProcessing t_tpidReserved113;
					element = t_tpidReserved113 = new NoTpidProcessing ();
					t_tpidReserved113.Decode (buffer);
					break;
				case 114:
					NoTpidProcessing t_tpidReserved114;
					element = t_tpidReserved114 = new NoTpidProcessing ();
					t_tpidReserved114.Decode (buffer);
					break;
				case 115:
					NoTpidProcessing t_tpidReserved115;
					element = t_tpidReserved115 = new NoTpidProcessing ();
					t_tpidReserved115.Decode (buffer);
					break;
				case 116:
					NoTpidProcessing t_tpidReserved116;
					element = t_tpidReserved116 = new NoTpidProcessing ();
					t_tpidReserved116.Decode (buffer);
					break;
				case 117:
					NoTpidProcessing t_tpidReserved117;
					element = t_tpidReserved117 = new NoTpidProcessing ();
					t_tpidReserved117.Decode (buffer);
					break;
				case 118:
					NoTpidProcessing t_tpidReserved118;
					element = t_tpidReserved118 = new NoTpidProcessing ();
					t_tpidReserved118.Decode (buffer);
					break;
				case 119:
					NoTpidProcessing t_tpidReserved119;
					element = t_tpidReserved119 = new NoTpidProcessing ();
					t_tpidReserved119.Decode (buffer);
					break;
				case 120:
					NoTpidProcessing t_tpidReserved120;
					element = t_tpidReserved120 = new NoTpidProcessing ();
					t_tpidReserved120.Decode (buffer);
					break;
				case 121:
					NoTpidProcessing t_tpidReserved121;
					element = t_tpidReserved121 = new NoTpidProcessing ();
					t_tpidReserved121.Decode (buffer);
					break;
				case 122:
					NoTpidProcessing t_tpidReserved122;
					element = t_tpidReserved122 = new NoTpidProcessing ();
					t_tpidReserved122.Decode (buffer);
					break;
				case 123:
					NoTpidProcessing t_tpidReserved123;
					element = t_tpidReserved123 = new NoTpidProcessing ();
					t_tpidReserved123.Decode (buffer);
					break;
				case 124:
					NoTpidProcessing t_tpidReserved124;
					element = t_tpidReserved124 = new NoTpidProcessing ();
					t_tpidReserved124.Decode (buffer);
					break;
				case 125:
					NoTpidProcessing t_tpidReserved125;
					element = t_tpidReserved125 = new NoTpidProcessing ();
					t_tpidReserved125.Decode (buffer);
					break;
				case 126:
					NoTpidProcessing t_tpidReserved126;
					element = t_tpidReserved126 = new NoTpidProcessing ();
					t_tpidReserved126.Decode (buffer);
					break;
				case 127:
					NoTpidProcessing t_tpidReserved127;
					// Index 127, the top of the range, gives choiceID 128 and tpidReserved127.
					element = t_tpidReserved127 = new NoTpidProcessing ();
					t_tpidReserved127.Decode (buffer);
					break;
				// Thrown for any index that the switch lacks, with the buffer and the value passed
				// to the exception. By then choiceID has already been set to chc + 1.
				default: throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException (buffer, chc);
			}
			// Closes the element opened before the switch, under the name derived from the
			// choiceID set at the top.
			buffer.Context.EventDispatcher.EndElement (ElemName, -1);
		}

		/*
		 * This type contains a constructed data element.
		 */
		public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
			// Writes the 0-based index first, so PER Decode can choose its branch before reading
			// content. Example: choiceID 1 is written as 0 and choiceID 128 as 127, the top of the
			// 128-value range.
			buffer.EncodeConsWholeNumber ((System.Int64)(choiceID - 1), 128, "index");
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			// Unlike the OER encoder, no header is written per case. The index above already names
			// the alternative, and each case only emits the element.
			switch (choiceID) {
				// Choice 1 needs element to be a ShortMsgBcPDU. The cast throws otherwise, after
				// the index has already been written.
				case 1:
					((ShortMsgBcPDU)element).Encode (buffer);
					break;
				// Choices 2 through 128 cast to NoTpidProcessing. Which reserved alternative is
				// meant is carried only by the index already written.
				case 2:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 3:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 4:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 5:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 6:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 7:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 8:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 9:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 10:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 11:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 12:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 13:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 14:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 15:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 16:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 17:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 18:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 19:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 20:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 21:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 22:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 23:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 24:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 25:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 26:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 27:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 28:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 29:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 30:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 31:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 32:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 33:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 34:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 35:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 36:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 37:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 38:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 39:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 40:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 41:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 42:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 43:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 44:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 45:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 46:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 47:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 48:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 49:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 50:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 51:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 52:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 53:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 54:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 55:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 56:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				// choiceID 57 was written as index 56, and here only the element's own bits
				// follow.
				case 57:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 58:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 59:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 60:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 61:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 62:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 63:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 64:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 65:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 66:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 67:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 68:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 69:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 70:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 71:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 72:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 73:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 74:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 75:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 76:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 77:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 78:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 79:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 80:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 81:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 82:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 83:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 84:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 85:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 86:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 87:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 88:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 89:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 90:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 91:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 92:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 93:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 94:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 95:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 96:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 97:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 98:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 99:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 100:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 101:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 102:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 103:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 104:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 105:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 106:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 107:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 108:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 109:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 110:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 111:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 112:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 113:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 114:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 115:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 116:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 117:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 118:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 119:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 120:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 121:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 122:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 123:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 124:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 125:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 126:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				case 127:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				// The last alternative. Its index, 127, was written above, and its content follows
				// here.
				case 128:
					((NoTpidProcessing)element).Encode (buffer);
					break;
				// Reached only for a choiceID outside 1..128. By then the index call at the top of
				// the method has already been made with choiceID - 1.
				default: throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException ();
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		/// <summary>
		/// Writes a brace-delimited text block: the caller's name at _level, then the selected
		/// element labelled with its alternative name one level deeper. Example at level 0 with
		/// bcMode selected: "x {", then whatever the ShortMsgBcPDU's Print writes under the label
		/// bcMode, then "}".
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			// Indents the opening line by _level, so nested choices line up with their parent's
			// fields.
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			// Without an element only the opening and closing lines are written, so an unset
			// choice prints as an empty pair of braces instead of failing.
			if (element != null) {
				// Passes ElemName as the label, not _varName, so the inner block names the
				// alternative. The level _level + 1 nests it one step deeper than the braces.
				element.Print (_out, ElemName, _level + 1);
			}
			// The closing brace uses the same indent as the opening line and is written whether or
			// not an element was printed.
			Indent (_out, _level); _out.WriteLine ("}");
		}
	}
}

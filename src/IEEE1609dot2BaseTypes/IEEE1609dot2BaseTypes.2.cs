/*
 * Defines OER encoders and decoders for a set of base types. Every Decode and Encode first
 * switches the buffer to canonical mode, handles the members in declaration order, and throws
 * Asn1ConsVioException when a fixed or bounded size is broken. Sequences clear their fields with
 * Init before decoding, choices map context tag number n to choice id n+1, and the enumerated type
 * hands out shared instances. Each static constructor passes the key and location values from
 * _IEEE1609dot2BaseTypesValues to Asn1Type before that type is first used. Print writes an
 * indented tree for display and skips null members.
 */
using System;
using Com.Objsys.Asn1.Runtime;


namespace IEEE1609dot2BaseTypes {

    /// <summary>
    /// Sequence of a curve point followed by two 16-byte octet strings. Decode, Encode, Print and
    /// the index accessors all use the same order: v, c, t.
    /// </summary>
    public class EciesP256EncryptedKey : Asn1Seq {
	
	public string AsnTypeName { get { return "EciesP256EncryptedKey"; } }
	
	public IEEE1609dot2BaseTypes.EccP256CurvePoint v;
	public Asn1OctetString c;
	public Asn1OctetString t;
	
	static EciesP256EncryptedKey() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public EciesP256EncryptedKey () {	    
	    Init();
	}
	
	/// <summary>
	/// Stores the given objects as they are, with no size checks; sizes are first checked in
	/// Encode.
	/// </summary>
	public EciesP256EncryptedKey (IEEE1609dot2BaseTypes.EccP256CurvePoint v_, Asn1OctetString c_, Asn1OctetString t_) {
	    this.v = v_;
	    this.c = c_;
	    this.t = t_;
	}
	
	/// <summary>
	/// Wraps the arrays in new Asn1OctetString objects. A wrong length, such as a 15-byte c_, is
	/// caught only when Encode runs.
	/// </summary>
	public EciesP256EncryptedKey (IEEE1609dot2BaseTypes.EccP256CurvePoint v_, byte [] c_, byte [] t_) {
	    this.v = v_;
	    this.c = new Asn1OctetString(c_);
	    this.t = new Asn1OctetString(t_);
	}
	
	/// <summary>
	/// Decode calls this first, so a decode that throws part-way leaves the later members null
	/// instead of holding values from an earlier decode.
	/// </summary>
	public void Init () {
	    
	    v = null;
	    c = null;
	    t = null;
	    
	}
	
	public override int GetElementCount () {
	    
	    return 3;
	}
	
	/// <summary>
	/// Indexes 0 to 2 follow the wire order; any other index returns null rather than throwing.
	/// </summary>
	public override Object GetElementValue (int index) {
	    switch (index) {
	    case 0: return v;
	    
	    case 1: return c;
	    
	    case 2: return t;
	    
	    default: return null;
	    }
	}
	
	public override String GetElementName (int index) {
	    switch (index) {	    
	    case 0: return "v";
	    
	    case 1: return "c";
	    
	    case 2: return "t";
	    
	    default: return null;
	    }
	}
	
	/// <summary>
	/// The point decodes itself first, then 16 content bytes are read for c and for t. The Length
	/// checks turn any other resulting size into a constraint violation.
	/// </summary>
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    Init();
	    v = new IEEE1609dot2BaseTypes.EccP256CurvePoint();
	    v.Decode(buffer);
	    
	    c = new Asn1OctetString();
	    c.DecodeContent(buffer, 16);
	    if (c.Length != 16) {
		throw new Asn1ConsVioException ("c.Length", c.Length);
	    }
	    
	    t = new Asn1OctetString();
	    t.DecodeContent(buffer, 16);
	    if (t.Length != 16) {
		throw new Asn1ConsVioException ("t.Length", t.Length);
	    }
	    
	}
	
	/// <summary>
	/// All three members must be non-null. v is written before c's size is checked, so a 20-byte c
	/// throws after the point is already in the buffer.
	/// </summary>
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    v.Encode(buffer);
	    
	    if (c.Length != 16) {
		throw new Asn1ConsVioException ("c.Length", c.Length);
	    }
	    c.EncodeContent(buffer);
	    
	    if (t.Length != 16) {
		throw new Asn1ConsVioException ("t.Length", t.Length);
	    }
	    t.EncodeContent(buffer);
	    
	}
	
	
	/// <summary>
	/// Members left null, for example after Init, are left out of the block instead of causing a
	/// failure.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " {");
	    
	    if (v != null) {
		v.Print(_out, "v", _level+1);
	    }
	    
	    if (c != null) {
		c.Print(_out, "c", _level+1);
	    }
	    
	    if (t != null) {
		t.Print(_out, "t", _level+1);
	    }
	    
	    Indent(_out, _level);
	    _out.WriteLine("}");
	}



    }

    /// <summary>
    /// Adds no rules of its own: encoding, decoding and value handling all come from Uint16, and
    /// only AsnTypeName differs.
    /// </summary>
    public class ElevInt : Uint16 {
	
	public string AsnTypeName { get { return "ElevInt"; } }
	
	static ElevInt() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public ElevInt () : base() {
	}
	
	public ElevInt (long value_) : base(value_) {
	}
	
	
    }

/// <summary>
/// Two-way choice whose wire tag numbers are one less than its choice ids: context tag 0 means
/// _PUBLIC_ (1) and tag 1 means _SYMMETRIC (2).
/// </summary>
public class EncryptionKey : Asn1Choice {
	
	public string AsnTypeName { get { return "EncryptionKey"; } }
	
	public const byte _PUBLIC_ = 1;
	public const byte _SYMMETRIC = 2;
	
	static EncryptionKey() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public EncryptionKey () {
	    
	}
	/// <summary>
	/// The element's type is not checked here. If it does not match choiceId_, the cast in Encode
	/// throws InvalidCastException.
	/// </summary>
	public EncryptionKey (byte choiceId_, Asn1Type element_) {
	    SetElement(choiceId_, element_);
	}
	
	public override string ElemName {
	    get {
		switch (choiceID) {
		    
		case _PUBLIC_: return "public_";
		    
		case _SYMMETRIC: return "symmetric";
		    
		default: return "UNDEFINED";
		}
	    }
	}
	
	
	public void Set_public_ (IEEE1609dot2BaseTypes.PublicEncryptionKey value) {
	    SetElement(_PUBLIC_, value);
	}
	
	public void Set_symmetric (IEEE1609dot2BaseTypes.SymmetricEncryptionKey value) {
	    SetElement(_SYMMETRIC, value);
	}
	    
	
	
	/// <summary>
	/// Reads the tag and picks the alternative from it. There is no extension branch, so a tag such
	/// as [2] throws Asn1Exception instead of being kept.
	/// </summary>
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    Asn1Tag tag = new Asn1Tag();
	    buffer.DecodeTag(tag);
	    
	    // Equals(128, 0, n) matches class value 128 with tag number n. The ids passed to
	    // SetElement below are literals that must stay equal to _PUBLIC_ and _SYMMETRIC.
	    if (tag.Equals(128, 0, 0)) {
		IEEE1609dot2BaseTypes.PublicEncryptionKey elem = new IEEE1609dot2BaseTypes.PublicEncryptionKey();
		elem.Decode(buffer);
		SetElement(1, elem);
	    }
	    else if (tag.Equals(128, 0, 1)) {
		IEEE1609dot2BaseTypes.SymmetricEncryptionKey elem = new IEEE1609dot2BaseTypes.SymmetricEncryptionKey();
		elem.Decode(buffer);
		SetElement(2, elem);
	    }
	    else {
		throw new Asn1Exception("unexpected elem: " + tag);
	    }
	}
	
	
	/// <summary>
	/// Writes the tag for choiceID and then the element. Any choiceID other than 1 or 2 reaches the
	/// default case and throws.
	/// </summary>
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    switch (choiceID) {
	    
	    case 1:
		buffer.EncodeTag(128, 0);
		((IEEE1609dot2BaseTypes.PublicEncryptionKey)element).Encode(buffer);
		break;
		
	    case 2:
		buffer.EncodeTag(128, 1);
		((IEEE1609dot2BaseTypes.SymmetricEncryptionKey)element).Encode(buffer);
		break;
		
	    default: throw new Asn1InvalidChoiceOptionException();
	    }
	}
	
	/// <summary>
	/// The single element is printed one level deeper under its choice name, for example
	/// "symmetric".
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " {");
	    
	    if (element != null) {
	    ((Asn1Type) element).Print (_out, ElemName, _level+1);
	    
	    }
	    
	    Indent(_out, _level);
	    _out.WriteLine("}");
	}
    }

    /// <summary>
    /// Four known alternatives on context tags 0 to 3 (ids 1 to 4), plus id 5, which holds any
    /// other tag so that unknown alternatives survive decoding.
    /// </summary>
    public class GeographicRegion : Asn1Choice {
	
	public string AsnTypeName { get { return "GeographicRegion"; } }
	
	public const byte _CIRCULARREGION = 1;
	public const byte _RECTANGULARREGION = 2;
	public const byte _POLYGONALREGION = 3;
	public const byte _IDENTIFIEDREGION = 4;
	public const byte _EXTELEM1 = 5;
	
	static GeographicRegion() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public GeographicRegion () {
	    
	}
	public GeographicRegion (byte choiceId_, Asn1Type element_) {
	    SetElement(choiceId_, element_);
	}
	
	public override string ElemName {
	    get {
		switch (choiceID) {
		    
		case _CIRCULARREGION: return "circularRegion";
		    
		case _RECTANGULARREGION: return "rectangularRegion";
		    
		case _POLYGONALREGION: return "polygonalRegion";
		    
		case _IDENTIFIEDREGION: return "identifiedRegion";
		    
		// The literal 5 has the same value as _EXTELEM1.
		case 5: return "...";
		    
		default: return "UNDEFINED";
		}
	    }
	}
	
	
	public void Set_circularRegion (IEEE1609dot2BaseTypes.CircularRegion value) {
	    SetElement(_CIRCULARREGION, value);
	}
	
	public void Set_rectangularRegion (IEEE1609dot2BaseTypes.SequenceOfRectangularRegion value) {
	    SetElement(_RECTANGULARREGION, value);
	}
	
	public void Set_polygonalRegion (IEEE1609dot2BaseTypes.PolygonalRegion value) {
	    SetElement(_POLYGONALREGION, value);
	}
	
	public void Set_identifiedRegion (IEEE1609dot2BaseTypes.SequenceOfIdentifiedRegion value) {
	    SetElement(_IDENTIFIEDREGION, value);
	}
	    
	
	
	/// <summary>
	/// Unlike EncryptionKey, an unrecognized tag does not throw: a tag such as [7] falls to the
	/// last branch and is stored under id 5.
	/// </summary>
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    Asn1Tag tag = new Asn1Tag();
	    buffer.DecodeTag(tag);
	    
	    if (tag.Equals(128, 0, 0)) {
		IEEE1609dot2BaseTypes.CircularRegion elem = new IEEE1609dot2BaseTypes.CircularRegion();
		elem.Decode(buffer);
		SetElement(1, elem);
	    }
	    else if (tag.Equals(128, 0, 1)) {
		IEEE1609dot2BaseTypes.SequenceOfRectangularRegion elem = new IEEE1609dot2BaseTypes.SequenceOfRectangularRegion();
		elem.Decode(buffer);
		SetElement(2, elem);
	    }
	    else if (tag.Equals(128, 0, 2)) {
		IEEE1609dot2BaseTypes.PolygonalRegion elem = new IEEE1609dot2BaseTypes.PolygonalRegion();
		elem.Decode(buffer);
		SetElement(3, elem);
	    }
	    else if (tag.Equals(128, 0, 3)) {
		IEEE1609dot2BaseTypes.SequenceOfIdentifiedRegion elem = new IEEE1609dot2BaseTypes.SequenceOfIdentifiedRegion();
		elem.Decode(buffer);
		SetElement(4, elem);
	    }
	    else {
		Asn1ChoiceExt ext = new Asn1ChoiceExt();
		// DecodeTag has already consumed the tag from the buffer, so copying it onto ext is the
		// only record of which alternative was read.
		ext.tag = tag;
		ext.Decode(buffer);
		SetElement(5, ext);
	    }
	}
	
	
	/// <summary>
	/// Ids 1 to 4 write tag number id minus 1 before the element. For example, a PolygonalRegion
	/// (id 3) goes out under tag [2].
	/// </summary>
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    switch (choiceID) {
	    
	    case 1:
		buffer.EncodeTag(128, 0);
		((IEEE1609dot2BaseTypes.CircularRegion)element).Encode(buffer);
		break;
		
	    case 2:
		buffer.EncodeTag(128, 1);
		((IEEE1609dot2BaseTypes.SequenceOfRectangularRegion)element).Encode(buffer);
		break;
		
	    case 3:
		buffer.EncodeTag(128, 2);
		((IEEE1609dot2BaseTypes.PolygonalRegion)element).Encode(buffer);
		break;
		
	    case 4:
		buffer.EncodeTag(128, 3);
		((IEEE1609dot2BaseTypes.SequenceOfIdentifiedRegion)element).Encode(buffer);
		break;
		
	    case 5:
		// Id 5 is accepted only with an Asn1ChoiceExt element, so a value given another type
		// through the constructor is rejected here. This branch writes no tag itself.
		if (!(element is Asn1ChoiceExt)) {
		    throw new Asn1Exception ("Unknown extension must be "
					     + "Asn1ChoiceExt");
		}
		((Asn1OpenType)element).Encode(buffer);
		break;
		
	    default: throw new Asn1InvalidChoiceOptionException();
	    }
	}
	
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " {");
	    
	    if (element != null) {
	    ((Asn1Type) element).Print (_out, ElemName, _level+1);
	    
	    }
	    
	    Indent(_out, _level);
	    _out.WriteLine("}");
	}
    }

    /// <summary>
    /// Two fixed-size octet strings written back to back: jValue of 4 bytes, then value_ of 9
    /// bytes.
    /// </summary>
    public class GroupLinkageValue : Asn1Seq {
	
	public string AsnTypeName { get { return "GroupLinkageValue"; } }
	
	public Asn1OctetString jValue;
	public Asn1OctetString value_;
	
	static GroupLinkageValue() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public GroupLinkageValue () {	    
	    Init();
	}
	
	public GroupLinkageValue (Asn1OctetString jValue_, Asn1OctetString value__) {
	    this.jValue = jValue_;
	    this.value_ = value__;
	}
	
	/// <summary>
	/// Array lengths are not checked here. A 10-byte value__ is accepted and throws
	/// Asn1ConsVioException only when Encode runs.
	/// </summary>
	public GroupLinkageValue (byte [] jValue_, byte [] value__) {
	    this.jValue = new Asn1OctetString(jValue_);
	    this.value_ = new Asn1OctetString(value__);
	}
	
	public void Init () {
	    
	    jValue = null;
	    value_ = null;
	    
	}
	
	public override int GetElementCount () {
	    
	    return 2;
	}
	
	public override Object GetElementValue (int index) {
	    switch (index) {
	    case 0: return jValue;
	    
	    case 1: return value_;
	    
	    default: return null;
	    }
	}
	
	public override String GetElementName (int index) {
	    switch (index) {	    
	    case 0: return "jValue";
	    
	    case 1: return "value";
	    
	    default: return null;
	    }
	}
	
	/// <summary>
	/// Clears both fields, then reads 4 and 9 bytes in wire order. The Length checks reject any
	/// other size.
	/// </summary>
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    Init();
	    jValue = new Asn1OctetString();
	    jValue.DecodeContent(buffer, 4);
	    if (jValue.Length != 4) {
		throw new Asn1ConsVioException ("jValue.Length", jValue.Length);
	    }
	    
	    value_ = new Asn1OctetString();
	    value_.DecodeContent(buffer, 9);
	    if (value_.Length != 9) {
		throw new Asn1ConsVioException ("value_.Length", value_.Length);
	    }
	    
	}
	
	/// <summary>
	/// Both fields must be non-null. Each size is checked just before that field is written, so a
	/// bad value_ throws after jValue is already in the buffer.
	/// </summary>
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    if (jValue.Length != 4) {
		throw new Asn1ConsVioException ("jValue.Length", jValue.Length);
	    }
	    jValue.EncodeContent(buffer);
	    
	    if (value_.Length != 9) {
		throw new Asn1ConsVioException ("value_.Length", value_.Length);
	    }
	    value_.EncodeContent(buffer);
	    
	}
	
	
	public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " {");
	    
	    if (jValue != null) {
		jValue.Print(_out, "jValue", _level+1);
	    }
	    
	    if (value_ != null) {
		value_.Print(_out, "value_", _level+1);
	    }
	    
	    Indent(_out, _level);
	    _out.WriteLine("}");
	}



    }

    /// <summary>
    /// Enumerated type with one known value, sha256 = 0. The constructor is protected, so callers
    /// get the shared instances from sha256() or ValueOf.
    /// </summary>
    public class HashAlgorithm : Asn1Enumerated {
	
	public string AsnTypeName { get { return "HashAlgorithm"; } }
	
	protected HashAlgorithm (int value_) : base (value_) {
	}
	
	public const int _SHA256 = 0;
	/// <summary>
	/// Used for every number read from the wire other than 0.
	/// </summary>
	public const int __UNDEFINED = -999;
	
	
	private static HashAlgorithm _sha256 = new HashAlgorithm(_SHA256);
	
	public static HashAlgorithm sha256 () {
	    return _sha256;
	}
	
	private static HashAlgorithm __undefined = new HashAlgorithm(__UNDEFINED);
	
	protected static HashAlgorithm __undefined_ () {
	    return __undefined;
	}
	
	/// <summary>
	/// Never throws and never creates an instance. 0 returns the shared sha256 instance; any other
	/// number, for example 3, returns the shared undefined instance, whose ToString is "UNDEFINED".
	/// The incoming number is not kept.
	/// </summary>
	public static HashAlgorithm ValueOf (int _value) {
	    if (_value == _SHA256) {
		return sha256 ();
	    }
	    return __undefined_ ();
	}
	
	/// <summary>
	/// Reads mValue from the base class, so the shared undefined instance prints as "UNDEFINED".
	/// </summary>
	public override string ToString () {
	    if (mValue == _SHA256) {
		return "sha256";
	    }
	    return "UNDEFINED";
	}
	
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " = " + ToString());
	}
	
	/// <summary>
	/// By C# rules, the static field initializers above run before this body, so _sha256 and
	/// __undefined already exist when these calls are made.
	/// </summary>
	static HashAlgorithm() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	/// <summary>
	/// Reads the enumerated number and maps it through ValueOf, so decoding always yields one of
	/// the two shared instances.
	/// </summary>
	public class Decoder : Asn1OerDecoder {
	    public Asn1Type Decode (Asn1OerDecodeBuffer buffer) {
		buffer.SetCanonicalMode(true);
		return HashAlgorithm.ValueOf(buffer.DecodeEnumValue());
	    }
	}
	
	/// <summary>
	/// Decoder keeps no fields, so one shared instance serves every caller.
	/// </summary>
	public static readonly HashAlgorithm.Decoder DECODER = new HashAlgorithm.Decoder();
	
    }

    /// <summary>
    /// Octet string of exactly 10 bytes. HashedId3, HashedId32, HashedId4 and HashedId8 below
    /// follow the same pattern with their own sizes.
    /// </summary>
    public class HashedId10 : Asn1OctetString {
	
	public string AsnTypeName { get { return "HashedId10"; } }
	
	static HashedId10() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public HashedId10 () : base() {
	}
	
	/// <summary>
	/// The constructors accept any length. For example, a 9-byte array builds without error, and
	/// only Encode throws.
	/// </summary>
	public HashedId10 (byte [] data) : base(data) {
	}
	
	public HashedId10 (byte [] data, int offset, int nbytes) : base(data, offset, nbytes) {
	}
	
	public HashedId10 (string value_) : base(value_) {
	}
	
	/// <summary>
	/// Reads 10 content bytes and then rejects any resulting Length other than 10.
	/// </summary>
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    DecodeContent(buffer, 10);
	    if (Length != 10) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	}
	
	/// <summary>
	/// The size is checked before anything is written, so a wrong-size value leaves no bytes in the
	/// buffer.
	/// </summary>
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    if (Length != 10) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	    EncodeContent(buffer);
	}
    }

    /// <summary>
    /// Same pattern with a size of 3. A 4-byte value throws Asn1ConsVioException in both Encode and
    /// Decode.
    /// </summary>
    public class HashedId3 : Asn1OctetString {
	
	public string AsnTypeName { get { return "HashedId3"; } }
	
	static HashedId3() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public HashedId3 () : base() {
	}
	
	public HashedId3 (byte [] data) : base(data) {
	}
	
	public HashedId3 (byte [] data, int offset, int nbytes) : base(data, offset, nbytes) {
	}
	
	public HashedId3 (string value_) : base(value_) {
	}
	
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    DecodeContent(buffer, 3);
	    if (Length != 3) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	}
	
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    if (Length != 3) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	    EncodeContent(buffer);
	}
    }

    /// <summary>
    /// Same pattern with a size of 32. A 31-byte value is rejected in both directions.
    /// </summary>
    public class HashedId32 : Asn1OctetString {
	
	public string AsnTypeName { get { return "HashedId32"; } }
	
	static HashedId32() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public HashedId32 () : base() {
	}
	
	public HashedId32 (byte [] data) : base(data) {
	}
	
	public HashedId32 (byte [] data, int offset, int nbytes) : base(data, offset, nbytes) {
	}
	
	public HashedId32 (string value_) : base(value_) {
	}
	
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    DecodeContent(buffer, 32);
	    if (Length != 32) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	}
	
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    if (Length != 32) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	    EncodeContent(buffer);
	}
    }

    /// <summary>
    /// Same pattern with a size of 4, the size GroupLinkageValue also uses for its jValue.
    /// </summary>
    public class HashedId4 : Asn1OctetString {
	
	public string AsnTypeName { get { return "HashedId4"; } }
	
	static HashedId4() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public HashedId4 () : base() {
	}
	
	public HashedId4 (byte [] data) : base(data) {
	}
	
	public HashedId4 (byte [] data, int offset, int nbytes) : base(data, offset, nbytes) {
	}
	
	public HashedId4 (string value_) : base(value_) {
	}
	
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    DecodeContent(buffer, 4);
	    if (Length != 4) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	}
	
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    if (Length != 4) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	    EncodeContent(buffer);
	}
    }

    /// <summary>
    /// Same pattern with a size of 8. Construction accepts any length, and the size is enforced
    /// only in Decode and Encode.
    /// </summary>
    public class HashedId8 : Asn1OctetString {
	
	public string AsnTypeName { get { return "HashedId8"; } }
	
	static HashedId8() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public HashedId8 () : base() {
	}
	
	public HashedId8 (byte [] data) : base(data) {
	}
	
	public HashedId8 (byte [] data, int offset, int nbytes) : base(data, offset, nbytes) {
	}
	
	public HashedId8 (string value_) : base(value_) {
	}
	
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    DecodeContent(buffer, 8);
	    if (Length != 8) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	}
	
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    if (Length != 8) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	    EncodeContent(buffer);
	}
    }

    /// <summary>
    /// UTF-8 string whose Length, as reported by Asn1UTF8String, must be from 0 to 255. An empty
    /// name is allowed.
    /// </summary>
    public class Hostname : Asn1UTF8String {
	
	public string AsnTypeName { get { return "Hostname"; } }
	
	static Hostname() {
	    Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
	    Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}
	
	public Hostname () : base() {
	}
	
	public Hostname (string value_) : base(value_) {
	}
	
	/// <summary>
	/// The base decode runs in full before the check, so an over-long string is consumed from the
	/// buffer and only then rejected.
	/// </summary>
	public override void Decode (Asn1OerDecodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    base.Decode(buffer);
	    if (Length < 0 || Length > 255) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	}
	
	/// <summary>
	/// The check comes first, so a name of length 256 throws without writing anything.
	/// </summary>
	public override void Encode (Asn1OerEncodeBuffer buffer) {
	    buffer.SetCanonicalMode(true);
	    if (Length < 0 || Length > 255) {
		throw new Asn1ConsVioException ("Length", Length);
	    }
	    base.Encode(buffer);
	}
    }

}

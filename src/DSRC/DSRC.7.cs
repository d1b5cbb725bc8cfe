/*
 * Defines the bounded integers, sequences and the two-way choice that read and write these values
 * through the ASN1C runtime's packed-encoding (PER) buffers. Integer types pass fixed lower and
 * upper bounds to Asn1Integer, so each value travels as an offset from its lower bound. Sequence
 * types write a presence bit for each optional member first, then the members in declaration
 * order, and decoding must read them back in exactly that order. OffsetSystem nests an
 * OffsetSystem_offset choice, whose leading index selects either an XY or an LL node list. Every
 * type's static constructor gives the runtime the key and license location held by _DSRCValues
 * before the type is first used. All encode and decode steps report member boundaries to the
 * buffer context's event dispatcher.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
    /// <summary>
    /// Adds no constraints of its own: Encode and Decode defer entirely to Angle, so an
    /// ObstacleDirection goes on the wire exactly as an Angle does and differs only in the type
    /// name it reports.
    /// </summary>
    public class ObstacleDirection : Angle {

	public string AsnTypeName {
	    get { return "ObstacleDirection"; }
	}

	/// <summary>
	/// Runs once, before the type's first use, and registers the runtime key and license location
	/// from _DSRCValues; every type here repeats the same two calls in its own static constructor.
	/// </summary>
	static ObstacleDirection () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public ObstacleDirection () : base () {}
	
	public ObstacleDirection (long value_) : base (value_) {}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer);
	}

    } /* End of class ObstacleDirection */

}

namespace DSRC {

    /// <summary>
    /// Non-negative bounded integer; Encode and Decode must pass the same 0 to 32767 bounds, or the
    /// two sides disagree on the value range and so on how the field is laid out.
    /// </summary>
    public class ObstacleDistance : Asn1Integer {

	public string AsnTypeName {
	    get { return "ObstacleDistance"; }
	}

	static ObstacleDistance () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public ObstacleDistance () : base () {
	}
	
	public ObstacleDistance (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    // Values are read relative to the lower bound of 0, so the raw field equals the distance
	    // itself: for example 1500 is carried as 1500, out of 32768 possible values.
	    base.Decode (buffer,  0 , 32767 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    // Same bounds as Decode; a value such as 40000 lies outside them and cannot be carried by
	    // this type.
	    base.Encode (buffer,  0 ,  32767 );
	}

    } /* End of class ObstacleDistance */

}

namespace DSRC {

    /// <summary>
    /// Sequence of two required sizes and one optional height; a null field means the member is
    /// absent, so leaving height_sv null is how a height is left out.
    /// </summary>
    public class ObstacleSize : Asn1Seq {
	
	
	
	
	/// <summary>
	/// Public and directly assignable; Encode requires width_sv and length_sv to be non-null at the
	/// time it runs.
	/// </summary>
	public SizeValue width_sv;
	public SizeValue length_sv;
	public SizeValue height_sv;
	
	
	
	
	public string AsnTypeName {
	    get { return "ObstacleSize"; }
	}

	static ObstacleSize () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Default construction goes through Init, so all three fields start null and must be assigned
	/// before Encode.
	/// </summary>
	public ObstacleSize () : base () { 
	    Init ();
	}

	public ObstacleSize (DSRC.SizeValue width_sv_,DSRC.SizeValue length_sv_,DSRC.SizeValue height_sv_)
	    
	{
	    width_sv = width_sv_;
	    length_sv = length_sv_;
	    height_sv = height_sv_;
	    
	}

	/// <summary>
	/// Leaves height_sv null, so an object built this way encodes without a height and its presence
	/// bit is written as false.
	/// </summary>
	public ObstacleSize (DSRC.SizeValue width_sv_,DSRC.SizeValue length_sv_)
	    
	{
	    width_sv = width_sv_;
	    length_sv = length_sv_;
	    
	}

	/// <summary>
	/// Wraps each raw number in its own new SizeValue, so callers need not build the wrappers
	/// themselves.
	/// </summary>
	public ObstacleSize (long width_sv_,long length_sv_,long height_sv_)
	    
	{
	    width_sv = new DSRC.SizeValue(width_sv_);
	    length_sv = new DSRC.SizeValue(length_sv_);
	    height_sv = new DSRC.SizeValue(height_sv_);
	}

	public ObstacleSize (long width_sv_,long length_sv_)
	    
	{
	    width_sv = new DSRC.SizeValue(width_sv_);
	    length_sv = new DSRC.SizeValue(length_sv_);
	    
	}

	/// <summary>
	/// Decode calls this first, so fields from an earlier decode are not left behind if reading
	/// stops partway through.
	/// </summary>
	public void Init (
			  ) {
	    width_sv = null;
	    length_sv = null;
	    height_sv = null;
	    
	}
	
	
	
	
	

/// <summary>
/// The count is fixed at three, matching the declared members, even when height_sv is null;
/// GetElementValue then returns null for index 2.
/// </summary>
public override int GetElementCount ()
		{
		return (3);
		}

/// <summary>
/// Positions follow declaration order; an index outside 0 to 2 returns null rather than throwing.
/// </summary>
public override object GetElementValue (int index)
		{
		switch (index) {
                          case 0: return width_sv;
case 1: return length_sv;
case 2: return height_sv;

                          default: return null;
                        }
		}

/// <summary>
/// These names use the hyphenated schema spelling, unlike the underscore names that encode and
/// decode pass to the event dispatcher.
/// </summary>
public override string GetElementName (int index)
		{
		switch (index) {
		   case 0: return "width-sv";
case 1: return "length-sv";
case 2: return "height-sv";

		   default:  return null;
		 }
		}






	/// <summary>
	/// Reads the one-bit preamble for the single optional member before any member data, because
	/// the encoder writes it first; width and length are then read unconditionally, and height only
	/// when the bit was set.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    Init ();

	    /* ---> Decode Preamble <--- */
	    bool height_svPresent = buffer.DecodeBit ("height_svPresent");
	    
	    /* ---> Decode members <--- */
	    
	    buffer.Context.EventDispatcher.StartElement ("width_sv", -1);
 // A fresh SizeValue is created for each read, so a decoded object never shares a member instance
 // with an earlier result.
 width_sv = new DSRC.SizeValue();
 width_sv.Decode (buffer);
 buffer.Context.EventDispatcher.EndElement ("width_sv", -1);
buffer.Context.EventDispatcher.StartElement ("length_sv", -1);
 length_sv = new DSRC.SizeValue();
 length_sv.Decode (buffer);
 buffer.Context.EventDispatcher.EndElement ("length_sv", -1);

	    // Example: a preamble bit of 0 leaves height_sv null, and reading stops after length, so
	    // nothing further is taken from the buffer for this sequence.
	    if (height_svPresent) {
		buffer.Context.EventDispatcher.StartElement ("height_sv", -1);
		height_sv = new DSRC.SizeValue();
		height_sv.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("height_sv", -1);
	    }
	    else {
		height_sv = null;
	    }
	    
	}

	/// <summary>
	/// Writes in the same order Decode reads: the presence bit for height_sv, then width_sv,
	/// length_sv and, if present, height_sv.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{

	    /* ---> Encode Preamble <--- */
	    buffer.EncodeBit (height_sv != null, null);
	    
	    /* ---> Encode members <--- */
	    
	    if (width_sv != null) {
		buffer.Context.EventDispatcher.StartElement ("width_sv", -1);
		width_sv.Encode (buffer);
		buffer.Context.EventDispatcher.EndElement ("width_sv", -1);
	    }
	    else {
		// A missing required member raises Asn1MissingRequiredException; by then the preamble bit
		// has already been written to the buffer, and for a missing length_sv so has width_sv.
		throw new Asn1MissingRequiredException ("width_sv");
	    }
	    if (length_sv != null) {
		buffer.Context.EventDispatcher.StartElement ("length_sv", -1);
		length_sv.Encode (buffer);
		buffer.Context.EventDispatcher.EndElement ("length_sv", -1);
	    }
	    else {
		throw new Asn1MissingRequiredException ("length_sv");
	    }

	    // Height is written only when non-null, which keeps the data consistent with the presence
	    // bit sent at the start.
	    if (height_sv != null) {
		buffer.Context.EventDispatcher.StartElement ("height_sv", -1);
		height_sv.Encode (buffer);
		buffer.Context.EventDispatcher.EndElement ("height_sv", -1);
	    }

	}

	/// <summary>
	/// Writes a brace-delimited block at the given indent level, nests each present member one
	/// level deeper and omits absent members entirely.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	    
	{
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
	    if (width_sv != null) {
		width_sv.Print (_out, "width_sv", _level+1);
	    }
	    if (length_sv != null) {
		length_sv.Print (_out, "length_sv", _level+1);
	    }
	    if (height_sv != null) {
		height_sv.Print (_out, "height_sv", _level+1);
	    }
	    Indent (_out, _level); _out.WriteLine ("}");
	}

    } /* End of class ObstacleSize */

}

namespace DSRC {

    /// <summary>
    /// Same layout as ObstacleSize but holds confidence enumerations; heightConfidence is the
    /// optional member, and the other two are required on encode.
    /// </summary>
    public class ObstacleSizeConfidence : Asn1Seq {
	
	
	
	
	public SizeValueConfidence widthConfidence;
	public SizeValueConfidence lengthConfidence;
	public SizeValueConfidence heightConfidence;
	
	
	
	
	public string AsnTypeName {
	    get { return "ObstacleSizeConfidence"; }
	}

	static ObstacleSizeConfidence () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public ObstacleSizeConfidence () : base () { 
	    Init ();
	}

	public ObstacleSizeConfidence (DSRC.SizeValueConfidence widthConfidence_,DSRC.SizeValueConfidence lengthConfidence_,DSRC.SizeValueConfidence heightConfidence_)
	    
	{
	    widthConfidence = widthConfidence_;
	    lengthConfidence = lengthConfidence_;
	    heightConfidence = heightConfidence_;
	    
	}

	/// <summary>
	/// Leaves heightConfidence null, so encoding marks it absent.
	/// </summary>
	public ObstacleSizeConfidence (DSRC.SizeValueConfidence widthConfidence_,DSRC.SizeValueConfidence lengthConfidence_)
	    
	{
	    widthConfidence = widthConfidence_;
	    lengthConfidence = lengthConfidence_;
	    
	}

	public void Init (
			  ) {
	    widthConfidence = null;
	    lengthConfidence = null;
	    heightConfidence = null;
	    
	}
	
	
	
	
	
	
	

public override int GetElementCount ()
		{
		return (3);
		}

public override object GetElementValue (int index)
		{
		switch (index) {
                          case 0: return widthConfidence;
case 1: return lengthConfidence;
case 2: return heightConfidence;

                          default: return null;
                        }
		}

public override string GetElementName (int index)
		{
		switch (index) {
		   case 0: return "widthConfidence";
case 1: return "lengthConfidence";
case 2: return "heightConfidence";

		   default:  return null;
		 }
		}




	/// <summary>
	/// Init runs first so that no stale confidences survive; the preamble bit is then read before
	/// the members, for the same ordering reason as in ObstacleSize.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    Init ();

	    /* ---> Decode Preamble <--- */
	    bool heightConfidencePresent = buffer.DecodeBit ("heightConfidencePresent");
	    
	    /* ---> Decode members <--- */
	    
	    buffer.Context.EventDispatcher.StartElement ("widthConfidence", -1);
 // The static DecodeEnumValue yields the raw enumerated index, and ValueOf turns it into a
 // SizeValueConfidence; unlike the SizeValue members of ObstacleSize, no instance is constructed
 // before reading.
 int widthConfidenceValue = SizeValueConfidence.DecodeEnumValue(buffer);
 widthConfidence = SizeValueConfidence.ValueOf(widthConfidenceValue);
 buffer.Context.EventDispatcher.EndElement ("widthConfidence", -1);
buffer.Context.EventDispatcher.StartElement ("lengthConfidence", -1);
 int lengthConfidenceValue = SizeValueConfidence.DecodeEnumValue(buffer);
 lengthConfidence = SizeValueConfidence.ValueOf(lengthConfidenceValue);
 buffer.Context.EventDispatcher.EndElement ("lengthConfidence", -1);

	    // Height confidence is read only when the preamble bit is set; otherwise the field is
	    // explicitly nulled.
	    if (heightConfidencePresent) {
		buffer.Context.EventDispatcher.StartElement ("heightConfidence", -1);
		int heightConfidenceValue = SizeValueConfidence.DecodeEnumValue(buffer);
		heightConfidence = SizeValueConfidence.ValueOf(heightConfidenceValue);
		buffer.Context.EventDispatcher.EndElement ("heightConfidence", -1);
	    }
	    else {
		heightConfidence = null;
	    }
	    
	}

	/// <summary>
	/// Mirrors Decode: presence bit, width, length, then the optional height confidence.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{

	    /* ---> Encode Preamble <--- */
	    buffer.EncodeBit (heightConfidence != null, null);
	    
	    /* ---> Encode members <--- */
	    
	    if (widthConfidence != null) {
		buffer.Context.EventDispatcher.StartElement ("widthConfidence", -1);
		widthConfidence.Encode (buffer);
		buffer.Context.EventDispatcher.EndElement ("widthConfidence", -1);
	    }
	    else {
		// A missing width or length confidence throws Asn1MissingRequiredException after the
		// presence bit is already in the buffer.
		throw new Asn1MissingRequiredException ("widthConfidence");
	    }
	    if (lengthConfidence != null) {
		buffer.Context.EventDispatcher.StartElement ("lengthConfidence", -1);
		lengthConfidence.Encode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lengthConfidence", -1);
	    }
	    else {
		throw new Asn1MissingRequiredException ("lengthConfidence");
	    }

	    if (heightConfidence != null) {
		buffer.Context.EventDispatcher.StartElement ("heightConfidence", -1);
		heightConfidence.Encode (buffer);
		buffer.Context.EventDispatcher.EndElement ("heightConfidence", -1);
	    }

	}

	/// <summary>
	/// Prints only the confidences that are set, each one indent level deeper than the enclosing
	/// block.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	    
	{
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
	    if (widthConfidence != null) {
		widthConfidence.Print (_out, "widthConfidence", _level+1);
	    }
	    if (lengthConfidence != null) {
		lengthConfidence.Print (_out, "lengthConfidence", _level+1);
	    }
	    if (heightConfidence != null) {
		heightConfidence.Print (_out, "heightConfidence", _level+1);
	    }
	    Indent (_out, _level); _out.WriteLine ("}");
	}

    } /* End of class ObstacleSizeConfidence */

}

namespace DSRC {

    /// <summary>
    /// Signed bounded integer; every OffsetLL_ and Offset_ type differs only in the symmetric range
    /// it passes to Asn1Integer, which runs from minus a power of two to one less than that power.
    /// </summary>
    public class OffsetLL_B12 : Asn1Integer {

	public string AsnTypeName {
	    get { return "OffsetLL-B12"; }
	}

	static OffsetLL_B12 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public OffsetLL_B12 () : base () {
	}
	
	public OffsetLL_B12 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    // Values are read relative to the lower bound: -2048 is carried as 0, 0 as 2048 and 2047
	    // as 4095, giving 4096 possible values.
	    base.Decode (buffer,  -2048 , 2047 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    // Must use the same bounds as Decode; for example, 2048 falls outside this range.
	    base.Encode (buffer,  -2048 ,  2047 );
	}

    } /* End of class OffsetLL_B12 */

}

namespace DSRC {

    /// <summary>
    /// Range -8192 to 8191, four times as wide as OffsetLL_B12; -8192 is carried as 0 and 8191 as
    /// 16383.
    /// </summary>
    public class OffsetLL_B14 : Asn1Integer {

	public string AsnTypeName {
	    get { return "OffsetLL-B14"; }
	}

	static OffsetLL_B14 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public OffsetLL_B14 () : base () {
	}
	
	public OffsetLL_B14 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -8192 , 8191 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -8192 ,  8191 );
	}

    } /* End of class OffsetLL_B14 */

}

namespace DSRC {

    /// <summary>
    /// Range -32768 to 32767 gives 65536 values, the full span of a 16-bit signed integer.
    /// </summary>
    public class OffsetLL_B16 : Asn1Integer {

	public string AsnTypeName {
	    get { return "OffsetLL-B16"; }
	}

	static OffsetLL_B16 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public OffsetLL_B16 () : base () {
	}
	
	public OffsetLL_B16 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -32768 , 32767 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -32768 ,  32767 );
	}

    } /* End of class OffsetLL_B16 */

}

namespace DSRC {

    /// <summary>
    /// Range -131072 to 131071; for example, 100000 is carried as 231072 after adding the magnitude
    /// of the lower bound.
    /// </summary>
    public class OffsetLL_B18 : Asn1Integer {

	public string AsnTypeName {
	    get { return "OffsetLL-B18"; }
	}

	static OffsetLL_B18 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public OffsetLL_B18 () : base () {
	}
	
	public OffsetLL_B18 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -131072 , 131071 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -131072 ,  131071 );
	}

    } /* End of class OffsetLL_B18 */

}

namespace DSRC {

    /// <summary>
    /// Range -2097152 to 2097151, which is 4194304 values; both methods pass identical bounds, so
    /// encode and decode agree.
    /// </summary>
    public class OffsetLL_B22 : Asn1Integer {

	public string AsnTypeName {
	    get { return "OffsetLL-B22"; }
	}

	static OffsetLL_B22 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public OffsetLL_B22 () : base () {
	}
	
	public OffsetLL_B22 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -2097152 , 2097151 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -2097152 ,  2097151 );
	}

    } /* End of class OffsetLL_B22 */

}

namespace DSRC {

    /// <summary>
    /// Widest offset type here, -8388608 to 8388607; -1 is carried as 8388607.
    /// </summary>
    public class OffsetLL_B24 : Asn1Integer {

	public string AsnTypeName {
	    get { return "OffsetLL-B24"; }
	}

	static OffsetLL_B24 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public OffsetLL_B24 () : base () {
	}
	
	public OffsetLL_B24 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -8388608 , 8388607 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -8388608 ,  8388607 );
	}

    } /* End of class OffsetLL_B24 */

}

namespace DSRC {

    /// <summary>
    /// Pairs an optional Zoom scale with a required offset choice; scale is the only optional
    /// member, so the preamble is a single bit.
    /// </summary>
    public class OffsetSystem : Asn1Seq {
	
	
	
	
	public Zoom scale;
	public OffsetSystem_offset offset;
	
	
	
	
	public string AsnTypeName {
	    get { return "OffsetSystem"; }
	}

	static OffsetSystem () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public OffsetSystem () : base () { 
	    Init ();
	}

	public OffsetSystem (DSRC.Zoom scale_,DSRC.OffsetSystem_offset offset_)
	    
	{
	    scale = scale_;
	    offset = offset_;
	    
	}

	/// <summary>
	/// Leaves scale null, so the encoded sequence marks scale absent.
	/// </summary>
	public OffsetSystem (DSRC.OffsetSystem_offset offset_)
	    
	{
	    offset = offset_;
	    
	}

	/// <summary>
	/// Wraps the raw scale number in a new Zoom.
	/// </summary>
	public OffsetSystem (long scale_,DSRC.OffsetSystem_offset offset_)
	    
	{
	    scale = new DSRC.Zoom(scale_);
	    offset = offset_;
	}

	public void Init (
			  ) {
	    scale = null;
	    offset = null;
	    
	}
	
	
	
	
	

public override int GetElementCount ()
		{
		return (2);
		}

public override object GetElementValue (int index)
		{
		switch (index) {
                          case 0: return scale;
case 1: return offset;

                          default: return null;
                        }
		}

public override string GetElementName (int index)
		{
		switch (index) {
		   case 0: return "scale";
case 1: return "offset";

		   default:  return null;
		 }
		}






	/// <summary>
	/// Scale comes before offset on the wire, so the presence bit and then the optional scale must
	/// be read before the offset choice.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    Init ();

	    /* ---> Decode Preamble <--- */
	    bool scalePresent = buffer.DecodeBit ("scalePresent");
	    
	    /* ---> Decode members <--- */

	    if (scalePresent) {
		buffer.Context.EventDispatcher.StartElement ("scale", -1);
		scale = new DSRC.Zoom();
		scale.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("scale", -1);
	    }
	    else {
		scale = null;
	    }
	    
	    // The offset choice is always read because it is required; its own Decode reads the index
	    // that selects the node list type.
	    buffer.Context.EventDispatcher.StartElement ("offset", -1);
 offset = new DSRC.OffsetSystem_offset();
 offset.Decode (buffer);
 buffer.Context.EventDispatcher.EndElement ("offset", -1);
	}

	/// <summary>
	/// Scale is written before offset is checked, so a null offset throws only after the presence
	/// bit and any scale data are already in the buffer.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{

	    /* ---> Encode Preamble <--- */
	    buffer.EncodeBit (scale != null, null);
	    
	    /* ---> Encode members <--- */

	    if (scale != null) {
		buffer.Context.EventDispatcher.StartElement ("scale", -1);
		scale.Encode (buffer);
		buffer.Context.EventDispatcher.EndElement ("scale", -1);
	    }
	    if (offset != null) {
		buffer.Context.EventDispatcher.StartElement ("offset", -1);
		offset.Encode (buffer);
		buffer.Context.EventDispatcher.EndElement ("offset", -1);
	    }
	    else {
		throw new Asn1MissingRequiredException ("offset");
	    }
	}

	/// <summary>
	/// Prints scale only when present and offset only when set; the offset block is labelled by its
	/// own Print with the chosen alternative's name.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	    
	{
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
	    if (scale != null) {
		scale.Print (_out, "scale", _level+1);
	    }
	    if (offset != null) {
		offset.Print (_out, "offset", _level+1);
	    }
	    Indent (_out, _level); _out.WriteLine ("}");
	}

    } /* End of class OffsetSystem */

}

namespace DSRC {

    /// <summary>
    /// Two-way choice that keeps either a NodeListXY or a NodeListLL in the inherited element
    /// field, with choiceID naming which; the constants are one-based, while the index on the wire
    /// is zero-based.
    /// </summary>
    public class OffsetSystem_offset : Asn1Choice {
	public const byte _XY = 1;
	public const byte _LL = 2;
	public string AsnTypeName {
	    get { return "CHOICE"; }
	}

	/// <summary>
	/// The name serves both as the event element name and as the label in Print; any id other than
	/// _XY or _LL gives UNDEFINED.
	/// </summary>
	public override string ElemName {
	    get {
	    switch (choiceID) {
		case _XY : return "xy";
		case _LL : return "ll";
		default  : return "UNDEFINED";
	    }
	    }
	}

	/// <summary>
	/// Each setter stores the value together with its matching id, which keeps choiceID and the
	/// element type consistent for the cast in Encode.
	/// </summary>
	public void Set_xy (DSRC.NodeListXY value)
	{
	     SetElement (_XY, value);
	}
	public void Set_ll (DSRC.NodeListLL value)
	{
	     SetElement (_LL, value);
	}

	static OffsetSystem_offset () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public OffsetSystem_offset () : base () {}
	
	/// <summary>
	/// The caller must pair the id with a matching element, _XY with NodeListXY and _LL with
	/// NodeListLL, or the cast in Encode throws InvalidCastException.
	/// </summary>
	public OffsetSystem_offset (byte choiceId_, Asn1Type element_) : base () 
	{
	    SetElement (choiceId_, element_);
	} 


	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	
	    // Reads a constrained whole number over a range of two values, giving index 0 or 1.
	    int index = unchecked ((int)(buffer.DecodeConsWholeNumber (2L, "index")));
	    // Shifts to the one-based ids, so index 0 becomes _XY (1) and index 1 becomes _LL (2);
	    // this must happen before StartElement so that ElemName reports the right alternative.
	    choiceID = index + 1;
	    buffer.Context.EventDispatcher.StartElement (ElemName, -1);
	    
	    switch (index) {
		case 0:
			DSRC.NodeListXY node_xy;
			element = node_xy = new DSRC.NodeListXY();
			node_xy.Decode (buffer);
			break;
		case 1:
			DSRC.NodeListLL node_ll;
			element = node_ll = new DSRC.NodeListLL();
			node_ll.Decode (buffer);
			break;
		default:  
			// Any other index raises Asn1InvalidChoiceOptionException carrying the buffer and the
			// index.
			throw new Asn1InvalidChoiceOptionException (buffer, index);
	    } /* end switch */

	    buffer.Context.EventDispatcher.EndElement (ElemName, -1);
	
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{

	    // Writes choiceID minus one over the same two-value range Decode reads, so _LL (2) is sent
	    // as 1.
	    buffer.EncodeConsWholeNumber ((long)(unchecked (choiceID - 1)), 2L, "index");
	    buffer.Context.EventDispatcher.StartElement (ElemName, -1);
	    
	    // The element is cast to the type implied by choiceID, so it must have been set with the
	    // matching id.
	    switch (choiceID) {
		case 1:
			((NodeListXY) element).Encode (buffer);
			break;
		case 2:
			((NodeListLL) element).Encode (buffer);
			break;
		default:
			throw new Asn1InvalidChoiceOptionException ();
	    }

	    buffer.Context.EventDispatcher.EndElement (ElemName, -1);
	}

	/// <summary>
	/// Prints the chosen element under its alternative name, or an empty block when no element is
	/// set.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	    
	{
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
	    if (element != null) {
		element.Print (_out, ElemName, _level+1);
	    }
	    Indent (_out, _level); _out.WriteLine ("}");
	}

    } /* End of class OffsetSystem_offset */

}

namespace DSRC {

    /// <summary>
    /// Range -256 to 255, which is 512 values: -256 is carried as 0 and 255 as 511.
    /// </summary>
    public class Offset_B09 : Asn1Integer {

	public string AsnTypeName {
	    get { return "Offset-B09"; }
	}

	static Offset_B09 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public Offset_B09 () : base () {
	}
	
	public Offset_B09 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -256 , 255 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -256 ,  255 );
	}

    } /* End of class Offset_B09 */

}

namespace DSRC {

    /// <summary>
    /// Range -512 to 511; for example, 100 is carried as 612.
    /// </summary>
    public class Offset_B10 : Asn1Integer {

	public string AsnTypeName {
	    get { return "Offset-B10"; }
	}

	static Offset_B10 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public Offset_B10 () : base () {
	}
	
	public Offset_B10 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -512 , 511 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -512 ,  511 );
	}

    } /* End of class Offset_B10 */

}

namespace DSRC {

    /// <summary>
    /// Range -1024 to 1023; 0 is carried as 1024.
    /// </summary>
    public class Offset_B11 : Asn1Integer {

	public string AsnTypeName {
	    get { return "Offset-B11"; }
	}

	static Offset_B11 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public Offset_B11 () : base () {
	}
	
	public Offset_B11 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -1024 , 1023 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -1024 ,  1023 );
	}

    } /* End of class Offset_B11 */

}

namespace DSRC {

    /// <summary>
    /// Same bounds as OffsetLL_B12, -2048 to 2047, but a separate type that reports its own name.
    /// </summary>
    public class Offset_B12 : Asn1Integer {

	public string AsnTypeName {
	    get { return "Offset-B12"; }
	}

	static Offset_B12 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public Offset_B12 () : base () {
	}
	
	public Offset_B12 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -2048 , 2047 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -2048 ,  2047 );
	}

    } /* End of class Offset_B12 */

}

namespace DSRC {

    /// <summary>
    /// Range -4096 to 4095, which is 8192 values; -4096 is carried as 0 and 4095 as 8191.
    /// </summary>
    public class Offset_B13 : Asn1Integer {

	public string AsnTypeName {
	    get { return "Offset-B13"; }
	}

	static Offset_B13 () {
	    Asn1Type._SetKey2 (_DSRCValues._rtkey);
	    Asn1Type._SetLicLocation (_DSRCValues._licLocation);

	}

	public Offset_B13 () : base () {
	}
	
	public Offset_B13 (long value_) : base (value_) {
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	    
	{
	    base.Decode (buffer,  -4096 , 4095 );
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	    
	{
	    base.Encode (buffer,  -4096 ,  4095 );
	}

    } /* End of class Offset_B13 */

}

/*
 * Holds the list of header extensions in an advertisement. OER writes a quantity count and then
 * each element. PER writes an unconstrained length and splits long lists into fragments, wrapping
 * each element in dispatcher events that carry its index. Decoding collects into a temporary list
 * and replaces elements only at the end, so elements stays untouched if a decode throws partway.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE_1609_3_WSA{
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

public class SrvAdvMsgHeaderExts : Com.Objsys.Asn1.Runtime.Asn1SeqOf {
	public SrvAdvMsgHeaderExt[] elements;

	public String AsnTypeName {
    		get {return "SrvAdvMsgHeaderExts";}
	}

	static SrvAdvMsgHeaderExts() {
		_SetKey2(((Com.Objsys.Asn1.Runtime.Asn1Key)(_IEEE_1609_3_WSAValues._rtkey))); }

	public SrvAdvMsgHeaderExts() { elements = null; }

	/// <summary>
	/// Allocates numRecords null slots; fill every one before encoding, because the encoders call
	/// Encode on each slot.
	/// </summary>
	public SrvAdvMsgHeaderExts(int numRecords){
		elements = new SrvAdvMsgHeaderExt[numRecords];	}

	public
	SrvAdvMsgHeaderExts (SrvAdvMsgHeaderExt[] elements_) {
	    elements = elements_; }

	/// <summary>
	/// Throws when elements is null, as it is after the default constructor; the OER and PER
	/// encoders read elements.Length in the same way.
	/// </summary>
	public int getLength() { return elements.Length; }

	public override Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues () { return (Asn1Type[])elements; } 

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer) {
	    System.Collections.Generic.List<SrvAdvMsgHeaderExt> _tmpList = new System.Collections.Generic.List<SrvAdvMsgHeaderExt>();
	    int count = buffer.DecodeQuantity ();

	    for (int _i = 0; _i < count; ++_i)
	    {
	        SrvAdvMsgHeaderExt val = new SrvAdvMsgHeaderExt();

	        val.Decode(buffer);
	        _tmpList.Add (val);
	    }
	    this.elements = new SrvAdvMsgHeaderExt[_tmpList.Count];
	    _tmpList.CopyTo(this.elements);
	} //decode

	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer) {
	    buffer.EncodeQuantity (elements.Length);
	    for (int i=0; i < elements.Length; ++i) 
	    {
	        elements[i].Encode(buffer);
	    } //endfor

	} //encode


	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
	    int count = 0;
	    System.Collections.ArrayList _tmpList= new System.Collections.ArrayList();
	    do
	    {
	        // Each length read gives the size of one fragment; a zero length ends the list at
	        // once.
	        count = (int) buffer.DecodeUnconsLength();
	        if (count == 0) break;

	        for (int i = 0; i < count; ++i) { 
	            buffer.Context.EventDispatcher.StartElement ("elements", i);
	            SrvAdvMsgHeaderExt val = new SrvAdvMsgHeaderExt();

	            val.Decode(buffer);
	            buffer.Context.EventDispatcher.EndElement ("elements", i);
	            _tmpList.Add (val);
	        }
	    } while (count >= 0x4000);
	    this.elements = new SrvAdvMsgHeaderExt[_tmpList.Count];
	    _tmpList.CopyTo(this.elements);
	} //decode


	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
	    long _prevSegSize = 0;
	    int _segSize = 0;
	    int i = 0;
	    do
	    {
	        // EncodeUnconsLength writes the length for the elements that remain and returns how
	        // many this fragment covers. Example: with 3 elements the segment is 3, the loop
	        // writes elements 0 to 2, and it stops because all 3 are done and 3 is below 0x4000.
	        _segSize = (int) buffer.EncodeUnconsLength (elements.Length - _prevSegSize);
	        _prevSegSize += _segSize;
	        for (; i < _prevSegSize; ++i) {
	            buffer.Context.EventDispatcher.StartElement ("elements", i);
	            elements[i].Encode(buffer);
	            buffer.Context.EventDispatcher.EndElement ("elements", i);
	        }
	    } while (elements.Length != _prevSegSize || _segSize >= 0x4000);
	} //encode

	/// <summary>
	/// Prints each element at the same level under its index, for example extensions [0], and
	/// prints nothing when elements is null or empty.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level) {
		if (elements != null) {
			for (int _i = 0; _i < elements.Length; ++_i)
			{
				string _elemName = _varName + " [" + _i.ToString() + "]";
				elements[_i].Print (_out, _elemName, _level);
			}
		}
	}
} //SrvAdvMsgHeaderExts

} //namespace

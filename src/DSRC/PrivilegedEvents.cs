/*
 * Packs and unpacks a privileged-events record: an SSPindex followed by the event flags, with room
 * for unknown extension entries. Decode and Encode walk the fields in the same order: extension
 * bit, notUsed, event_, then the optional extension block. Each field is reported to the buffer's
 * event dispatcher between start and end markers. Print writes the record as an indented block,
 * and the GetElement methods expose the three slots by index.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC{

	public class PrivilegedEvents:Asn1Seq {
	//
	// PrivilegedEvents ::= SEQUENCE
	// {
	//     notUsed SSPindex, 
	//     event   PrivilegedEventFlags, 
	//     ...}
	// 
	//
		public SSPindex notUsed = null;
		public PrivilegedEventFlags event_ = null;
		/// <summary>
		/// Holds extension entries that were read from or will be written to the packed form. Null
		/// or empty means no extension block.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		static PrivilegedEvents() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public PrivilegedEvents() {
			Init();
		}

		public PrivilegedEvents(SSPindex notUsed_, PrivilegedEventFlags event__) {
			notUsed = notUsed_;
			event_ = event__;
		}

		public PrivilegedEvents(long notUsed_, PrivilegedEventFlags event__) {
			notUsed = new SSPindex(notUsed_);
			event_ = event__;
		}

	/// <summary>
	/// Clears all three fields. Decode calls this first so that nothing from an earlier value
	/// survives.
	/// </summary>
	public void Init(){
	 notUsed = null;
	 event_ = null;
	 extElem1 = null;
	}

	 public override int GetElementCount()
	 {
	  return (3);
	 }

	 public override object GetElementValue(int index)
	 {
	  switch (index) {
	   case 0:
	    return notUsed;

	   case 1:
	    return event_;

	   case 2:
	    return extElem1;

	   default:
	    return null;
	  }
	 }

	 public override string GetElementName(int index)
	 {
	  switch (index) {
	   case 0:
	    return "notUsed";

	   case 1:
	    return "event";

	   // The extension slot has no name.
	   case 2:
	    return null;

	   default:
	    return null;
	  }
	 }

	    public override void Decode(Asn1PerDecodeBuffer buffer)
		{
		    int i;
			bool[] opts;
			int optcnt;
			int len;
		    Init();
			// The extension bit is read before the root fields but acted on only after them,
			// matching the order in which Encode writes.
			bool ext_bit = buffer.DecodeBit("extbit");

			buffer.Context.EventDispatcher.StartElement("notUsed", -1);
			notUsed = new SSPindex();
			 notUsed.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("notUsed", -1);

			buffer.Context.EventDispatcher.StartElement("event_", -1);
			event_ = new PrivilegedEventFlags();
			 event_.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("event_", -1);

			if (ext_bit) {
				 // Example: a length of 2 with bitmap 1,0 decodes one open type into position 0
				 // and stores null at position 1. This keeps positions in extElem1 aligned with
				 // the bitmap.
				 len = buffer.DecodeSmallLength();
				opts = new bool[len];

				for (i = 0; i < len; i++) {
					  opts[i] = buffer.DecodeBit("unknown");
				}

				optcnt = 0;
				if (optcnt < len) {
					extElem1 = new Asn1OpenExt();
					i = 0;

					while (optcnt < len) {

						if (opts[optcnt]) {
							 buffer.Context.EventDispatcher.StartElement("...", -1);
							 extElem1.DecodeOpenType(buffer, true, i++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else {
							 extElem1.SetOpenType(null, i++);
						}

						optcnt++;
					}
				}
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			int numBytes;
			// The bit is set only when extElem1 holds at least one entry, so an empty extElem1
			// encodes like a record with no extensions.
			bool ext_bit = ((extElem1!=null && extElem1.mValue.Count!=0) ? true : false);
			buffer.EncodeBit(ext_bit, "extbit");

			// encode fields in the extension root
			if (notUsed != null) {

				buffer.Context.EventDispatcher.StartElement("notUsed", -1);
				 notUsed.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("notUsed", -1);
			}
			else {
				// Both root fields are required. A null one throws after the extension bit has
				// already been written.
				throw new Asn1MissingRequiredException("notUsed");
			}

			// encode fields in the extension root
			if (event_ != null) {

				buffer.Context.EventDispatcher.StartElement("event_", -1);
				 event_.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("event_", -1);
			}
			else {
				throw new Asn1MissingRequiredException("event_");
			}

			if (ext_bit) {
				// find last element in extension bitmap with value
				numBytes=0;
				if(extElem1!=null){
				   // This is a count of extension entries, not a byte count: two entries write a
				   // length of 2.
				   numBytes +=extElem1.mValue.Count;
				}
			 
				buffer.EncodeSmallLength(numBytes);

				// encode extension bit fields
				if((extElem1!=null) && (extElem1.mValue.Count > 0)){
				 // The presence bitmap must come before the entries themselves, because that is
				 // the order in which Decode reads them.
				 extElem1.EncodeExtBits(buffer);
				}

				// encode element fields
				if((extElem1!=null) && (extElem1.mValue.Count > 0)){
				 extElem1.Encode(buffer);
				}
			}
		}

		public string AsnTypeName
		{
		   get {
			   return "PrivilegedEvents";
		   }
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			 Indent(_out, _level);
			 _out.WriteLine(_varName + " {");

			if (notUsed != null) {
				 notUsed.Print(_out, "notUsed", _level + 1);
			 }

			if (event_ != null) {
				 event_.Print(_out, "event_", _level + 1);
			 }

			if (extElem1 != null) {
				// The label gains the type name in parentheses only when that name is non-empty.
				string _nname = extElem1.AsnTypeName;
				  if ((_nname == null) || (_nname.Equals(""))) {
						_nname = "";
				  }
				  else {
						_nname = " (" + _nname + ")";
				  }
				  extElem1.Print(_out, "extElem1" + _nname, _level +1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}

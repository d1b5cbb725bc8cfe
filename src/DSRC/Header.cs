/*
 * Maps an extensible message header to and from the packed encoding. The header has four optional
 * fields: year, minute of the year, second mark and a revision count. Decode and Encode share one
 * order: an extension bit, four presence bits, each present field in declaration order, then any
 * extension additions. No named field is required, so a header with every field null encodes as
 * just its five preamble bits. Print walks the same fields and skips those that are null.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class Header : Asn1Seq
	{
		/// <summary>
		/// All four named fields are optional; null means absent and is written as a clear presence
		/// bit.
		/// </summary>
		public DYear year;
		public MinuteOfTheYear timeStamp;
		public DSecond secMark;
		public MsgCount msgIssueRevision;
		public Asn1OpenExt extElem1;
		public string AsnTypeName { get { return "Header"; } }

		static Header()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public Header() 
		{
			Init();
		}

		public Header(DYear year_, MinuteOfTheYear timeStamp_, DSecond secMark_, MsgCount msgIssueRevision_) 
		{
			this.year = year_;
			this.timeStamp = timeStamp_;
			this.secMark = secMark_;
			this.msgIssueRevision = msgIssueRevision_;
		}

		/// <summary>
		/// Wraps each raw number in its field type, so a header built this way has all four fields
		/// present.
		/// </summary>
		public Header(long year_, long timeStamp_, long secMark_, long msgIssueRevision_) 
		{
			this.year = new DYear(year_);
			this.timeStamp = new MinuteOfTheYear(timeStamp_);
			this.secMark = new DSecond(secMark_);
			this.msgIssueRevision = new MsgCount(msgIssueRevision_);
		}

		public void Init()
		{
			year = null;
			timeStamp = null;
			secMark = null;
			msgIssueRevision = null;
			extElem1 = null;
		}

		public override int GetElementCount() 
		{
			// Counts the four named fields plus the extension slot at index 4.
			return 5;
		}

		public override object GetElementValue(int index)
		{
			switch (index) 
			{
				case 0 : return year;
				case 1 : return timeStamp;
				case 2 : return secMark;
				case 3 : return msgIssueRevision;
				case 4 : return extElem1;
				default : return null;
			}
		}

		public override string GetElementName(int index) 
		{
			switch (index) 
			{
				case 0 : return "year";
				case 1 : return "timeStamp";
				case 2 : return "secMark";
				case 3 : return "msgIssueRevision";
				case 4 : return null;
				default : return null;
			}
		}

		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			Init();
			// The five preamble bits come first; for example, 0,0,0,1,0 means no extensions and
			// only secMark present, so only secMark data follows.
			bool extbit = buffer.DecodeBit("extbit");
			bool yearPresent = buffer.DecodeBit("yearPresent");
			bool timeStampPresent = buffer.DecodeBit("timeStampPresent");
			bool secMarkPresent = buffer.DecodeBit("secMarkPresent");
			bool msgIssueRevisionPresent = buffer.DecodeBit("msgIssueRevisionPresent");
			if (yearPresent) 
			{
				buffer.Context.EventDispatcher.StartElement("year", -1);
				year = new DYear();
				year.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("year", -1);
			}
			else 
				year = null;
			if (timeStampPresent) 
			{
				buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
				timeStamp = new MinuteOfTheYear();
				timeStamp.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			else 
				timeStamp = null;
			if (secMarkPresent) 
			{
				buffer.Context.EventDispatcher.StartElement("secMark", -1);
				secMark = new DSecond();
				secMark.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("secMark", -1);
			}
			else 
				secMark = null;
			if (msgIssueRevisionPresent) 
			{
				buffer.Context.EventDispatcher.StartElement("msgIssueRevision", -1);
				msgIssueRevision = new MsgCount();
				msgIssueRevision.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("msgIssueRevision", -1);
			}
			else 
				msgIssueRevision = null;
			if (extbit) 
			{
				// Additions are stored by index, with null wherever the presence bit is clear, so
				// extElem1 keeps the sender's numbering.
				int numPresent = buffer.DecodeSmallLength();
				int i = 0;
				int bit_offset = buffer.BitOffset;
				bool[] isPresent = new bool[numPresent];
				for ( ; i < numPresent ; i++ ) 
					isPresent[i] = buffer.DecodeBit("unknown");
	
				i = 0;
				if (i < numPresent) 
				{
				extElem1 = new Asn1OpenExt();
				int j = 0;

				for ( ; i < numPresent ; i++ ) 
				{
					if (isPresent[i]) 
					{
						buffer.Context.EventDispatcher.StartElement("...", -1);
						extElem1.DecodeOpenType(buffer, true, j++);
						buffer.Context.EventDispatcher.EndElement("...", -1);
					}
					else 
						extElem1.SetOpenType(null, j++);
				}


				}
			}
		} //end Decode

		public override void Encode (Asn1PerEncodeBuffer buffer) 
		{
			// The extension bit is set only for a non-empty extElem1, and Decode then expects the
			// extension block to follow.
			bool extElemPres = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(extElemPres, "extbit");
			buffer.EncodeBit(year != null, null);
			buffer.EncodeBit(timeStamp != null, null);
			buffer.EncodeBit(secMark != null, null);
			buffer.EncodeBit(msgIssueRevision != null, null);
			if (year != null) 
			{
				buffer.Context.EventDispatcher.StartElement("year", -1);
				year.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("year", -1);
			}
			if (timeStamp != null) 
			{
				buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
				timeStamp.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			if (secMark != null) 
			{
				buffer.Context.EventDispatcher.StartElement("secMark", -1);
				secMark.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("secMark", -1);
			}
			if (msgIssueRevision != null) 
			{
				buffer.Context.EventDispatcher.StartElement("msgIssueRevision", -1);
				msgIssueRevision.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("msgIssueRevision", -1);
			}
			if (extElemPres) 
			{
				int numElems = 0;
				if (extElem1 != null)
					numElems += extElem1.mValue.Count;
				// Written in the layout Decode reads: the count, then the presence bits, then the
				// additions.
				buffer.EncodeSmallLength(numElems);
				if (extElem1 != null && extElem1.mValue.Count > 0)
				extElem1.EncodeExtBits(buffer);
				if (extElem1 != null && extElem1.mValue.Count > 0)
				extElem1.Encode(buffer);
			}
		} //end Encode

		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			
			string asnType;

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (year != null)
			year.Print(_out, "year", _level + 1);
			if (timeStamp != null)
			timeStamp.Print(_out, "timeStamp", _level + 1);
			if (secMark != null)
			secMark.Print(_out, "secMark", _level + 1);
			if (msgIssueRevision != null)
			msgIssueRevision.Print(_out, "msgIssueRevision", _level + 1);
			if (extElem1 != null) 
			{
				// Adds the open type's name in parentheses to the label when that name is not
				// empty.
				asnType = extElem1.AsnTypeName;
				if (asnType != null && !asnType.Equals("")) 
					asnType = " (" + asnType + ")";
				else asnType = "";
				extElem1.Print(_out, "extElem1" + asnType, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end of Header
}

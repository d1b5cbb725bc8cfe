/*
 * Models a safety data request made of an optional time stamp, message count and temporary id, a
 * mandatory list of requested items and optional regional extensions. Unknown extension additions
 * are collected in extElem1. Decode and Encode follow the same order: an extension bit, four
 * presence bits for the optional fields, the fields themselves, then the extension block if the
 * first bit was set. Print writes every non-null field as an indented block and labels the
 * extension holder with its type name when it has one.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{

	public class CommonSafetyRequest : Asn1Seq
	{
	  public MinuteOfTheYear timeStamp;
	  public MsgCount msgCnt;
	  public TemporaryID id;
	  public RequestedItemList requests;
	  public CommonSafetyRequest_regional regional;
    /// <summary>
    /// Holds the extension additions this type does not know by name, one slot per added element;
    /// Encode emits the extension block only when this holder has at least one entry.
    /// </summary>
    public Asn1OpenExt extElem1;

	  public string AsnTypeName
	  {
	    get {return "CommonSafetyRequest";}
	  }

	  static CommonSafetyRequest()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public CommonSafetyRequest()
	  {
	    Init();
	  }

	  public CommonSafetyRequest(MinuteOfTheYear timeStamp_,MsgCount msgCnt_,TemporaryID id_,RequestedItemList requests_,CommonSafetyRequest_regional regional_)
	  {
	    timeStamp=timeStamp_;
	    msgCnt=msgCnt_;
	    id=id_;
	    requests=requests_;
	    regional=regional_;
	  }
	  /// <summary>
	  /// Sets only the mandatory list; every optional field stays null and will be marked absent
	  /// when encoded.
	  /// </summary>
	  public CommonSafetyRequest
	  (
	    RequestedItemList requests_
	  )
	  {
	    requests=requests_;
	  }
	  public CommonSafetyRequest
	  (
      long timeStamp_, 
      long msgCnt_, 
      byte[] id_, 
      RequestedItemList requests_, 
      CommonSafetyRequest_regional regional_
      )
	  {
	    timeStamp = new MinuteOfTheYear(timeStamp_);
	    msgCnt = new MsgCount(msgCnt_);
	    id = new TemporaryID(id_);
	    requests = requests_;
	    regional = regional_;
	  }

	  public void Init()
	  {
	    timeStamp=null;
	    msgCnt=null;
	    id=null;
	    requests=null;
	    regional=null;
      extElem1 = null;
	  }

	  /// <summary>
	  /// Counts the five named fields plus the extension holder at index 5, which GetElementName
	  /// leaves unnamed.
	  /// </summary>
	  public override int GetElementCount()
	  {
	    return 6;
	  }

	  public override object GetElementValue(int index)
	  {
	    switch (index)
	    {
	    case 0:
	        return timeStamp;
	    case 1:
	        return msgCnt;
	    case 2:
	        return id;
	    case 3:
	        return requests;
	    case 4:
	        return regional;
	    case 5:
	        return extElem1;
		default:
			return null;
	    }
	  }

	  public override string GetElementName(int index)
	  {
	    switch (index)
	    {
	    case 0:
	        return "timeStamp";
	    case 1:
	        return "msgCnt";
	    case 2:
	        return "id";
	    case 3:
	        return "requests";
	    case 4:
	        return "regional";
	    case 5:
	        return null;
		default:
			return null;
	    }
	  }

	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    int _numChildren, _count;

	    Init();
   	    // All five bits must be read before any field value, since the packed form puts the whole
   	    // preamble first. For example, bits 0,1,0,0,1 mean no extensions, time stamp and regional
   	    // present, and message count and id absent.
   	    bool _ExtBit = buffer.DecodeBit("extbit");
   	    bool timeStampPresent = buffer.DecodeBit("timeStampPresent");
   	    bool msgCntPresent = buffer.DecodeBit("msgCntPresent");
   	    bool idPresent = buffer.DecodeBit("idPresent");
   	    bool regionalPresent = buffer.DecodeBit("regionalPresent");

	    if (timeStampPresent) {
	      buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
	      timeStamp = new MinuteOfTheYear();
	      timeStamp.Decode(buffer );
	      buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
	    } else {
	      timeStamp = null;
	    }
	    if (msgCntPresent) {
	      buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
	      msgCnt = new MsgCount();
	      msgCnt.Decode(buffer );
	      buffer.Context.EventDispatcher.EndElement("msgCnt", -1);
	    } else {
	      msgCnt = null;
	    }
	    if (idPresent) {
	      buffer.Context.EventDispatcher.StartElement("id", -1);
	      id = new TemporaryID();
	      id.Decode(buffer );
	      buffer.Context.EventDispatcher.EndElement("id", -1);
	    } else {
	      id = null;
	    }
	    // The request list is mandatory, so it is always read, between id and regional, with no
	    // presence bit of its own.
	    buffer.Context.EventDispatcher.StartElement("requests", -1);
	    requests = new RequestedItemList();
	    requests.Decode(buffer );
	    buffer.Context.EventDispatcher.EndElement("requests", -1);
	    if (regionalPresent) {
	      buffer.Context.EventDispatcher.StartElement("regional", -1);
	      regional = new CommonSafetyRequest_regional();
	      regional.Decode(buffer );
	      buffer.Context.EventDispatcher.EndElement("regional", -1);
	    } else {
	      regional = null;
	    }
		if (_ExtBit) {
		  // The extension block is a small count of additions, then one presence bit per addition,
		  // then the present additions in order. For example, a count of 3 with bits 1,0,1 decodes
		  // slots 0 and 2 as open types and sets slot 1 to null, so slot numbers keep matching bit
		  // positions.
		  _numChildren = (int)buffer.DecodeSmallLength();
		  _count = 0;
		  int _i1_p2 = buffer.BitOffset;
		  bool[] _extBits = new bool[_numChildren];
			while (_count < _numChildren) {
			  _extBits[_count++] = buffer.DecodeBit("unknown");
			}

		  _count = 0;
		  if (_count < _numChildren) {
		      extElem1 = new Asn1OpenExt();
		      int _j = 0;
		      while (_count < _numChildren) {
		        if (_extBits[_count]) {
		          buffer.Context.EventDispatcher.StartElement("...", -1);
		          extElem1.DecodeOpenType(buffer, true, _j);
		          buffer.Context.EventDispatcher.EndElement("...", -1);
		        }
		        else { extElem1.SetOpenType(null, _j); }
              _j++;
		        _count++;
		      } // end while
		  } // end if

		} //end if extbit present
	  }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
      // The extension bit is set only when extElem1 holds entries, so an empty holder encodes the
      // same as none.
      bool _bHasExtElements = ((extElem1 != null) && (extElem1.mValue.Count != 0));

      buffer.EncodeBit(_bHasExtElements, "extbit");

      // Presence bits go out in the same order Decode reads them: time stamp, message count, id,
      // regional; requests has no bit.
      buffer.EncodeBit(timeStamp != null);
      buffer.EncodeBit(msgCnt != null);
      buffer.EncodeBit(id != null);
      buffer.EncodeBit(regional != null);
      if (timeStamp != null) {
        buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
        timeStamp.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
      }
      if (msgCnt != null) {
        buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
        msgCnt.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("msgCnt", -1);
      }
      if (id != null) {
        buffer.Context.EventDispatcher.StartElement("id", -1);
        id.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("id", -1);
      }
      // A null request list throws Asn1MissingRequiredException after any present optional fields
      // before it have already been written.
      if (requests != null) {
        buffer.Context.EventDispatcher.StartElement("requests", -1);
        requests.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("requests", -1);
      } else {
        throw new Asn1MissingRequiredException("requests");
      }
      if (regional != null) {
        buffer.Context.EventDispatcher.StartElement("regional", -1);
        regional.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("regional", -1);
      }
      // Writes the addition count, then the per-slot presence bits via EncodeExtBits, then the
      // additions themselves, matching the layout Decode expects.
      if (_bHasExtElements) {
          int _length = 0;
          if (extElem1 != null)
          { _length += extElem1.mValue.Count ; }
        buffer.EncodeSmallLength(_length);
        if ((extElem1 != null) && (extElem1.mValue.Count > 0))
        {
          extElem1.EncodeExtBits(buffer);
        }
        if ((extElem1 != null) && (extElem1.mValue.Count > 0))
        {
          extElem1.Encode(buffer);
        }
      } // end if extensions
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName  +" {");
      if (timeStamp != null) {
        timeStamp.Print(_out, "timeStamp", _level+1);
      }
      if (msgCnt != null) {
        msgCnt.Print(_out, "msgCnt", _level+1);
      }
      if (id != null) {
        id.Print(_out, "id", _level+1);
      }
      if (requests != null) {
        requests.Print(_out, "requests", _level+1);
      }
      if (regional != null) {
        regional.Print(_out, "regional", _level+1);
      }
      if (extElem1 != null) {
        // A non-empty type name is added in parentheses, so a holder whose type name is X prints
        // as extElem1 (X); otherwise the label is just extElem1.
        String _asnTypeName = extElem1.AsnTypeName;
        if ((_asnTypeName != null) && (!_asnTypeName.Equals(""))) {
          _asnTypeName = " (" + _asnTypeName + ")";
        } else {
          _asnTypeName = "";
        }
        extElem1.Print(_out, "extElem1" + _asnTypeName, _level+1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
	}
}

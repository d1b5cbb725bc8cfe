/*
 * Holds a short-message network unit of three required parts, subtype, transport and body, and
 * converts it to and from OER and PER or prints it. Decoding clears the fields with Init and then
 * reads the parts strictly in that order, each by its own type's Decode. Encoding writes them in
 * the same order, with no presence bits since none is optional. The PER paths also report each
 * part's start and end to the buffer's event dispatcher by name.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSM
{
public class ShortMsgNpdu :  Asn1Seq
{
  static ShortMsgNpdu()
  {
    _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
  }  

public ShortMsgSubtype subtype;
public ShortMsgTpdus transport;
public ShortMsgData body;
public String AsnTypeName 
{
  get { return "ShortMsgNpdu"; }
}

public ShortMsgNpdu()
{
  Init();
}

public ShortMsgNpdu(ShortMsgSubtype subtype_, ShortMsgTpdus transport_, ShortMsgData body_)
{
  subtype = subtype_;transport = transport_;body = body_;
}
/// <summary>
/// Convenience form that wraps raw body bytes in a new ShortMsgData.
/// </summary>
public ShortMsgNpdu(ShortMsgSubtype subtype_, ShortMsgTpdus transport_, byte[] body_)
{
  subtype = subtype_;transport = transport_;body = new ShortMsgData (body_);
}
public   void Init()
{
  subtype = null;
  transport = null;
  body = null;

}

/// <summary>
/// Three parts, indexed 0 subtype, 1 transport, 2 body; keep in step with the two switches below.
/// </summary>
public override int GetElementCount ()
{
  return 3;
}

public override Object GetElementValue (int index)
{
  switch (index) {
  case 0:
    return subtype;
  case 1:
    return transport;
  case 2:
    return body;

  default:
    return null;
  }
}

public override String GetElementName (int index)
{
  switch (index) {
  case 0:
    return "subtype";
  case 1:
    return "transport";
  case 2:
    return "body";

  default:
    return null;
  }
}

public override void Decode (Asn1OerDecodeBuffer buffer)
{

  Init();
{
  subtype = new ShortMsgSubtype();
  subtype.Decode(buffer);

}
{
  transport = new ShortMsgTpdus();
  transport.Decode(buffer);

}
{
  body = new ShortMsgData();
  body.Decode(buffer);

}
}

public override void Encode (Asn1OerEncodeBuffer buffer)
{

    { // subtype
      subtype.Encode(buffer);
    }
    { // transport
      transport.Encode(buffer);
    }
    { // body
      body.Encode(buffer);
    }
}



public override void Decode(Asn1PerDecodeBuffer buffer)
{
  Init();
    {
        buffer.Context.EventDispatcher.StartElement("subtype", -1);
    subtype = new ShortMsgSubtype();
    subtype.Decode(buffer);
    buffer.Context.EventDispatcher.EndElement("subtype", -1);
  }

    {
        buffer.Context.EventDispatcher.StartElement("transport", -1);
    transport = new ShortMsgTpdus();
    transport.Decode(buffer);
    buffer.Context.EventDispatcher.EndElement("transport", -1);
  }

    {
        buffer.Context.EventDispatcher.StartElement("body", -1);
    body = new ShortMsgData();
    body.Decode(buffer);
    buffer.Context.EventDispatcher.EndElement("body", -1);
  }

  }

/// <summary>
/// Each part is checked just before it is written, so a null subtype, transport or body throws
/// Asn1MissingRequiredException naming that part, after any earlier parts are already in the
/// buffer.
/// </summary>
public override void Encode (Asn1PerEncodeBuffer buffer)
{
 if (subtype != null)
  {
    buffer.Context.EventDispatcher.StartElement("subtype", -1);
  subtype.Encode(buffer);
    buffer.Context.EventDispatcher.EndElement("subtype", -1);
  }
  else  
    throw new Asn1MissingRequiredException("subtype");

 if (transport != null)
  {
    buffer.Context.EventDispatcher.StartElement("transport", -1);
  transport.Encode(buffer);
    buffer.Context.EventDispatcher.EndElement("transport", -1);
  }
  else  
    throw new Asn1MissingRequiredException("transport");

 if (body != null)
  {
    buffer.Context.EventDispatcher.StartElement("body", -1);
  body.Encode(buffer);
    buffer.Context.EventDispatcher.EndElement("body", -1);
  }
  else  
    throw new Asn1MissingRequiredException("body");

}


/// <summary>
/// Nested parts print one level deeper inside the braces, and any null part is left out.
/// </summary>
public override void Print (System.IO.TextWriter _out, String _varName, int _level)
{
  Indent (_out, _level);

  _out.WriteLine (_varName + " {");
    if (subtype != null) {
      subtype.Print (_out, "subtype", _level+1);
      }
    if (transport != null) {
      transport.Print (_out, "transport", _level+1);
      }
    if (body != null) {
      body.Print (_out, "body", _level+1);
      }
  Indent (_out, _level);
  _out.WriteLine ("}");
}
}
}

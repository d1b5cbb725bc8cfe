/*
 * Wraps a secured message as a protocol version byte followed by its content choice, and converts
 * it to and from canonical OER. Decode and Encode both require the version to be exactly 3, so a
 * message with any other version is rejected before its content is read or written. The content
 * choice then handles its own tag and body.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2 {
// ..............................................................
//  Ieee1609Dot2Data
//      0 extensions
//      2 components (0 optional, 0 default)
//........................................................................
public class Ieee1609Dot2Data : Asn1Seq {

    /// <summary>
    /// Encoded as one unsigned byte, and valid only when its value is 3.
    /// </summary>
    public IEEE1609dot2BaseTypes.Uint8 protocolVersion;     // m = protocolVersion
    public Ieee1609Dot2Content content;     // m = content

    public string AsnTypeName {
        get {
            return "Ieee1609Dot2Data";
        }
    }

    static Ieee1609Dot2Data() {
        Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
    }
    
    public Ieee1609Dot2Data () {
       Init();
    }

    /// <summary>
    /// Stores the arguments as given; the version is checked only in Decode and Encode.
    /// </summary>
    public Ieee1609Dot2Data (IEEE1609dot2BaseTypes.Uint8 protocolVersion_, Ieee1609Dot2Content content_) {
        
        protocolVersion = protocolVersion_;
        content = content_;
    }

    
    /// <summary>
    /// Wraps a plain number, for example 3, as the version.
    /// </summary>
    public Ieee1609Dot2Data (long protocolVersion_, Ieee1609Dot2Content content_) {
        
        protocolVersion = new IEEE1609dot2BaseTypes.Uint8(protocolVersion_);
        content = content_;
    }

    
    /// <summary>
    /// Clears both fields, so a decode that throws leaves no content from an earlier message.
    /// </summary>
    public void Init() {
        protocolVersion = null;
        content = null;
   }
        
        public override int GetElementCount()
        {
            return 2;
        }

        public override Object GetElementValue (int index)
        {
            switch (index) {
              case 0:
                return protocolVersion;
              case 1:
                return content;
              default:
                return null;
            }
        }

        public override String GetElementName (int index)
        {
            switch (index) {
              case 0:
                return "protocolVersion";
              case 1:
                return "content";
              default:
                return null;
            }
        }

        // .. Decode & Encode ..............................................

        // Decode
    public override void Decode(Asn1OerDecodeBuffer buffer) {
        buffer.SetCanonicalMode(true);
        Init();
    
        protocolVersion = new IEEE1609dot2BaseTypes.Uint8();
        // Reads exactly one byte as an unsigned value.
        protocolVersion.DecodeUnsigned(buffer, 1);
        // Stops before the content is decoded; for example, a first byte of 2 throws a constraint
        // violation naming protocolVersion.
        if (protocolVersion.mValue != 3) {
          throw new Asn1ConsVioException("protocolVersion.mValue", protocolVersion.mValue);
        }
        content = new Ieee1609Dot2Content();
        content.Decode(buffer);
    }

       // Encode 
    public override void Encode(Asn1OerEncodeBuffer buffer) {
        buffer.SetCanonicalMode(true);
    
        // Both fields must be set before encoding. The version is checked before any byte is
        // written.
        if (protocolVersion.mValue != 3) {
          throw new Asn1ConsVioException("protocolVersion.mValue", protocolVersion.mValue);
        }
        protocolVersion.EncodeUnsigned(buffer, 1);
        content.Encode(buffer);
    }
       // Print 
    public override void Print(TextWriter _out, String _varName, int _level) {
        this.Indent(_out, _level);
        _out.WriteLine(_varName + " {");
    
        if (protocolVersion != null) {
            protocolVersion.Print(_out, "protocolVersion", _level+1);
        }
    
        if (content != null) {
            content.Print(_out, "content", _level+1);
        }
    
        this.Indent(_out, _level);
        _out.WriteLine("}");
    }

}  // end of class Ieee1609Dot2Data

} // ..(26) End of IEEE1609dot2

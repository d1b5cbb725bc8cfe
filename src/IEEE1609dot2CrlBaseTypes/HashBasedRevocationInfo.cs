/*
 * Pairs a HashedId10 identifier with a Time32 expiry and converts the pair to and from canonical
 * OER bytes. The type has no optional fields and no extension marker, so there is no preamble.
 * Decode and Encode read or write id and then expiry back to back. Print writes the same two
 * fields as an indented block.
 */
namespace IEEE1609dot2CrlBaseTypes {
    using System.IO;
    using Com.Objsys.Asn1.Runtime;

    public class HashBasedRevocationInfo : Asn1Seq {

        public IEEE1609dot2BaseTypes.HashedId10 id;
        public IEEE1609dot2BaseTypes.Time32 expiry;
        
        // Constructors 
        public HashBasedRevocationInfo () {
            Init ();
        }

        /// <summary>
        /// Stores both references as given; both must be set before Encode.
        /// </summary>
        public HashBasedRevocationInfo (IEEE1609dot2BaseTypes.HashedId10 id_,IEEE1609dot2BaseTypes.Time32 expiry_) {
            id = id_;       
             expiry = expiry_;       
}

        public HashBasedRevocationInfo (byte[] id_,long expiry_) {
            id = new IEEE1609dot2BaseTypes.HashedId10 (id_);
            expiry = new IEEE1609dot2BaseTypes.Time32 (expiry_);
        }


        // Methods
        static HashBasedRevocationInfo () {
            _SetKey2 (_IEEE1609dot2CrlBaseTypesValues._rtkey);
            Asn1Type._SetLicLocation (_IEEE1609dot2CrlBaseTypesValues._licLocation);
        }

       
        public string AsnTypeName {
            get {
                return ("HashBasedRevocationInfo"); // This is type's name as it appears in ASN.1 module
            }
        }

        /// <summary>
        /// Clears both fields so that Decode starts from an empty object.
        /// </summary>
        public void Init () {
            id = null;
   expiry = null;
        }

        
        public override int GetElementCount () {
            return (2);
        }
        
        // Objective system specific methods
        public override object GetElementValue (int index) {
            switch (index) {
                case 0: return id;
   case 1: return expiry;
                default: return null;
            }
        }

        public override string GetElementName (int index) {
            switch (index) {
                case 0: return ("id");
   case 1: return ("expiry");
                default: return null;
            }
        }

        // Codec methods
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode (true);
            Init ();

          // There is no preamble or presence bit here. The bytes start directly with id, and
          // expiry is read from the position where id ended.
          id = new IEEE1609dot2BaseTypes.HashedId10 ();
id.Decode (buffer);

expiry = new IEEE1609dot2BaseTypes.Time32 ();
expiry.Decode (buffer);
}

        
        public override void Encode (Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode (true);
            // Neither field is checked for null; the order id, then expiry, must match Decode.
            id.Encode (buffer);

expiry.Encode (buffer);

}

        public override void Print (TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            // Null fields are left out of the printed block rather than printed as empty.
            if (id != null) {
id.Print (_out, "id", _level + 1);
}
if (expiry != null) {
expiry.Print (_out, "expiry", _level + 1);
}

            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    
    }

}

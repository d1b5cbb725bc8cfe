//////////////////////////////////////////////////////////////////////
//
//   DeltaTime.cs - implementation file
//
//   This file was generated using the ASN.1 compiler, version 5.3.13.
//
//////////////////////////////////////////////////////////////////////
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    /// <summary>
    /// ASN.1 INTEGER type DeltaTime having constraint range -122..121
    /// </summary>
    public class DeltaTime : Asn1Integer {

        /// <summary>
        /// Static initialization of the runtime key and licence location.
        /// </summary>
        static DeltaTime() {
            // Runs once, before the first DeltaTime is used, and gives the runtime the same key
            // and licence location as the other types in this set.
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DeltaTime () {
        }

        /// <summary>
        /// Non-default constructor.
        /// </summary>
        public DeltaTime (long value_) : base (value_) {
        }

        /// <summary>
        /// Decodes this ASN.1 type from the given aligned PER encoded
        /// decode buffer.
        /// </summary>
        /// <param name="buffer">the input decode buffer to read from</param>
        /// <exception cref="Asn1Exception">If decoding fails.</exception>
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // The range -122..121 holds 244 values, no more than 256. It is read as an 8-bit field
            // with no octet alignment, holding the offset from -122. A field value of 122 decodes
            // to 0.
            base.Decode(buffer, -122, 121);
        }

        /// <summary>
        /// Encodes this ASN.1 type to the given aligned PER encoded
        /// encode buffer.
        /// </summary>
        /// <param name="buffer">the output encode buffer to write to</param>
        /// <exception cref="Asn1Exception">If encoding fails.</exception>
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            // Writes the value minus -122, using the same bounds as Decode. For example, -122
            // becomes 0, 0 becomes 122, and 121 becomes 243. Changing either bound would break the
            // match between Encode and Decode.
            base.Encode(buffer, -122, 121);
        }

        /*member variables*/
        public String AsnTypeName { get { return "DeltaTime"; }  }
    }
}

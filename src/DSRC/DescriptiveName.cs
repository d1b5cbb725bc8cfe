//////////////////////////////////////////////////////////////////////
//
//   DescriptiveName.cs - implementation file
//
//   This file was generated using the ASN.1 compiler, version 5.3.13.
//
//////////////////////////////////////////////////////////////////////
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    /// <summary>
    /// ASN.1 IA5String type DescriptiveName having constraint size 1..63
    /// </summary>
    public class DescriptiveName : Asn1IA5String {
        /// <summary>
        /// Static initialization of the runtime key and licence location.
        /// </summary>
        static DescriptiveName() {
            // Runs once, before the first DescriptiveName is used, and gives the runtime the same
            // key and licence location as the other types in this set.
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DescriptiveName () {
        }

        /// <summary>
        /// Non-default constructor.
        /// </summary>
        public DescriptiveName (string value_) : base (value_) {
        }

        /// <summary>
        /// Decodes this ASN.1 type from the given aligned PER encoded
        /// decode buffer.
        /// </summary>
        /// <param name="buffer">the input decode buffer to read from</param>
        /// <exception cref="Asn1Exception">If decoding fails.</exception>
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // Reads a string whose length must be 1 to 63 characters. In aligned PER the length
            // comes first, as a 6-bit count of the length minus 1. A seven-character name
            // therefore carries 6 in that field, followed by its characters.
            base.Decode(buffer, null, 1, 63);
        }

        /// <summary>
        /// Encodes this ASN.1 type to the given aligned PER encoded
        /// encode buffer.
        /// </summary>
        /// <param name="buffer">the output encode buffer to write to</param>
        /// <exception cref="Asn1Exception">If encoding fails.</exception>
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            // Writes with the same 1..63 size bounds as Decode. An empty string, or one longer
            // than 63 characters, falls outside the size constraint and cannot be encoded as this
            // type.
            base.Encode(buffer, null, 1, 63);
        }

        /*member variables*/
        public String AsnTypeName { get { return "DescriptiveName"; }  }
    }
}

//////////////////////////////////////////////////////////////////////
//
//   DeltaAngle.cs - implementation file
//
//   This file was generated using the ASN.1 compiler, version 5.3.13.
//
//////////////////////////////////////////////////////////////////////
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    /// <summary>
    /// ASN.1 INTEGER type DeltaAngle having constraint range -150..150
    /// </summary>
    public class DeltaAngle : Asn1Integer {

        /// <summary>
        /// Static initialization of the runtime key and licence location.
        /// </summary>
        static DeltaAngle() {
            // Runs once, before the first DeltaAngle is used, and gives the runtime the same key
            // and licence location as the other types in this set.
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DeltaAngle () {
        }

        /// <summary>
        /// Non-default constructor.
        /// </summary>
        public DeltaAngle (long value_) : base (value_) {
        }

        /// <summary>
        /// Decodes this ASN.1 type from the given aligned PER encoded
        /// decode buffer.
        /// </summary>
        /// <param name="buffer">the input decode buffer to read from</param>
        /// <exception cref="Asn1Exception">If decoding fails.</exception>
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // The range -150..150 holds 301 values, more than 256. Aligned PER therefore reads it
            // as a two-octet, octet-aligned field holding the offset from -150. A field value of
            // 150 decodes to 0.
            base.Decode(buffer, -150, 150);
        }

        /// <summary>
        /// Encodes this ASN.1 type to the given aligned PER encoded
        /// encode buffer.
        /// </summary>
        /// <param name="buffer">the output encode buffer to write to</param>
        /// <exception cref="Asn1Exception">If encoding fails.</exception>
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            // Writes the value minus the lower bound, using the same limits as Decode. For
            // example, -150 becomes 0, 0 becomes 150, and 150 becomes 300. Values outside
            // -150..150 do not fit the constraint.
            base.Encode(buffer, -150, 150);
        }

        /*member variables*/
        public String AsnTypeName { get { return "DeltaAngle"; }  }
    }
}

/*
 * Models a set of end-entity flags as a bit string fixed at exactly 8 bits, with bit 0 named app
 * and bit 1 named enrol. The constructors register those two names for printing and select
 * hexadecimal display. Decode and Encode both bring the length to 8 bits before the value is used:
 * a shorter value is padded by clearing bit 7, and a longer one throws a constraint exception.
 */
using Com.Objsys.Asn1.Runtime;
using System.Numerics;
using System;
using System.Collections;
using System.Collections.Generic;
namespace IEEE1609dot2 {
    public class EndEntityType : Asn1BitString {
        public static readonly int app = 0;
        public static readonly int enrol = 1;
        public string AsnTypeName { get{return "EndEntityType";}}
            static EndEntityType() {
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
                }
        /// <summary>
        /// One byte of storage, enough for all 8 flag positions.
        /// </summary>
        public EndEntityType() {            mValue = new Byte[1];
            trimZeroBits = true;        
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
            mPositionsToNames = new Dictionary<int, String>();
            mPositionsToNames[app] = "app";
            mPositionsToNames[enrol] = "enrol";
            mStringFormat = StringFormat.HEXADECIMAL;
        }

        /// <summary>
        /// The bit count comes from the array size, so a one-byte array gives 8 bits. A two-byte
        /// array gives 16 bits, which Encode later rejects.
        /// </summary>
        public EndEntityType(byte[] data) : this (data.Length * 8, data) {    }
        
        
        public EndEntityType(int numbits_, byte[] data) : base(numbits_, data) {  
            trimZeroBits = true;        
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
            mPositionsToNames = new Dictionary<int, String>();
            mPositionsToNames[app] = "app";
            mPositionsToNames[enrol] = "enrol";
            mStringFormat = StringFormat.HEXADECIMAL;
        }

        public EndEntityType(bool[] bitValues) : base(bitValues) {             trimZeroBits = true;        
        
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
            mPositionsToNames = new Dictionary<int, String>();
            mPositionsToNames[app] = "app";
            mPositionsToNames[enrol] = "enrol";
            mStringFormat = StringFormat.HEXADECIMAL;
        }

        public EndEntityType(String value_) : base(value_) {             trimZeroBits = true;        
        
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
            mPositionsToNames = new Dictionary<int, String>();
            mPositionsToNames[app] = "app";
            mPositionsToNames[enrol] = "enrol";
            mStringFormat = StringFormat.HEXADECIMAL;
        }
        
        public EndEntityType(System.Collections.BitArray bitArray) : base(bitArray) { 
                trimZeroBits = true;
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
            mPositionsToNames = new Dictionary<int, String>();
            mPositionsToNames[app] = "app";
            mPositionsToNames[enrol] = "enrol";
            mStringFormat = StringFormat.HEXADECIMAL;
        }

        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);
            DecodeContent(buffer, 1, 0);
            // Clearing bit 7 grows a shorter string to 8 bits without changing any flag. For
            // example, a decoded value holding only app and enrol (2 bits) becomes 8 bits with
            // bits 2 to 7 clear.
            if(Length < 8) {
                Set(7, false);
            }
            else if(Length > 8) {
                throw new Asn1ConsVioException("Length",Length);
            }
       }

       public override void Encode(Asn1OerEncodeBuffer buffer) {
       buffer.SetCanonicalMode (true);
            // Encode applies the same rule as Decode before writing, so only an 8-bit value
            // reaches EncodeContent.
            if(Length < 8) {
                Set(7, false);
            }
            else if(Length > 8) {
                throw new Asn1ConsVioException("Length",Length);
            }
                   EncodeContent(buffer);
        }

        /// <summary>
        /// Reports 8 as the minimum size to the runtime's OER code, which matches the exact 8-bit
        /// length that Decode and Encode enforce.
        /// </summary>
        protected override int GetOerEffectiveMin() {
            return 8;
        }
    }
}

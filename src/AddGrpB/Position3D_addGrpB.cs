/*
 * Holds a three-part position (latitude, longitude, elevation) plus an optional slot for extension
 * additions, and converts it to and from PER bit buffers through the ASN1C runtime. Decode clears
 * the fields and reads the extension bit. It then decodes the three parts in fixed order and, if
 * the bit was set, reads the extension bitmap and additions into extElem1. Encode writes the same
 * order back and throws when a required part is null. Each part is wrapped in
 * StartElement/EndElement calls on the buffer's event dispatcher, so listeners see the element
 * nesting, and Print walks the same fields to build an indented text tree.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class Position3D_addGrpB : Asn1Seq
    {
        /// <summary>
        /// Required parts: Encode throws Asn1MissingRequiredException for any that is null, while a
        /// Decode that completes fills all three.
        /// </summary>
        public LatitudeDMS2 latitude;
        public LongitudeDMS2 longitude;
        public AddGrpB_Elevation elevation;
        /// <summary>
        /// Extension additions kept by bitmap position; stays null when the decoded value had no
        /// extension bit or an empty bitmap.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Registers the runtime key and licence location with Asn1Type once, before the type is
        /// first used.
        /// </summary>
        static Position3D_addGrpB() {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public Position3D_addGrpB() {
            this.Init();
        }

        /// <summary>
        /// Init is not called here, so extElem1 keeps its default null and an instance built this
        /// way encodes with the extension bit clear.
        /// </summary>
        public Position3D_addGrpB(LatitudeDMS2 latitude, LongitudeDMS2 longitude, AddGrpB_Elevation elevation) {
            this.latitude = latitude;
            this.longitude = longitude;
            this.elevation = elevation;
        }

        /// <summary>
        /// Same as the constructor above, but wraps a raw elevation number in a new
        /// AddGrpB_Elevation.
        /// </summary>
        public Position3D_addGrpB(LatitudeDMS2 latitude, LongitudeDMS2 longitude, long elevation) {
            this.latitude = latitude;
            this.longitude = longitude;
            this.elevation = new AddGrpB_Elevation(elevation);
        }

        public void Init() {
            this.latitude = null;
            this.longitude = null;
            this.elevation = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Counts the extension slot as a fourth element, matching index 3 in GetElementValue and
        /// GetElementName.
        /// </summary>
        public override int GetElementCount() {
            return 4;
        }

        public override object GetElementValue(int index) {
            switch (index) {
                case 0: {
                    return this.latitude;
                }
                case 1: {
                    return this.longitude;
                }
                case 2: {
                    return this.elevation;
                }
                case 3: {
                    return this.extElem1;
                }
                default: {
                    return null;
                }
            }
        }

        public override string GetElementName(int index) {
            switch (index) {
                case 0: {
                    return "latitude";
                }
                case 1: {
                    return "longitude";
                }
                case 2: {
                    return "elevation";
                }
                // The extension slot has no field name, so it returns null just like an
                // out-of-range index.
                case 3: {
                    return null;
                }
                default: {
                    return null;
                }
            }
        }

        public override void Decode(Asn1PerDecodeBuffer buffer) {
            // Clears every field first, so values from an earlier decode of this object never
            // carry over.
            this.Init();
            // On the wire the extension bit comes before the root parts, so it must be read before
            // latitude.
            bool decodeBit = buffer.DecodeBit("extbit");
            buffer.Context.EventDispatcher.StartElement("latitude", -1);
            (this.latitude = new LatitudeDMS2()).Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("latitude", -1);
            buffer.Context.EventDispatcher.StartElement("longitude", -1);
            (this.longitude = new LongitudeDMS2()).Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("longitude", -1);
            buffer.Context.EventDispatcher.StartElement("elevation", -1);
            (this.elevation = new AddGrpB_Elevation()).Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elevation", -1);
            if (decodeBit) {
                // The bitmap length comes first, then one presence bit per addition; all presence
                // bits are read before any addition is decoded.
                int decodeSmallLength = buffer.DecodeSmallLength();
                int n = 0;
                int bitOffset = buffer.BitOffset;
                bool[] array = new bool[decodeSmallLength];
                while (n < decodeSmallLength) {
                    array[n++] = buffer.DecodeBit("unknown");
                }
                n = 0;
                // extElem1 is created only when the bitmap has at least one position.
                if (n < decodeSmallLength) {
                    this.extElem1 = new Asn1OpenExt();
                    int n2 = 0;
                    while (n < decodeSmallLength) {
                        // Every bitmap position keeps its own slot: with bits 1,0,1, slots 0 and 2
                        // hold decoded open types and slot 1 is set to null, so slot indices match
                        // bitmap positions.
                        if (array[n]) {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            this.extElem1.DecodeOpenType(buffer, true, n2++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else {
                            this.extElem1.SetOpenType((Asn1OpenType)null, n2++);
                        }
                        ++n;
                    }
                }
            }
        }

        public override void Encode(Asn1PerEncodeBuffer buffer) {
            // The extension bit is set only when extElem1 exists and has at least one entry; an
            // empty list encodes as no extensions.
            bool b = this.extElem1 != null && this.extElem1.mValue.Count != 0;
            buffer.EncodeBit(b, "extbit");
            if (this.latitude != null) {
                buffer.Context.EventDispatcher.StartElement("latitude", -1);
                this.latitude.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("latitude", -1);
            }
            else {
                throw new Asn1MissingRequiredException("latitude");
            }
            if (this.longitude != null) {
                buffer.Context.EventDispatcher.StartElement("longitude", -1);
                this.longitude.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("longitude", -1);
            }
            else {
                throw new Asn1MissingRequiredException("longitude");
            }
            if (this.elevation != null) {
                buffer.Context.EventDispatcher.StartElement("elevation", -1);
                this.elevation.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elevation", -1);
            }
            else {
                throw new Asn1MissingRequiredException("elevation");
            }
            // Mirrors Decode: the entry count goes out as the bitmap length, then the presence
            // bits from EncodeExtBits, then the additions themselves.
            if (b) {
                int n = 0;
                if (this.extElem1 != null) {
                    n += this.extElem1.mValue.Count;
                }
                buffer.EncodeSmallLength(n);
                if (this.extElem1 != null && this.extElem1.mValue.Count > 0) {
                    this.extElem1.EncodeExtBits(buffer);
                }
                if (this.extElem1 != null && this.extElem1.mValue.Count > 0) {
                    this.extElem1.Encode(buffer);
                }
            }
        }

        /// <summary>
        /// Writes "s {", then each non-null field one level deeper, then "}" at level n; null
        /// fields are left out rather than printed.
        /// </summary>
        public override void Print(TextWriter printWriter, string s, int n) {
            this.Indent(printWriter, n);
            printWriter.WriteLine(s + " {");
            if (this.latitude != null) {
                this.latitude.Print(printWriter, "latitude", n + 1);
            }
            if (this.longitude != null) {
                this.longitude.Print(printWriter, "longitude", n + 1);
            }
            if (this.elevation != null) {
                this.elevation.Print(printWriter, "elevation", n + 1);
            }
            if (this.extElem1 != null) {
                string asnTypeName;
                // Labels the extension "extElem1 (Name)" when the runtime gives a non-empty type
                // name, and plain "extElem1" otherwise.
                if ((asnTypeName = this.extElem1.AsnTypeName) != null && !asnTypeName.Equals("")) {
                    asnTypeName = " (" + asnTypeName + ")";
                }
                else {
                    asnTypeName = "";
                }
                this.extElem1.Print(printWriter, "extElem1" + asnTypeName, n + 1);
            }
            this.Indent(printWriter, n);
            printWriter.WriteLine("}");
        }

        public string AsnTypeName {
            get {
                return "Position3D-addGrpB";
            }
        }
    }
}

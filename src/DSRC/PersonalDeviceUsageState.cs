/*
 * Holds nine named device-activity flags as a bit string, with positions 0 through 8 each standing
 * for one state; several may be set at once. Every constructor installs the same position-to-name
 * table and selects named-bit display. On the wire a leading extension bit picks the form: clear
 * means exactly nine bits follow, set means the base length-prefixed bit string. Encode chooses
 * that bit from the current bit count alone, and Decode mirrors it.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;
using DSRC;

namespace DSRC
{
    public class PersonalDeviceUsageState : Asn1BitString
    {
        /// <summary>
        /// These are bit positions, not masks; for example, a value with idle and typing set has
        /// positions 2 and 4 on.
        /// </summary>
        public static readonly int unavailable;

        public static readonly int other;

        public static readonly int idle;

        public static readonly int listeningToAudio;

        public static readonly int typing;

        public static readonly int calling;

        public static readonly int playingGames;

        public static readonly int reading;

        public static readonly int viewing;
        public string AsnTypeName
        {
            get { return "PersonalDeviceUsageState"; }
        }

        /// <summary>
        /// Fills the position constants before any instance exists. They are static readonly rather
        /// than const, so their values come from these assignments at run time.
        /// </summary>
        static PersonalDeviceUsageState()
        {
            unavailable = 0;
            other = 1;
            idle = 2;
            listeningToAudio = 3;
            typing = 4;
            calling = 5;
            playingGames = 6;
            reading = 7;
            viewing = 8;
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

        public PersonalDeviceUsageState()
        {
            // Two bytes give 16 bits of room, which covers positions 0 through 8.
            mValue = new byte[2];
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
            // Keys must match the position constants above, because this is the table the
            // named-bit string format uses for labels.
            mPositionsToNames = new Dictionary<int, string>()
            {

                [0] = "unavailable",
                [1] = "other",
                [2] = "idle",
                [3] = "listeningToAudio",
                [4] = "typing",
                [5] = "calling",
                [6] = "playingGames",
                [7] = "reading",
                [8] = "viewing"
            };
            mStringFormat = StringFormat.NAMED_BITS;
        }

        /// <summary>
        /// Takes the whole array as the bit length, so 2 bytes give 16 bits. Encode then sends such
        /// a value in the extension form, because 16 is not 9.
        /// </summary>
        public PersonalDeviceUsageState(byte[] data) : this(data.Length * 8, data)
        {
        }

        public PersonalDeviceUsageState(int numbits_, byte[] data) : base(numbits_, data)
        {
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new Dictionary<int, string>()
            {

                [0] = "unavailable",
                [1] = "other",
                [2] = "idle",
                [3] = "listeningToAudio",
                [4] = "typing",
                [5] = "calling",
                [6] = "playingGames",
                [7] = "reading",
                [8] = "viewing"
            };
            mStringFormat = StringFormat.NAMED_BITS;
        }

        public PersonalDeviceUsageState(bool[] bitValues) : base(bitValues)
        {
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new Dictionary<int, string>()
            {

                [0] = "unavailable",
                [1] = "other",
                [2] = "idle",
                [3] = "listeningToAudio",
                [4] = "typing",
                [5] = "calling",
                [6] = "playingGames",
                [7] = "reading",
                [8] = "viewing"
            };
            mStringFormat = StringFormat.NAMED_BITS;
        }

        public PersonalDeviceUsageState(string value_) : base(value_)
        {
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new Dictionary<int, string>()
            {

                [0] = "unavailable",
                [1] = "other",
                [2] = "idle",
                [3] = "listeningToAudio",
                [4] = "typing",
                [5] = "calling",
                [6] = "playingGames",
                [7] = "reading",
                [8] = "viewing"
            };
            mStringFormat = StringFormat.NAMED_BITS;
        }

        public PersonalDeviceUsageState(BitArray bitArray) : base(bitArray)
        {
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new Dictionary<int, string>()
            {

                [0] = "unavailable",
                [1] = "other",
                [2] = "idle",
                [3] = "listeningToAudio",
                [4] = "typing",
                [5] = "calling",
                [6] = "playingGames",
                [7] = "reading",
                [8] = "viewing"
            };
            mStringFormat = StringFormat.NAMED_BITS;
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            if (!buffer.DecodeBit("extbit"))
            {
                // Root form: the size is fixed at exactly 9 bits, so no length is read, only the
                // nine flag bits.
                Decode(buffer, 9, 9);
                return;
            }
            // Extension form: the base decoder reads a length-prefixed bit string of any size.
            base.Decode(buffer);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            bool flag;
            // Only a count of exactly 9 stays in the root form; any other count, such as 8 or 16,
            // sets the extension bit.
            if (numbits == 9)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            // The extension bit must come first, because Decode reads it before anything else.
            buffer.EncodeBit(flag, "extbit");
            if (flag)
            {
                base.Encode(buffer);
                return;
            }
            Encode(buffer, 9, 9);
        }
    }
}

/*
 * Holds an obstacle's size and the confidence of that size, both required, and converts them to
 * and from packed binary form. With no optional fields, it writes no presence bits. Decode and
 * Encode each handle obstSize and then obstSizeConfidence through that field's own method, and
 * this fixed order is the wire layout. Print nests both values one indent level inside a
 * brace-wrapped block.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    public class DetectedObstacleData : Asn1Seq
    {
        /// <summary>
        /// Required: Encode throws Asn1MissingRequiredException naming this field when it is null.
        /// </summary>
        public ObstacleSize obstSize;
        /// <summary>
        /// Required: Encode throws Asn1MissingRequiredException naming this field when it is null.
        /// </summary>
        public ObstacleSizeConfidence obstSizeConfidence;
        
        public string AsnTypeName 
        {
            get { return "DetectedObstacleData"; } 
        }

        static DetectedObstacleData()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }


    
        /* Constructors */
        public DetectedObstacleData() { Init(); }

        /// <summary>
        /// Stores both references as given without checks; null values are caught only when Encode
        /// runs.
        /// </summary>
        public DetectedObstacleData(ObstacleSize obstSize_, ObstacleSizeConfidence obstSizeConfidence_)
        {
            obstSize = obstSize_;
            obstSizeConfidence = obstSizeConfidence_;
        }
    

        /* Initialize method */
        public void Init()
        {
            obstSize = null;
            obstSizeConfidence = null;
        }

        public override int GetElementCount()
        {
            return 2;
        }

        public override Object GetElementValue(int index)
        {
            switch (index)
            {
            case 0: return obstSize;
            case 1: return obstSizeConfidence;
            default: return null;
            }
        }

        public override string GetElementName(int index)
        {
            switch (index)
            {
            case 0: return "obstSize";
            case 1: return "obstSizeConfidence";
            default: return null;
            }
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Clears both fields first, so a failure part-way through leaves the later field null
            // rather than holding earlier data.
            Init();
            buffer.Context.EventDispatcher.StartElement("obstSize", -1);
            obstSize = new ObstacleSize();
            obstSize.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("obstSize", -1);
            
            buffer.Context.EventDispatcher.StartElement("obstSizeConfidence", -1);
            obstSizeConfidence = new ObstacleSizeConfidence();
            obstSizeConfidence.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("obstSizeConfidence", -1);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            
            // obstSize is written before obstSizeConfidence is checked, so a null confidence
            // throws after the size is already in the buffer.
            if (obstSize != null) {
                buffer.Context.EventDispatcher.StartElement("obstSize", -1);
                obstSize.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("obstSize", -1);
            }
            else {
                throw new Asn1MissingRequiredException("obstSize");
            }
            if (obstSizeConfidence != null) {
                buffer.Context.EventDispatcher.StartElement("obstSizeConfidence", -1);
                obstSizeConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("obstSizeConfidence", -1);
            }
            else {
                throw new Asn1MissingRequiredException("obstSizeConfidence");
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Each field is printed only if set, so a partly filled object prints just the parts
            // it has.
            if (obstSize != null)
                obstSize.Print(_out, "obstSize", _level+1);
            if (obstSizeConfidence != null)
                obstSizeConfidence.Print(_out, "obstSizeConfidence", _level+1);
            Indent(_out, _level); _out.WriteLine("}");
        }


    }
}

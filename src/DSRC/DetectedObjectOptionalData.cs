/*
 * Holds exactly one of three detail kinds for a detected object (vehicle, road user or obstacle),
 * selected by choiceID. On the wire the choice is a constrained whole number from 0 to 2 followed
 * by the chosen value. choiceID is that number plus one, so decoding 0 gives _DETVEH and 2 gives
 * _DETOBST. The Set_ methods pair each constant with its type, and Encode casts element according
 * to choiceID, so the constant and the element's type must always agree.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    public class DetectedObjectOptionalData : Asn1Choice
    {
        /// <summary>
        /// Choice numbers start at 1; 0 or any other value matches no case in ElemName, Decode or
        /// Encode.
        /// </summary>
        public const byte _DETVEH = 1;
        public const byte _DETVRU = 2;
        public const byte _DETOBST = 3;
    
        public string AsnTypeName 
        {
            get { return "DetectedObjectOptionalData"; } 
        }

        static DetectedObjectOptionalData()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }


    
        /// <summary>
        /// Returns "UNDEFINED" when no alternative has been set, for example on an object built
        /// with the empty constructor.
        /// </summary>
        public override string ElemName
        {
            get {
                switch (choiceID)
                {
                case _DETVEH: return "detVeh";
                case _DETVRU: return "detVRU";
                case _DETOBST: return "detObst";
                default: return "UNDEFINED";
                }
            }
        }

        /* Constructors */
        public DetectedObjectOptionalData() {}
        /// <summary>
        /// The caller must pass an element whose type matches choiceId_, or Encode fails when it
        /// casts element.
        /// </summary>
        public DetectedObjectOptionalData(byte choiceId_, Asn1Type element_)
        {
            SetElement(choiceId_, element_);
        }

    
        public void Set_detVeh(DetectedVehicleData value) { SetElement(_DETVEH, value); }
        public void Set_detVRU(DetectedVRUData value) { SetElement(_DETVRU, value); }
        public void Set_detObst(DetectedObstacleData value) { SetElement(_DETOBST, value); }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Reads the 0-based alternative index from a range of three values; idx 1 becomes
            // choiceID 2, which selects detVRU.
            int idx = (int)buffer.DecodeConsWholeNumber(3, "index");
            choiceID = idx + 1;
            // choiceID is already set at this point, so ElemName yields the chosen alternative's
            // name for the event.
            buffer.Context.EventDispatcher.StartElement(ElemName, -1);
            switch (idx) {
            case 0:
                DetectedVehicleData detVeh;
                element = detVeh = new DetectedVehicleData();
                detVeh.Decode(buffer);
                break;
            case 1:
                DetectedVRUData detVRU;
                element = detVRU = new DetectedVRUData();
                detVRU.Decode(buffer);
                break;
            case 2:
                DetectedObstacleData detObst;
                element = detObst = new DetectedObstacleData();
                detObst.Decode(buffer);
                break;
            // Any index outside 0 to 2 stops decoding with Asn1InvalidChoiceOptionException.
            default:
                throw new Asn1InvalidChoiceOptionException(buffer, idx);		
            }
            buffer.Context.EventDispatcher.EndElement(ElemName, -1);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Converts the 1-based choiceID back to the 0-based index that Decode expects;
            // _DETOBST (3) is written as 2.
            buffer.EncodeConsWholeNumber(choiceID-1, 3, "index");
            buffer.Context.EventDispatcher.StartElement(ElemName, -1);
            switch (choiceID) {
            case _DETVEH:
                ((DetectedVehicleData)element).Encode(buffer);
                break;
            case _DETVRU:
                ((DetectedVRUData)element).Encode(buffer);
                break;
            case _DETOBST:
                ((DetectedObstacleData)element).Encode(buffer);
                break;
            default:
                throw new Asn1InvalidChoiceOptionException();
            }
            buffer.Context.EventDispatcher.EndElement(ElemName, -1);
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (element != null) element.Print(_out, ElemName, _level+1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    
    }// END CHOICE DetectedObjectOptionalData
}

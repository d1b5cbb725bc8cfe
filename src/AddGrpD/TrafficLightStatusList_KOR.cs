/*
 * Holds an ordered list of 1 to 255 TrafficLightStatus_KOR records and reads or writes it as a PER
 * SEQUENCE OF. Decode replaces the elements array with new records sized by the decoded length,
 * and Encode writes the length and then each element in turn. Both bracket every element with
 * start and end events on the buffer's event dispatcher.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TrafficLightStatusList_KOR : Asn1SeqOf
{
    public TrafficLightStatus_KOR[] elements;

    static TrafficLightStatusList_KOR()
    {
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);
    }

    public TrafficLightStatusList_KOR()
    {
        elements = null;
    }

    /// <summary>
    /// Slots start null, so each must be filled before Encode or Print, which call into every
    /// element.
    /// </summary>
    public TrafficLightStatusList_KOR(int numRecords)
    {
        elements = new TrafficLightStatus_KOR[numRecords];
    }

    public TrafficLightStatusList_KOR(TrafficLightStatus_KOR[] elements_)
    {
        elements = elements_;
    }

    /// <summary>
    /// Throws NullReferenceException while elements is still null, as it is after the parameterless
    /// constructor.
    /// </summary>
    public int getLength()
    {
        return elements.Length;
    }

    public String AsnTypeName {
        get {
            return "TrafficLightStatusList-KOR";
        }
    }

    /// <summary>
    /// Returns the live array itself through array covariance, so changes made through it affect
    /// this list.
    /// </summary>
    public override Asn1Type[] GetElementValues()
    {
        Asn1Type[] avalue = elements;
        return avalue;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // The 1 to 255 bound makes the length a constrained number offset from 1, so a list of 3
        // is sent as 2.
        buffer.SetSizeConstraint(1, 255);
        long nelem = buffer.DecodeLength();

        elements = new TrafficLightStatus_KOR[(int)nelem];

        for (int i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            elements[i] = new TrafficLightStatus_KOR();
            elements[i].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        buffer.SetSizeConstraint(1, 255);
        buffer.EncodeLength(elements.Length);

        for (int i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            elements[i].Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        if (elements == null) return;
        for (int indx_ = 0; indx_ < elements.Length; indx_++) {
            String var_ = _varName + " [" + indx_.ToString() + "]";
            elements[indx_].Print(_out, var_, _level);
        }
    }

}
}

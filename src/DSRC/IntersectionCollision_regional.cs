/*
 * Holds the regional list of one to four RegionalExtension entries as an array, and reads, writes
 * and prints it on behalf of its parent message. Decode and Encode both set the 1..4 size
 * constraint before the length, so the count is coded within that range, and then handle the
 * entries in array order.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC;

/**
 * IntersectionCollision_regional ::= SEQUENCE SIZE (1..4)  OF RegionalExtension 
 **/
public class IntersectionCollision_regional : Com.Objsys.Asn1.Runtime.Asn1SeqOf 
{
    public RegionalExtension[] elements;

    public string AsnTypeName 
    {
        get { return "SEQUENCE OF"; }
    }

    static IntersectionCollision_regional()
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// elements stays null here. getLength and Encode read elements.Length, so both throw
    /// NullReferenceException until an array is assigned.
    /// </summary>
    public IntersectionCollision_regional ()
    {
        elements = null;
    }

    /// <summary>
    /// Allocates numRecords empty slots. Each slot must be filled before Encode, which calls Encode
    /// on every entry.
    /// </summary>
    public IntersectionCollision_regional (int numRecords)
    {
        elements = new RegionalExtension[numRecords];
    }

    public IntersectionCollision_regional (RegionalExtension[] elements_)
    {
        elements = elements_;
    }

    public int getLength()
    {
        return (elements.Length);
    }

    /// <summary>
    /// Returns the same array, not a copy, so changes made through the result change this list.
    /// </summary>
    public override Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues()
    {
        Com.Objsys.Asn1.Runtime.Asn1Type[] ret = elements;
        return (ret);
    }

    public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
        // The constraint must be set before DecodeLength so the count is read as a value in 1..4,
        // matching Encode.
        buffer.SetSizeConstraint(1, 4);
        int numRecords = (int)buffer.DecodeLength();
        elements = new RegionalExtension[numRecords];

        for (int i = 0; i < elements.Length; i++) 
        {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            {
                elements[i] = new RegionalExtension();
                elements[i].Decode(buffer);
            }
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
        buffer.SetSizeConstraint(1, 4);
        buffer.EncodeLength(elements.Length);
        for (int i = 0; i < elements.Length; i++) 
        {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            {
                elements[i].Encode(buffer);
            }
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    /// <summary>
    /// Prints each entry at the caller's level with an index suffix, for example "regional [0]" and
    /// "regional [1]". No braces are added, and nothing prints when elements is null.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        if (elements != null)
        {
            for(int i=0;i<elements.Length;i++)
            {
                string name = _varName + " [" + i.ToString() + "]";
                    elements [i].Print(_out, name, _level);
            }
        }
    }
}

/*
 * Holds the list of service entries in a plain array and moves it to and from OER and PER buffers,
 * item by item in array order. The decoders collect ServiceInfo items in an ArrayList, then copy
 * them into a new array of the exact size. Both encoders need elements to be non-null and every
 * slot to be filled.
 */
using System;
using System.IO;
using System.Collections;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {



public class ServiceInfos : Asn1SeqOf {

  public ServiceInfo[] elements;

  public String AsnTypeName { get { return "ServiceInfos"; } }


  static ServiceInfos()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public ServiceInfos ()
  {
    elements = null;
  }


  /// <summary>
  /// Creates numRecords slots that all start null and must be set before Encode is called.
  /// </summary>
  public ServiceInfos (int numRecords)
  {
    elements = new ServiceInfo[numRecords];
  }


  public ServiceInfos (ServiceInfo[] elements_)
  {
    elements = elements_;
  }


  public int getLength ()
  {
    return elements.Length;
  }


  /// <summary>
  /// This is the same array as elements, not a copy, through array covariance.
  /// </summary>
  public override Asn1Type[] GetElementValues()
  {
	Asn1Type[] values = elements;
	return values;
  }


  public override void Decode (Asn1OerDecodeBuffer buffer)
  {
    ArrayList list = new ArrayList();

    // OER puts the item count before the items; a count of 0 leaves elements as an empty array,
    // not null.
    int qty = buffer.DecodeQuantity();
    for (int i = 0; i < qty; i++) {
        ServiceInfo item = new ServiceInfo();
        item.Decode(buffer);
        list.Add(item);
    }

    elements = new ServiceInfo[list.Count];
    list.CopyTo(elements);
  }

  public override void Encode (Asn1OerEncodeBuffer buffer)
  {
    buffer.EncodeQuantity(elements.Length);

    for (int i = 0; i < elements.Length; i++) {
        elements[i].Encode (buffer);
    }
  }

  public override void Decode (Asn1PerDecodeBuffer buffer)
  {
    int numElements = 0;
    int index;
    ArrayList list = new ArrayList();

    // decode number of elements in unconstrained sequence-of

    do {
        // Counts arrive in fragments: each fragment's items are decoded right after its count, and
        // a count of at least 0x4000 means another count follows.
        numElements = (int)buffer.DecodeUnconsLength();
        if (numElements == 0) {
            // need this test in case there is a constraint "SIZE(0..MAX)"
            break;
        }

        for (index = 0; index < numElements; index++) {
            buffer.Context.EventDispatcher.StartElement("elements",
                        index);
            ServiceInfo item = new ServiceInfo();
            item.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements",
                        index);
            list.Add(item);
        }

    } while (numElements >= 0x4000);

    elements = new ServiceInfo[list.Count];
    list.CopyTo(elements);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer)
  {
    int numElements = 0;
    int stopIndex = 0;

    // Repeats until every item is written and the last count was below 0x4000; for example, 20000
    // items go out as a fragment of 16384 and then a count of 3616.
    do {
       // encode the number of unconstrained elements

       numElements = (int) buffer.EncodeUnconsLength
             (elements.Length - stopIndex);

       stopIndex = stopIndex + numElements;

       // loop encode 'numElements' elements of this SequenceOf

       for (int index = stopIndex - numElements; index < stopIndex; index++) {
         buffer.Context.EventDispatcher.StartElement("elements",
                    index);
         elements[index].Encode (buffer);
         buffer.Context.EventDispatcher.EndElement("elements",
                    index);
       }

   } while (elements.Length != stopIndex || numElements >= 0x4000);

  }


  /// <summary>
  /// Each entry prints at the caller's _level under a name like "name [1]"; a null elements array
  /// prints nothing.
  /// </summary>
  public override void Print (TextWriter _out, String _varName, int _level) {
    if (this.elements != null) {
      for (int i = 0; i < elements.Length; i++) {
        String ename =  _varName + " [" + i + "]";
        elements[i].Print (_out, ename, _level);
      }
    }
  }
}

}

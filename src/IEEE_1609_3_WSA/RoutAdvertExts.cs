/*
 * Holds a list of routing-advertisement extensions in a plain array and moves it to and from OER
 * and PER buffers. The decoders gather items in an ArrayList and copy them into an exactly sized
 * new array at the end. The encoders write a count, then each item in order.
 */
using System;
using System.IO;
using System.Collections;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {



public class RoutAdvertExts : Asn1SeqOf {

  public RoutAdvertExt[] elements;

  public String AsnTypeName { get { return "RoutAdvertExts"; } }


  static RoutAdvertExts()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public RoutAdvertExts ()
  {
    elements = null;
  }


  /// <summary>
  /// Makes numRecords null slots, and each one must be filled before encoding because the encoders
  /// call Encode on every item.
  /// </summary>
  public RoutAdvertExts (int numRecords)
  {
    elements = new RoutAdvertExt[numRecords];
  }


  public RoutAdvertExts (RoutAdvertExt[] elements_)
  {
    elements = elements_;
  }


  public int getLength ()
  {
    return elements.Length;
  }


  /// <summary>
  /// Returns the array itself rather than a copy, so changes made through the result show up in
  /// elements.
  /// </summary>
  public override Asn1Type[] GetElementValues()
  {
	Asn1Type[] values = elements;
	return values;
  }


  public override void Decode (Asn1OerDecodeBuffer buffer)
  {
    ArrayList list = new ArrayList();

    // The count comes first, then that many items; a count of 0 gives an empty, non-null array.
    int qty = buffer.DecodeQuantity();
    for (int i = 0; i < qty; i++) {
        RoutAdvertExt item = new RoutAdvertExt();
        item.Decode(buffer);
        list.Add(item);
    }

    elements = new RoutAdvertExt[list.Count];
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
        // A count of 0x4000 (16384) or more means another count follows these items, so reading
        // continues until a smaller count arrives; a count of 0 ends the list at once.
        numElements = (int)buffer.DecodeUnconsLength();
        if (numElements == 0) {
            // need this test in case there is a constraint "SIZE(0..MAX)"
            break;
        }

        for (index = 0; index < numElements; index++) {
            buffer.Context.EventDispatcher.StartElement("elements",
                        index);
            RoutAdvertExt item = new RoutAdvertExt();
            item.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements",
                        index);
            list.Add(item);
        }

    } while (numElements >= 0x4000);

    elements = new RoutAdvertExt[list.Count];
    list.CopyTo(elements);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer)
  {
    int numElements = 0;
    int stopIndex = 0;

    // Writes the items in fragments. With exactly 16384 items, one pass writes them all, but
    // because that count reaches 0x4000 the loop runs once more and writes a zero count, which is
    // where the decoder stops.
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
  /// Prints every item at the same _level, named with its position, such as "name [0]"; nothing is
  /// printed when elements is null.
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

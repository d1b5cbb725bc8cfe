/*
 * Holds one of sixteen alternatives of a short-message subtype choice and converts it to and from
 * octet-aligned (OER) and packed (PER) binary. Callers pick an alternative with a setter or the
 * two-argument constructor, which records a choice id from 1 to 16 together with the element. The
 * encoders branch on that id. The decoders read a tag or an index from the wire, build the
 * matching element and record the id. Tag numbers and PER indexes both equal the choice id minus
 * one, and ElemName turns the current id into the name that the event dispatcher and Print report.
 */
using System.IO;
using System;
using Com.Objsys.Asn1.Runtime;
namespace IEEE_1609_3_WSM
{
    /// <summary>
    /// The first alternative carries a NullNetworking value and the other fifteen all carry
    /// NoSubtypeProcessing, so only the recorded choice id tells those fifteen apart on encode and
    /// in printed output.
    /// </summary>
    public class ShortMsgSubtype : Asn1Choice
    {

        /// <summary>
        /// Selects choice id 1, which OER writes as context tag 0 and PER writes as index 0. Each
        /// setter stores a single id and element, so calling another setter afterwards replaces
        /// this selection rather than adding to it.
        /// </summary>
        public void Set_nullNetworking(NullNetworking value)
        {
            SetElement(_NULLNETWORKING, value);
        }
        /// <summary>
        /// The reserved setters all take the same type and differ only in the id they pass, so
        /// swapping two of them changes the tag that Encode writes while the payload stays
        /// identical.
        /// </summary>
        public void Set_subTypeReserved1(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED1, value);
        }
        public void Set_subTypeReserved2(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED2, value);
        }
        public void Set_subTypeReserved3(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED3, value);
        }
        public void Set_subTypeReserved4(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED4, value);
        }
        public void Set_subTypeReserved5(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED5, value);
        }
        public void Set_subTypeReserved6(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED6, value);
        }
        public void Set_subTypeReserved7(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED7, value);
        }
        public void Set_subTypeReserved8(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED8, value);
        }
        public void Set_subTypeReserved9(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED9, value);
        }
        /// <summary>
        /// This setter records choice id 11, which is encoded as tag 10 and PER index 10 and sits
        /// between subTypeReserved9 and subTypeReserved11.
        /// </summary>
        public void Set_subTypeReserved19(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED19, value);
        }
        public void Set_subTypeReserved11(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED11, value);
        }
        public void Set_subTypeReserved12(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED12, value);
        }
        public void Set_subTypeReserved13(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED13, value);
        }
        public void Set_subTypeReserved14(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED14, value);
        }
        public void Set_subTypeReserved15(NoSubtypeProcessing value)
        {
            SetElement(_SUBTYPERESERVED15, value);
        }

        /// <summary>
        /// Choice ids run consecutively from 1 to 16. The PER encoder and ElemName switch on the
        /// bare numbers 1–16 rather than on these names, so renumbering a constant would break the
        /// match between those switches and the named cases of the OER encoder.
        /// </summary>
        public const byte _NULLNETWORKING = 1;
        public const byte _SUBTYPERESERVED1 = 2;
        public const byte _SUBTYPERESERVED2 = 3;
        public const byte _SUBTYPERESERVED3 = 4;
        public const byte _SUBTYPERESERVED4 = 5;
        public const byte _SUBTYPERESERVED5 = 6;
        public const byte _SUBTYPERESERVED6 = 7;
        public const byte _SUBTYPERESERVED7 = 8;
        public const byte _SUBTYPERESERVED8 = 9;
        public const byte _SUBTYPERESERVED9 = 10;
        /// <summary>
        /// Value 11 places this member between _SUBTYPERESERVED9 (10) and _SUBTYPERESERVED11 (12).
        /// </summary>
        public const byte _SUBTYPERESERVED19 = 11;
        public const byte _SUBTYPERESERVED11 = 12;
        public const byte _SUBTYPERESERVED12 = 13;
        public const byte _SUBTYPERESERVED13 = 14;
        public const byte _SUBTYPERESERVED14 = 15;
        public const byte _SUBTYPERESERVED15 = 16;

        /// <summary>
        /// Returns the same fixed type name whichever alternative is selected.
        /// </summary>
        public string AsnTypeName
        {
            get
            {
                return "ShortMsgSubtype";
            }
        }

        /// <summary>
        /// Creates the object without selecting an alternative, so a setter or a Decode call has to
        /// supply the id and element before Encode or Print has anything to work on.
        /// </summary>
        public ShortMsgSubtype() { }
        /// <summary>
        /// Runs once, before the type is first used, and hands the _rtkey of _IEEE_1609_3_WSMValues
        /// to Asn1Type._SetKey2. The two sibling types in this namespace do the same.
        /// </summary>
        static ShortMsgSubtype() { Asn1Type._SetKey2(_IEEE_1609_3_WSMValues._rtkey); }
        /// <summary>
        /// Stores the given id and element as they are, with no check that they agree. Encode later
        /// casts the element to the type that belongs to the id, so the caller has to keep the two
        /// consistent.
        /// </summary>
        public ShortMsgSubtype(byte choiceId_, Asn1Type element_)
        {
            SetElement(choiceId_, element_);
        }
#region Encode/Decode

        /// <summary>
        /// Reads one tag and then tries the context-class primitive tags 0–15 in order. The first
        /// match creates that alternative's element, lets it read its own content from the same
        /// buffer, and records choice id tag + 1. For example, tag [3] builds a NoSubtypeProcessing
        /// and records _SUBTYPERESERVED3, whose value is 4.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            // DecodeTag fills this object from the buffer, and the element decode that follows
            // reads from the point where the tag ended.
            Asn1Tag tag = new Asn1Tag();
            buffer.DecodeTag(tag);

            // A tag must be both context class and primitive to match. A tag with the right number
            // but another class or form falls through to the exception at the end.
            if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 0))
            {
                NullNetworking nullNetworking_var = new NullNetworking();
                nullNetworking_var.Decode(buffer);
                SetElement(_NULLNETWORKING, nullNetworking_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 1))
            {
                NoSubtypeProcessing subTypeReserved1_var = new NoSubtypeProcessing();
                subTypeReserved1_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED1, subTypeReserved1_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 2))
            {
                NoSubtypeProcessing subTypeReserved2_var = new NoSubtypeProcessing();
                subTypeReserved2_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED2, subTypeReserved2_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 3))
            {
                NoSubtypeProcessing subTypeReserved3_var = new NoSubtypeProcessing();
                subTypeReserved3_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED3, subTypeReserved3_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 4))
            {
                NoSubtypeProcessing subTypeReserved4_var = new NoSubtypeProcessing();
                subTypeReserved4_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED4, subTypeReserved4_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 5))
            {
                NoSubtypeProcessing subTypeReserved5_var = new NoSubtypeProcessing();
                subTypeReserved5_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED5, subTypeReserved5_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 6))
            {
                NoSubtypeProcessing subTypeReserved6_var = new NoSubtypeProcessing();
                subTypeReserved6_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED6, subTypeReserved6_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 7))
            {
                NoSubtypeProcessing subTypeReserved7_var = new NoSubtypeProcessing();
                subTypeReserved7_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED7, subTypeReserved7_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 8))
            {
                NoSubtypeProcessing subTypeReserved8_var = new NoSubtypeProcessing();
                subTypeReserved8_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED8, subTypeReserved8_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 9))
            {
                NoSubtypeProcessing subTypeReserved9_var = new NoSubtypeProcessing();
                subTypeReserved9_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED9, subTypeReserved9_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 10))
            {
                // Tag 10 maps to _SUBTYPERESERVED19 (id 11), which keeps the rule that the id is
                // the tag plus one.
                NoSubtypeProcessing subTypeReserved19_var = new NoSubtypeProcessing();
                subTypeReserved19_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED19, subTypeReserved19_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 11))
            {
                NoSubtypeProcessing subTypeReserved11_var = new NoSubtypeProcessing();
                subTypeReserved11_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED11, subTypeReserved11_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 12))
            {
                NoSubtypeProcessing subTypeReserved12_var = new NoSubtypeProcessing();
                subTypeReserved12_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED12, subTypeReserved12_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 13))
            {
                NoSubtypeProcessing subTypeReserved13_var = new NoSubtypeProcessing();
                subTypeReserved13_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED13, subTypeReserved13_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 14))
            {
                NoSubtypeProcessing subTypeReserved14_var = new NoSubtypeProcessing();
                subTypeReserved14_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED14, subTypeReserved14_var);
            }			
            else if(tag.Equals(Asn1Tag.CLASS_CONTEXT, Asn1Type.PRIMITIVE, 15))
            {
                NoSubtypeProcessing subTypeReserved15_var = new NoSubtypeProcessing();
                subTypeReserved15_var.Decode(buffer);
                SetElement(_SUBTYPERESERVED15, subTypeReserved15_var);
            }			
            else
            {
                // Any tag outside 0–15, or of another class or form, stops decoding with the tag's
                // text in the message, and no new alternative is recorded.
                throw new Asn1Exception("unexpected elem: " + tag);
            }
        }

		
        /// <summary>
        /// Writes the context tag for the recorded id (the id minus one) and then lets the element
        /// encode itself. Unlike the PER encoder, it sends no dispatcher events. An id outside 1–16
        /// throws Asn1InvalidChoiceOptionException before anything is written.
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            switch(choiceID)
            {
                case _NULLNETWORKING:
                    // The cast depends on the id and the element agreeing. The typed setters
                    // always keep them in step, but the two-argument constructor does not check
                    // them.
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 0);
                    ((NullNetworking)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED1:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 1);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED2:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 2);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED3:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 3);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED4:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 4);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED5:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 5);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED6:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 6);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED7:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 7);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED8:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 8);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED9:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 9);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                // _SUBTYPERESERVED19 is written as tag 10, the same mapping the OER decoder uses.
                case _SUBTYPERESERVED19:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 10);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED11:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 11);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED12:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 12);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED13:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 13);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED14:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 14);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case _SUBTYPERESERVED15:
                    buffer.EncodeTag(Asn1Tag.CLASS_CONTEXT, 15);
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                // Only ids outside 1–16 reach this branch, since every constant above has its own
                // case.
                default:
                    throw new Asn1InvalidChoiceOptionException();
            }
        }
        /// <summary>
        /// Reads an index, records id index + 1, and decodes the element between StartElement and
        /// EndElement calls on the event dispatcher, so listeners see the alternative's name around
        /// its content. For example, index 10 gives id 11, the name subTypeReserved19 and a
        /// NoSubtypeProcessing element.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Reads a whole number constrained to a range of 16 values, labelled "index" for the
            // event stream.
            int choice = (int)buffer.DecodeConsWholeNumber(16, "index");
            // choiceID has to be set before StartElement because ElemName builds the reported name
            // from it. If this line came after that call, the start event would carry the name of
            // the previous alternative, or "UNDEFINED".
            choiceID = choice + 1;

            buffer.Context.EventDispatcher.StartElement(ElemName, -1);
            switch(choice)
            {
                case 0:
                    NullNetworking nullNetworking_;
                    element = nullNetworking_ = new NullNetworking();
                    nullNetworking_.Decode(buffer);
                    break;

                case 1:
                    NoSubtypeProcessing subTypeReserved1_;
                    element = subTypeReserved1_ = new NoSubtypeProcessing();
                    subTypeReserved1_.Decode(buffer);
                    break;

                case 2:
                    NoSubtypeProcessing subTypeReserved2_;
                    element = subTypeReserved2_ = new NoSubtypeProcessing();
                    subTypeReserved2_.Decode(buffer);
                    break;

                case 3:
                    NoSubtypeProcessing subTypeReserved3_;
                    element = subTypeReserved3_ = new NoSubtypeProcessing();
                    subTypeReserved3_.Decode(buffer);
                    break;

                case 4:
                    NoSubtypeProcessing subTypeReserved4_;
                    element = subTypeReserved4_ = new NoSubtypeProcessing();
                    subTypeReserved4_.Decode(buffer);
                    break;

                case 5:
                    NoSubtypeProcessing subTypeReserved5_;
                    element = subTypeReserved5_ = new NoSubtypeProcessing();
                    subTypeReserved5_.Decode(buffer);
                    break;

                case 6:
                    NoSubtypeProcessing subTypeReserved6_;
                    element = subTypeReserved6_ = new NoSubtypeProcessing();
                    subTypeReserved6_.Decode(buffer);
                    break;

                case 7:
                    NoSubtypeProcessing subTypeReserved7_;
                    element = subTypeReserved7_ = new NoSubtypeProcessing();
                    subTypeReserved7_.Decode(buffer);
                    break;

                case 8:
                    NoSubtypeProcessing subTypeReserved8_;
                    element = subTypeReserved8_ = new NoSubtypeProcessing();
                    subTypeReserved8_.Decode(buffer);
                    break;

                case 9:
                    NoSubtypeProcessing subTypeReserved9_;
                    element = subTypeReserved9_ = new NoSubtypeProcessing();
                    subTypeReserved9_.Decode(buffer);
                    break;

                case 10:
                    NoSubtypeProcessing subTypeReserved19_;
                    element = subTypeReserved19_ = new NoSubtypeProcessing();
                    subTypeReserved19_.Decode(buffer);
                    break;

                case 11:
                    NoSubtypeProcessing subTypeReserved11_;
                    element = subTypeReserved11_ = new NoSubtypeProcessing();
                    subTypeReserved11_.Decode(buffer);
                    break;

                case 12:
                    NoSubtypeProcessing subTypeReserved12_;
                    element = subTypeReserved12_ = new NoSubtypeProcessing();
                    subTypeReserved12_.Decode(buffer);
                    break;

                case 13:
                    NoSubtypeProcessing subTypeReserved13_;
                    element = subTypeReserved13_ = new NoSubtypeProcessing();
                    subTypeReserved13_.Decode(buffer);
                    break;

                case 14:
                    NoSubtypeProcessing subTypeReserved14_;
                    element = subTypeReserved14_ = new NoSubtypeProcessing();
                    subTypeReserved14_.Decode(buffer);
                    break;

                case 15:
                    NoSubtypeProcessing subTypeReserved15_;
                    element = subTypeReserved15_ = new NoSubtypeProcessing();
                    subTypeReserved15_.Decode(buffer);
                    break;

                // Only an index outside 0–15 reaches this branch. The exception receives the
                // buffer and the unmatched index.
                default:
                    throw new Asn1InvalidChoiceOptionException(buffer, choice);
            }
            // EndElement reports the same name as StartElement, because choiceID does not change
            // in between.
            buffer.Context.EventDispatcher.EndElement(ElemName, -1);
        }

        /// <summary>
        /// Writes the index (the id minus one) first and then the element between dispatcher start
        /// and end events. The cases use the bare ids 1–16, which equal the constants above, with
        /// id 1 as the only NullNetworking case.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Encoding id 11 (_SUBTYPERESERVED19), for example, writes index 10 here.
            buffer.EncodeConsWholeNumber(choiceID - 1, 16, "index");

            // The start event is named from the current id through ElemName, the same name the
            // decoder reports for this alternative.
            buffer.Context.EventDispatcher.StartElement(ElemName, -1);
            switch(choiceID)
            {
                case 1:
                    ((NullNetworking)element).Encode(buffer);
                    break;

                case 2:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 3:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 4:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 5:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 6:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 7:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 8:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 9:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 10:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                // Id 11 is _SUBTYPERESERVED19, whose index 10 has already been written above.
                case 11:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 12:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 13:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 14:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 15:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                case 16:
                    ((NoSubtypeProcessing)element).Encode(buffer);
                    break;

                default:
                    // Ids outside 1–16 end here. Unlike the decoder's exception, this one receives
                    // neither the buffer nor the value.
                    throw new Asn1InvalidChoiceOptionException();
            }
            buffer.Context.EventDispatcher.EndElement(ElemName, -1);
        }
#endregion
        /// <summary>
        /// Maps the current id to the member name that the dispatcher events and Print use. Any id
        /// outside 1–16 gives "UNDEFINED" instead of throwing.
        /// </summary>
        public override String ElemName
        {
            get
            {
                switch(choiceID)
                {
                    case 1:
                        return "nullNetworking";

                    case 2:
                        return "subTypeReserved1";

                    case 3:
                        return "subTypeReserved2";

                    case 4:
                        return "subTypeReserved3";

                    case 5:
                        return "subTypeReserved4";

                    case 6:
                        return "subTypeReserved5";

                    case 7:
                        return "subTypeReserved6";

                    case 8:
                        return "subTypeReserved7";

                    case 9:
                        return "subTypeReserved8";

                    case 10:
                        return "subTypeReserved9";

                    // Id 11 reports "subTypeReserved19", matching the constant and setter names.
                    case 11:
                        return "subTypeReserved19";

                    case 12:
                        return "subTypeReserved11";

                    case 13:
                        return "subTypeReserved12";

                    case 14:
                        return "subTypeReserved13";

                    case 15:
                        return "subTypeReserved14";

                    case 16:
                        return "subTypeReserved15";

                    default:
                        return "UNDEFINED";
                }
            }
        }

        /// <summary>
        /// Writes the variable name and an opening brace at the given indent, then the selected
        /// element one level deeper under its alternative's name, then the closing brace.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // When no element is set, only the two brace lines are printed.
            if (element != null) {
                element.Print(_out, ElemName, _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

}

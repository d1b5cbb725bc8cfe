/*
 * Holds an encrypted payload as a two-field sequence: the list of recipients, then the symmetric
 * ciphertext. Decode and Encode switch the buffer to canonical mode and hand it to each field in
 * that fixed order, so the recipients' bytes always come before the ciphertext's. Print writes
 * both fields one level deeper inside braces.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
using System.Numerics;
using System;
namespace IEEE1609dot2{
    public class EncryptedData : Asn1Seq {
    public SequenceOfRecipientInfo recipients;
    public SymmetricCiphertext ciphertext;
    public string AsnTypeName { get {return "EncryptedData";}}
       /// <summary>
       /// Runs once before the type is first used and passes _IEEE1609dot2Values._rtkey and
       /// _IEEE1609dot2Values._licLocation to the runtime, as every type in these files does.
       /// </summary>
       static EncryptedData(){
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
            }
    public EncryptedData(){
        Init();
    }
    public EncryptedData(SequenceOfRecipientInfo recipients_,SymmetricCiphertext ciphertext_){
        recipients = recipients_;
        ciphertext = ciphertext_;
    }
    public void Init() {
        recipients = null;
        ciphertext = null;
    }
    
    public override int GetElementCount() {
        return 2;
    }
    
    /// <summary>
    /// Index 0 is recipients and 1 is ciphertext, the same order GetElementName uses; any other
    /// index gives null.
    /// </summary>
    public override System.Object GetElementValue(int index) {
        switch(index) {
        case 0: return recipients;
        case 1: return ciphertext;
        default: return null;
        }
    }
    
    public override string GetElementName(int index) {
        switch(index) {
        case 0: return "recipients";
        case 1: return "ciphertext";
        default: return null;
        }
    }

    public override void Decode(Asn1OerDecodeBuffer buffer)  {
        buffer.SetCanonicalMode(true);
        // Both fields are replaced by fresh objects before reading, so a reused instance keeps
        // nothing from an earlier decode.
        Init();
        recipients = new SequenceOfRecipientInfo();
        recipients.Decode(buffer);
        ciphertext = new SymmetricCiphertext();
        ciphertext.Decode(buffer);
        return;
    }

    public override void Encode(Asn1OerEncodeBuffer buffer)  {
        buffer.SetCanonicalMode(true);
        // Both fields must be non-null here, because Encode has no null checks, unlike Print.
        recipients.Encode(buffer);
        ciphertext.Encode(buffer);
        return;
    }
    

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if(recipients != null)
            recipients.Print(_out, "recipients", _level + 1);
        if(ciphertext != null)
            ciphertext.Print(_out, "ciphertext", _level + 1);
        Indent(_out, _level);_out.WriteLine("}");
    }
}
}

/*
 * Represents a count-prefixed list of certificates. Decode reads the count, decodes that many
 * certificates one after another, and only then sizes the array to fit. Encode writes the array
 * length and then each certificate in order, which is the layout Decode expects. Print labels each
 * entry with its index. The static constructor registers the peer-to-peer key and location with
 * the runtime before any instance is used.
 */
namespace IEEE1609dot2Peer2Peer
{
	using System;
	using System.IO;
	using System.Collections;
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type CaCertP2pPDU.
	 **/
	public class CaCertP2pPDU : Asn1SeqOf
	{
		public CaCertP2pPDU()
		{
			// A null array means no list has been set yet. getLength and Encode read
			// elements.Length, so elements must be assigned before they are called; Print skips a
			// null array.
			elements = null;
		}
		/**
		 * Constructor that initializes the size of the sequence-of.
		 * 
		 * @param   numRecords   the size of the sequence-of that shall be created.
		 **/
		public CaCertP2pPDU(int numRecords)
		{
			// Every slot starts null and must be filled before Encode, which calls Encode on each
			// entry.
			elements = new IEEE1609dot2.Certificate[numRecords];
		}
		/**
		 * Constructor that initializes the sequence of.
		 **/
		public CaCertP2pPDU(IEEE1609dot2.Certificate[] elements_)
		{
			elements = elements_;
		}
	
		/**
		 * 
		 * @return the length of the array that holds the records
		 **/
		public int getLength()
		{
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues()
		{
			// Array covariance lets the Certificate array be returned as Asn1Type[] without
			// copying it.
			Asn1Type[] ret = elements;
			return ret;
		}
	
			/**
		 * The elements of this SEQUENCE-OF, when there are no local constraints.
		 * This is the normal case.
		 **/
		public IEEE1609dot2.Certificate[] elements;
	

			static CaCertP2pPDU()
			{
				Asn1Type._SetKey2(_IEEE1609dot2Peer2PeerValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2Peer2PeerValues._licLocation);
			}

		public string AsnTypeName { get { return "CaCertP2pPDU"; }}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			ArrayList tempValue_ = new ArrayList();
			// The quantity prefix gives the number of certificates that follow back to back; for
			// example, 3 means three Decode calls in a row.
			int nelem0_ = buffer.DecodeQuantity();
			for (int i0_ = 0; i0_ < nelem0_; ++i0_) {
				IEEE1609dot2.Certificate lelement_ = new IEEE1609dot2.Certificate();
				lelement_.Decode(buffer);
				tempValue_.Add(lelement_);
			}
			// The array is sized from the collected count, so a count of 0 yields an empty array
			// rather than null.
			elements = new IEEE1609dot2.Certificate[tempValue_.Count];
			tempValue_.CopyTo(elements);
		}
	
		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			// The count has to come first so that Decode knows how many certificates to read.
			buffer.EncodeQuantity(elements.Length);
			for (int i0 = 0; i0 < elements.Length; i0++) {
				elements[i0].Encode(buffer);
			}
		}
	
		public override void Print(TextWriter _out, String _varName, int _level)
		{
		if (elements != null){
			for (int i0 = 0; i0 < elements.Length; i0++) {
				// For a variable named "caCerts", this produces labels such as "caCerts [0]" and
				// "caCerts [1]".
				String vname0 = _varName + " [" + i0 + "]";
				elements[i0].Print(_out, vname0, _level);
			}
		}
		}
	}

	
}

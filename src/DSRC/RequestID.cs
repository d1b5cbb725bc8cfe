/*
 * Holds a request identifier as an integer and encodes and decodes it as a constrained whole
 * number from 0 to 255, passing those bounds to the base integer methods in both directions.
 */
namespace DSRC {
    public class RequestID : global::Com.Objsys.Asn1.Runtime.Asn1Integer
    {
        public  string AsnTypeName
		{
            get {
                return "RequestID";
            }
        }
        
        /// <summary>
        /// Runs once before first use, registering two runtime values from _DSRCValues.
        /// </summary>
        static RequestID()
        {
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        
        public RequestID()
          
		{
        }
        
        public RequestID(long value_) : base(value_)
        {
        }
        
        /// <summary>
        /// Decode and Encode must keep the same 0 to 255 bounds, or a written value would be read
        /// back differently.
        /// </summary>
        public override void Decode(global::Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
		{
            base.Decode(buffer, 0, 255);
        }
        
        public override void Encode(global::Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
		{
            base.Encode(buffer, 0, 255);
        }
    }
}

/*
 * Holds the core vehicle state carried in a safety message: counter, temporary id, time mark,
 * latitude, longitude, elevation and its accuracy, transmission, speed, heading, steering angle,
 * accelerations, brake status and size. All fourteen fields are required and form one packed
 * sequence, decoded and encoded in declaration order with nothing read before the first field.
 * Nested values, such as the BrakeSystemStatus in brakes, are therefore read in place in the
 * middle of the stream. Two constructors fill the fields either from ready-made objects or from
 * plain numbers. The index tables expose the same fields by position.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	// ***********************************************************************___
	// SEQUENCE BSMcoreData
	// Local type BSMcoreData
	//
	// -----------------------------------------------------------------------___

	public class BSMcoreData : Asn1Seq
	{
		/// <summary>
		/// Like the other types here, hands the two _DSRCValues settings to the Asn1Type runtime
		/// once, before this type is first used.
		/// </summary>
		static BSMcoreData()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		/// <summary>
		/// Fields are listed in encoding order. long_ has a trailing underscore because long is a
		/// C# keyword, and GetElementName reports it as "long".
		/// </summary>
		public MsgCount msgCnt;
		public TemporaryID id;
		public DSecond secMark;
		public Latitude lat;
		public Longitude long_;
		public Elevation elev;
		public PositionalAccuracy accuracy;
		public TransmissionState transmission;
		public Speed speed;
		public Heading heading;
		public SteeringWheelAngle angle;
		public AccelerationSet4Way accelSet;
		public BrakeSystemStatus brakes;
		public VehicleSize size;

		public string AsnTypeName
		{
			get
			{
				return "BSMcoreData";
			}
		}

		public BSMcoreData()
		{
			Init();
		}

		/// <summary>
		/// Takes every field as a prepared object and stores it unchanged; null arguments are
		/// accepted here and are only rejected later by Encode.
		/// </summary>
		public BSMcoreData(
			MsgCount msgCnt_,
			TemporaryID id_,
			DSecond secMark_,
			Latitude lat_,
			Longitude long__,
			Elevation elev_,
			PositionalAccuracy accuracy_,
			TransmissionState transmission_,
			Speed speed_,
			Heading heading_,
			SteeringWheelAngle angle_,
			AccelerationSet4Way accelSet_,
			BrakeSystemStatus brakes_,
			VehicleSize size_)
		{
			msgCnt = msgCnt_;
			id = id_;
			secMark = secMark_;
			lat = lat_;
			long_ = long__;
			elev = elev_;
			accuracy = accuracy_;
			transmission = transmission_;
			speed = speed_;
			heading = heading_;
			angle = angle_;
			accelSet = accelSet_;
			brakes = brakes_;
			size = size_;
		}

		/// <summary>
		/// Builds the scalar fields from plain numbers by wrapping each one in its own type. For
		/// example, speed_ = 500 becomes new Speed(500), and the id_ bytes go to TemporaryID. The
		/// accuracy, transmission, acceleration, brake and size arguments are already objects and
		/// are stored as given.
		/// </summary>
		public BSMcoreData(
			long msgCnt_,
			byte[] id_,
			long secMark_,
			long lat_,
			long long__,
			long elev_,
			PositionalAccuracy accuracy_,
			TransmissionState transmission_,
			long speed_,
			long heading_,
			long angle_,
			AccelerationSet4Way accelSet_,
			BrakeSystemStatus brakes_,
			VehicleSize size_)
		{
			msgCnt = new MsgCount(msgCnt_);
			id = new TemporaryID(id_);
			secMark = new DSecond(secMark_);
			lat = new Latitude(lat_);
			long_ = new Longitude(long__);
			elev = new Elevation(elev_);
			accuracy = accuracy_;
			transmission = transmission_;
			speed = new Speed(speed_);
			heading = new Heading(heading_);
			angle = new SteeringWheelAngle(angle_);
			accelSet = accelSet_;
			brakes = brakes_;
			size = size_;
		}

		/**
		 * Initialize all members to their default values.
		 */
		public void Init()
		{
			msgCnt = null;
			id = null;
			secMark = null;
			lat = null;
			long_ = null;
			elev = null;
			accuracy = null;
			transmission = null;
			speed = null;
			heading = null;
			angle = null;
			accelSet = null;
			brakes = null;
			size = null;
		}

		/**
		 * Get the number of component elements for this sequence.
		 * @return int    the component element count
		 */
		public override int GetElementCount()
		{
			// Must match the fourteen cases, 0 to 13, in both index tables, which follow the same
			// order as Decode and Encode.
			return 14;
		}

		/**
		 * Get the component element at the given index.
		 * @param index the index of the element to get
		 * @return the element at the given index or null if no such element
		 */
		public override object GetElementValue(int index)
		{
			// Index 12 returns the nested BrakeSystemStatus as a whole, so its six fields are
			// reached through that object's own GetElementValue. Indices outside 0..13 return
			// null.
			switch (index)
			{
				case 0: return msgCnt;
				case 1: return id;
				case 2: return secMark;
				case 3: return lat;
				case 4: return long_;
				case 5: return elev;
				case 6: return accuracy;
				case 7: return transmission;
				case 8: return speed;
				case 9: return heading;
				case 10: return angle;
				case 11: return accelSet;
				case 12: return brakes;
				case 13: return size;
				default: return null;
			}
		}

		/**
		 * Get the component element name at the given index.
		 * @param index the index of the name to get
		 * @return a the name of the element at the given index or null if no such element
		 */
		public override string GetElementName(int index)
		{
			switch (index)
			{
				case 0: return "msgCnt";
				case 1: return "id";
				case 2: return "secMark";
				case 3: return "lat";
				case 4: return "long";
				case 5: return "elev";
				case 6: return "accuracy";
				case 7: return "transmission";
				case 8: return "speed";
				case 9: return "heading";
				case 10: return "angle";
				case 11: return "accelSet";
				case 12: return "brakes";
				case 13: return "size";
				default: return null;
			}
		}

		/**
		 * Decode all members of this sequence from the
		 * provided encode buffer.
		 * @param  buffer    contains encoded data
		 */

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Reset first, so that a decode that fails partway leaves the later fields null rather
			// than holding values from a previous message.
			Init();


			buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
			// Each field is read straight after the previous one, and packed encoding carries no
			// field tags. Reordering these blocks would therefore misread every field after the
			// change.
			msgCnt = new MsgCount();
			msgCnt.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("msgCnt", -1);


			buffer.Context.EventDispatcher.StartElement("id", -1);
			id = new TemporaryID();
			id.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("id", -1);


			buffer.Context.EventDispatcher.StartElement("secMark", -1);
			secMark = new DSecond();
			secMark.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("secMark", -1);


			buffer.Context.EventDispatcher.StartElement("lat", -1);
			lat = new Latitude();
			lat.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("lat", -1);


			buffer.Context.EventDispatcher.StartElement("long_", -1);
			long_ = new Longitude();
			long_.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("long_", -1);


			buffer.Context.EventDispatcher.StartElement("elev", -1);
			elev = new Elevation();
			elev.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("elev", -1);


			buffer.Context.EventDispatcher.StartElement("accuracy", -1);
			accuracy = new PositionalAccuracy();
			accuracy.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("accuracy", -1);


			buffer.Context.EventDispatcher.StartElement("transmission", -1);
			// transmission is the only enumerated field in this sequence. Like the enumerated
			// fields in BrakeSystemStatus, it is read as a raw value by the static DecodeEnumValue
			// and turned into an object by ValueOf, not through an instance Decode.
			int transmission_enumVal = TransmissionState.DecodeEnumValue(buffer);
			transmission = TransmissionState.ValueOf(transmission_enumVal);
			buffer.Context.EventDispatcher.EndElement("transmission", -1);


			buffer.Context.EventDispatcher.StartElement("speed", -1);
			speed = new Speed();
			speed.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("speed", -1);


			buffer.Context.EventDispatcher.StartElement("heading", -1);
			heading = new Heading();
			heading.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("heading", -1);


			buffer.Context.EventDispatcher.StartElement("angle", -1);
			angle = new SteeringWheelAngle();
			angle.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("angle", -1);


			buffer.Context.EventDispatcher.StartElement("accelSet", -1);
			accelSet = new AccelerationSet4Way();
			accelSet.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("accelSet", -1);


			buffer.Context.EventDispatcher.StartElement("brakes", -1);
			// BrakeSystemStatus.Decode clears and reads its six fields in place, so the stream
			// position after it is where size begins.
			brakes = new BrakeSystemStatus();
			brakes.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("brakes", -1);


			buffer.Context.EventDispatcher.StartElement("size", -1);
			size = new VehicleSize();
			size.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("size", -1);


		}

		/**
		 * Encode all members of this sequence to the
		 * provided encode buffer.
		 * @param  buffer    receives encoded data
		 */
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{

			// Each required field is checked just before it is written. The first null one throws
			// Asn1MissingRequiredException after all earlier fields have gone into the buffer,
			// which leaves a partial buffer. For example, a null heading throws after nine fields
			// have been written.
			if (msgCnt != null)
			{
				buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
				msgCnt.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("msgCnt", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("msgCnt");
			}

			if (id != null)
			{
				buffer.Context.EventDispatcher.StartElement("id", -1);
				id.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("id", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("id");
			}

			if (secMark != null)
			{
				buffer.Context.EventDispatcher.StartElement("secMark", -1);
				secMark.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("secMark", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("secMark");
			}

			if (lat != null)
			{
				buffer.Context.EventDispatcher.StartElement("lat", -1);
				lat.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("lat", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("lat");
			}

			if (long_ != null)
			{
				buffer.Context.EventDispatcher.StartElement("long_", -1);
				long_.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("long_", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("long_");
			}

			if (elev != null)
			{
				buffer.Context.EventDispatcher.StartElement("elev", -1);
				elev.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elev", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("elev");
			}

			if (accuracy != null)
			{
				buffer.Context.EventDispatcher.StartElement("accuracy", -1);
				accuracy.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("accuracy", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("accuracy");
			}

			if (transmission != null)
			{
				buffer.Context.EventDispatcher.StartElement("transmission", -1);
				transmission.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("transmission", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("transmission");
			}

			if (speed != null)
			{
				buffer.Context.EventDispatcher.StartElement("speed", -1);
				speed.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("speed", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("speed");
			}

			if (heading != null)
			{
				buffer.Context.EventDispatcher.StartElement("heading", -1);
				heading.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("heading", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("heading");
			}

			if (angle != null)
			{
				buffer.Context.EventDispatcher.StartElement("angle", -1);
				angle.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("angle", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("angle");
			}

			if (accelSet != null)
			{
				buffer.Context.EventDispatcher.StartElement("accelSet", -1);
				accelSet.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("accelSet", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("accelSet");
			}

			if (brakes != null)
			{
				buffer.Context.EventDispatcher.StartElement("brakes", -1);
				// The same rule applies inside the nested encode: a null field inside brakes
				// throws from BrakeSystemStatus.Encode after this message's first twelve fields
				// have been written.
				brakes.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("brakes", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("brakes");
			}

			if (size != null)
			{
				buffer.Context.EventDispatcher.StartElement("size", -1);
				size.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("size", -1);
			}
			else
			{

				throw new Asn1MissingRequiredException("size");
			}

		}

		/**
		 * Print this object's component elements to the given output stream.
		 * @param out     the output stream to write to
		 * @param varName the variable name to use when printing
		 * @param indent  the number of indent spaces to use when printing
		 */
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Prints only the non-null fields, each one level deeper than this block, so the
			// nested brakes block prints its own fields two levels below this one.
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (msgCnt != null)
			{
				msgCnt.Print(_out, "msgCnt", _level + 1);
			}
			if (id != null)
			{
				id.Print(_out, "id", _level + 1);
			}
			if (secMark != null)
			{
				secMark.Print(_out, "secMark", _level + 1);
			}
			if (lat != null)
			{
				lat.Print(_out, "lat", _level + 1);
			}
			if (long_ != null)
			{
				long_.Print(_out, "long_", _level + 1);
			}
			if (elev != null)
			{
				elev.Print(_out, "elev", _level + 1);
			}
			if (accuracy != null)
			{
				accuracy.Print(_out, "accuracy", _level + 1);
			}
			if (transmission != null)
			{
				transmission.Print(_out, "transmission", _level + 1);
			}
			if (speed != null)
			{
				speed.Print(_out, "speed", _level + 1);
			}
			if (heading != null)
			{
				heading.Print(_out, "heading", _level + 1);
			}
			if (angle != null)
			{
				angle.Print(_out, "angle", _level + 1);
			}
			if (accelSet != null)
			{
				accelSet.Print(_out, "accelSet", _level + 1);
			}
			if (brakes != null)
			{
				brakes.Print(_out, "brakes", _level + 1);
			}
			if (size != null)
			{
				size.Print(_out, "size", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}

	}


}

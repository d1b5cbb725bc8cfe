/*
 * Models the personal safety message as a sequence of 26 named fields plus an extension holder,
 * and converts it to and from packed (PER) bits and to indented text. Decode first resets the
 * object with Init. It then reads one extension bit and 18 presence bits, the eight required
 * fields in a fixed order, the optional fields that are present in the same order, and finally any
 * extension slots into extElem1. Encode writes in exactly that order, taking each presence bit
 * from a null check. Field declarations, preamble bits and both method bodies must therefore stay
 * in step, because each optional field is found only by its position. GetElementCount,
 * GetElementValue and GetElementName expose the same 27 slots by index, and Print writes the
 * non-null fields as nested text.
 */
namespace DSRC;
//
// Class PersonalSafetyMessage
public class PersonalSafetyMessage : Com.Objsys.Asn1.Runtime.Asn1Seq
{

    /// <summary>
    /// basicType through heading are the required fields. Decode always fills them, and Encode
    /// throws Asn1MissingRequiredException when any of them is null.
    /// </summary>
    public PersonalDeviceUserType basicType;
    public DSecond secMark;
    public MsgCount msgCnt;
    public TemporaryID id;
    public Position3D position;
    public PositionalAccuracy accuracy;
    public Velocity speed;
    public Heading heading;
    /// <summary>
    /// accelSet through regional are optional, and null means absent. Each one owns one presence
    /// bit in the preamble, in this declaration order, and Decode and Encode handle them in that
    /// same order.
    /// </summary>
    public AccelerationSet4Way accelSet;
    public PathHistory pathHistory;
    public PathPrediction pathPrediction;
    public PropelledInformation propulsion;
    public PersonalDeviceUsageState useState;
    public PersonalCrossingRequest crossRequest;
    public PersonalCrossingInProgress crossState;
    public NumberOfParticipantsInCluster clusterSize;
    public PersonalClusterRadius clusterRadius;
    public PublicSafetyEventResponderWorkerType eventResponderType;
    public PublicSafetyAndRoadWorkerActivity activityType;
    public PublicSafetyDirectingTrafficSubType activitySubType;
    public PersonalAssistive assistType;
    public UserSizeAndBehaviour sizing;
    public Attachment attachment;
    public AttachmentRadius attachmentRadius;
    public AnimalType animalType;
    /// <summary>
    /// regional is the last optional field. Its presence bit is the eighteenth and final bit of the
    /// preamble, and its body is the last field written before the extension block.
    /// </summary>
    public PersonalSafetyMessage_regional regional;
    /// <summary>
    /// Holds the extension slots read after the regular fields. Encode sets the extension bit only
    /// when this is non-null and holds at least one slot. None of the constructors take it, so it
    /// stays null until Decode or a caller fills it.
    /// </summary>
    public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

    /// <summary>
    /// Fixed name reported for this type. Print reads the same property from extElem1 to decide
    /// whether that slot's label gets a type-name suffix.
    /// </summary>
    public override string AsnTypeName { get => "PersonalSafetyMessage"; }


    /// <summary>
    /// Runs once, before the first use of the type, so the key and license location are handed to
    /// the runtime before any Encode or Decode of this class. Both values come from _DSRCValues and
    /// are passed through without being read here.
    /// </summary>
    static PersonalSafetyMessage()
    {
        // Set key for encode/decode methods
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    //
    // Class Constructor
    public PersonalSafetyMessage() : base()
    {
        // Leaves every field, extElem1 included, null. A message built this way encodes all
        // presence bits as zero but still throws in Encode until the eight required fields are
        // set.
        Init();
    }

    //
    // Class Constructor
    public PersonalSafetyMessage(PersonalDeviceUserType basicType_,
                                 DSecond secMark_,
                                 MsgCount msgCnt_,
                                 TemporaryID id_,
                                 Position3D position_,
                                 PositionalAccuracy accuracy_,
                                 Velocity speed_,
                                 Heading heading_,
                                 AccelerationSet4Way accelSet_,
                                 PathHistory pathHistory_,
                                 PathPrediction pathPrediction_,
                                 PropelledInformation propulsion_,
                                 PersonalDeviceUsageState useState_,
                                 PersonalCrossingRequest crossRequest_,
                                 PersonalCrossingInProgress crossState_,
                                 NumberOfParticipantsInCluster clusterSize_,
                                 PersonalClusterRadius clusterRadius_,
                                 PublicSafetyEventResponderWorkerType eventResponderType_,
                                 PublicSafetyAndRoadWorkerActivity activityType_,
                                 PublicSafetyDirectingTrafficSubType activitySubType_,
                                 PersonalAssistive assistType_,
                                 UserSizeAndBehaviour sizing_,
                                 Attachment attachment_,
                                 AttachmentRadius attachmentRadius_,
                                 AnimalType animalType_,
                                 PersonalSafetyMessage_regional regional_) : base()
    {

        // Stores the given references as they are, so later changes to the passed objects show up
        // in this message. Any null optional argument simply encodes as absent. extElem1 is not a
        // parameter, so it stays null and Encode writes an extension bit of zero.
        this.basicType = basicType_;
        this.secMark = secMark_;
        this.msgCnt = msgCnt_;
        this.id = id_;
        this.position = position_;
        this.accuracy = accuracy_;
        this.speed = speed_;
        this.heading = heading_;
        this.accelSet = accelSet_;
        this.pathHistory = pathHistory_;
        this.pathPrediction = pathPrediction_;
        this.propulsion = propulsion_;
        this.useState = useState_;
        this.crossRequest = crossRequest_;
        this.crossState = crossState_;
        this.clusterSize = clusterSize_;
        this.clusterRadius = clusterRadius_;
        this.eventResponderType = eventResponderType_;
        this.activityType = activityType_;
        this.activitySubType = activitySubType_;
        this.assistType = assistType_;
        this.sizing = sizing_;
        this.attachment = attachment_;
        this.attachmentRadius = attachmentRadius_;
        this.animalType = animalType_;
        this.regional = regional_;


    }

    //
    // Class Constructor
    public PersonalSafetyMessage(PersonalDeviceUserType basicType_,
                                 DSecond secMark_,
                                 MsgCount msgCnt_,
                                 TemporaryID id_,
                                 Position3D position_,
                                 PositionalAccuracy accuracy_,
                                 Velocity speed_,
                                 Heading heading_) : base()
    {

        // Sets only the eight required fields. All optional fields keep their default null, so
        // encoding this message gives a preamble of 18 zero presence bits after the extension bit.
        this.basicType = basicType_;
        this.secMark = secMark_;
        this.msgCnt = msgCnt_;
        this.id = id_;
        this.position = position_;
        this.accuracy = accuracy_;
        this.speed = speed_;
        this.heading = heading_;

    }

    //
    // Class Constructor
    public PersonalSafetyMessage(PersonalDeviceUserType basicType_,
                                 long secMark_,
                                 long msgCnt_,
                                 byte[] id_,
                                 Position3D position_,
                                 PositionalAccuracy accuracy_,
                                 long speed_,
                                 long heading_,
                                 AccelerationSet4Way accelSet_,
                                 PathHistory pathHistory_,
                                 PathPrediction pathPrediction_,
                                 PropelledInformation propulsion_,
                                 PersonalDeviceUsageState useState_,
                                 bool crossRequest_,
                                 bool crossState_,
                                 NumberOfParticipantsInCluster clusterSize_,
                                 long clusterRadius_,
                                 PublicSafetyEventResponderWorkerType eventResponderType_,
                                 PublicSafetyAndRoadWorkerActivity activityType_,
                                 PublicSafetyDirectingTrafficSubType activitySubType_,
                                 PersonalAssistive assistType_,
                                 UserSizeAndBehaviour sizing_,
                                 Attachment attachment_,
                                 long attachmentRadius_,
                                 AnimalType animalType_,
                                 PersonalSafetyMessage_regional regional_) : base()
    {
        // Wraps the plain values in their field types. Because crossRequest_, crossState_,
        // clusterRadius_ and attachmentRadius_ are value types here, this overload always makes
        // those four fields non-null. Their presence bits are therefore always set on Encode, even
        // for false or zero. For example, passing false for crossRequest_ still sends a
        // crossRequest field holding false.
        this.basicType = basicType_;
        this.secMark = new DSecond(secMark_);
        this.msgCnt = new MsgCount(msgCnt_);
        this.id = new TemporaryID(id_);
        this.position = position_;
        this.accuracy = accuracy_;
        this.speed = new Velocity(speed_);
        this.heading = new Heading(heading_);
        this.accelSet = accelSet_;
        this.pathHistory = pathHistory_;
        this.pathPrediction = pathPrediction_;
        this.propulsion = propulsion_;
        this.useState = useState_;
        this.crossRequest = new PersonalCrossingRequest(crossRequest_);
        this.crossState = new PersonalCrossingInProgress(crossState_);
        this.clusterSize = clusterSize_;
        this.clusterRadius = new PersonalClusterRadius(clusterRadius_);
        this.eventResponderType = eventResponderType_;
        this.activityType = activityType_;
        this.activitySubType = activitySubType_;
        this.assistType = assistType_;
        this.sizing = sizing_;
        this.attachment = attachment_;
        this.attachmentRadius = new AttachmentRadius(attachmentRadius_);
        this.animalType = animalType_;
        this.regional = regional_;

    }

    //
    // Class Constructor
    public PersonalSafetyMessage(PersonalDeviceUserType basicType_,
                                 long secMark_,
                                 long msgCnt_,
                                 byte[] id_,
                                 Position3D position_,
                                 PositionalAccuracy accuracy_,
                                 long speed_,
                                 long heading_) : base()
    {
        // Plain-value form of the required-only constructor. The four required wrappers are built
        // from secMark_, msgCnt_, id_, speed_ and heading_, and every optional field stays null.
        this.basicType = basicType_;
        this.secMark = new DSecond(secMark_);
        this.msgCnt = new MsgCount(msgCnt_);
        this.id = new TemporaryID(id_);
        this.position = position_;
        this.accuracy = accuracy_;
        this.speed = new Velocity(speed_);
        this.heading = new Heading(heading_);
    }


    /// <summary>
    /// Decode calls this first. Each absent optional field is also nulled in its own branch there,
    /// so the reset matters most for extElem1, which Decode touches only when the extension bit is
    /// set. Without the reset, a reused instance would carry the previous message's extensions into
    /// a message that has none.
    /// </summary>
    public void Init()
    {
        basicType = null;
        secMark = null;
        msgCnt = null;
        id = null;
        position = null;
        accuracy = null;
        speed = null;
        heading = null;
        accelSet = null;
        pathHistory = null;
        pathPrediction = null;
        propulsion = null;
        useState = null;
        crossRequest = null;
        crossState = null;
        clusterSize = null;
        clusterRadius = null;
        eventResponderType = null;
        activityType = null;
        activitySubType = null;
        assistType = null;
        sizing = null;
        attachment = null;
        attachmentRadius = null;
        animalType = null;
        regional = null;
        extElem1 = null;
    }

    /// <summary>
    /// 26 named fields plus the extElem1 slot at index 26. This must match the highest case in
    /// GetElementValue and GetElementName.
    /// </summary>
    public override int GetElementCount() { return 27; }
    /// <summary>
    /// Index order matches the declaration, preamble and encoding order. An out-of-range index
    /// returns null, which is the same value an absent optional field returns, so a caller cannot
    /// tell the two apart from the value alone.
    /// </summary>
    public override object GetElementValue(int index)
    {
        switch (index)
        {
            case 0:
                return basicType;
            case 1:
                return secMark;
            case 2:
                return msgCnt;
            case 3:
                return id;
            case 4:
                return position;
            case 5:
                return accuracy;
            case 6:
                return speed;
            case 7:
                return heading;
            case 8:
                return accelSet;
            case 9:
                return pathHistory;
            case 10:
                return pathPrediction;
            case 11:
                return propulsion;
            case 12:
                return useState;
            case 13:
                return crossRequest;
            case 14:
                return crossState;
            case 15:
                return clusterSize;
            case 16:
                return clusterRadius;
            case 17:
                return eventResponderType;
            case 18:
                return activityType;
            case 19:
                return activitySubType;
            case 20:
                return assistType;
            case 21:
                return sizing;
            case 22:
                return attachment;
            case 23:
                return attachmentRadius;
            case 24:
                return animalType;
            case 25:
                return regional;
            case 26:
                return extElem1;
            default: return null;
        }
    }
    /// <summary>
    /// Index 26, the extension slot, has no name and returns null. A caller walking names and
    /// values together gets a null name paired with extElem1.
    /// </summary>
    public override string GetElementName(int index)
    {
        switch (index)
        {
            case 0:
                return "basicType";
            case 1:
                return "secMark";
            case 2:
                return "msgCnt";
            case 3:
                return "id";
            case 4:
                return "position";
            case 5:
                return "accuracy";
            case 6:
                return "speed";
            case 7:
                return "heading";
            case 8:
                return "accelSet";
            case 9:
                return "pathHistory";
            case 10:
                return "pathPrediction";
            case 11:
                return "propulsion";
            case 12:
                return "useState";
            case 13:
                return "crossRequest";
            case 14:
                return "crossState";
            case 15:
                return "clusterSize";
            case 16:
                return "clusterRadius";
            case 17:
                return "eventResponderType";
            case 18:
                return "activityType";
            case 19:
                return "activitySubType";
            case 20:
                return "assistType";
            case 21:
                return "sizing";
            case 22:
                return "attachment";
            case 23:
                return "attachmentRadius";
            case 24:
                return "animalType";
            case 25:
                return "regional";
            case 26:
                return null;
            default: return null;
        }
    }


    // Decode this message using PER (Packed Encoding Rules)
    public override void
    Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
        // Resets every field before reading, so nothing from an earlier decode into this instance
        // survives.
        Init();
        // Decode bit used to signal presence of extension fields
        bool extBit = buffer.DecodeBit("extbit");

        // Decode preamble bits
        bool hasAccelSet = buffer.DecodeBit("accelSetPresent");
        // Together with the extension bit, these 18 reads form a 19-bit preamble, one bit per
        // optional field in declaration order. For example, a message carrying only pathHistory
        // and regional reads 0,1, then fifteen zeros, then 1 after the extension bit.
        bool hasPathHistory = buffer.DecodeBit("pathHistoryPresent");
        bool hasPathPrediction = buffer.DecodeBit("pathPredictionPresent");
        bool hasPropulsion = buffer.DecodeBit("propulsionPresent");
        bool hasUseState = buffer.DecodeBit("useStatePresent");
        bool hasCrossRequest = buffer.DecodeBit("crossRequestPresent");
        bool hasCrossState = buffer.DecodeBit("crossStatePresent");
        bool hasClusterSize = buffer.DecodeBit("clusterSizePresent");
        bool hasClusterRadius = buffer.DecodeBit("clusterRadiusPresent");
        bool hasEventResponderType = buffer.DecodeBit("eventResponderTypePresent");
        bool hasActivityType = buffer.DecodeBit("activityTypePresent");
        bool hasActivitySubType = buffer.DecodeBit("activitySubTypePresent");
        bool hasAssistType = buffer.DecodeBit("assistTypePresent");
        bool hasSizing = buffer.DecodeBit("sizingPresent");
        bool hasAttachment = buffer.DecodeBit("attachmentPresent");
        bool hasAttachmentRadius = buffer.DecodeBit("attachmentRadiusPresent");
        bool hasAnimalType = buffer.DecodeBit("animalTypePresent");
        bool hasRegional = buffer.DecodeBit("regionalPresent");


        // Decode basicType
        buffer.Context.EventDispatcher.StartElement("basicType", (int)-1);
        // Enumerated fields are read as a raw index with DecodeEnumValue and then mapped with
        // ValueOf. The other fields are constructed and then decode themselves from the buffer.
        int basicType_tmp;
        basicType_tmp = PersonalDeviceUserType.DecodeEnumValue(buffer);
        basicType = PersonalDeviceUserType.ValueOf((int)basicType_tmp);
        buffer.Context.EventDispatcher.EndElement("basicType", (int)-1);
        // Decode secMark
        buffer.Context.EventDispatcher.StartElement("secMark", (int)-1);
        // Required fields have no presence bits. They are read back to back in this fixed order,
        // and each one consumes exactly the bits its own Decode reads.
        this.secMark = new DSecond();
        this.secMark.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("secMark", (int)-1);
        // Decode msgCnt
        buffer.Context.EventDispatcher.StartElement("msgCnt", (int)-1);
        this.msgCnt = new MsgCount();
        this.msgCnt.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("msgCnt", (int)-1);
        // Decode id
        buffer.Context.EventDispatcher.StartElement("id", (int)-1);
        this.id = new TemporaryID();
        this.id.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("id", (int)-1);
        // Decode position
        buffer.Context.EventDispatcher.StartElement("position", (int)-1);
        this.position = new Position3D();
        this.position.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("position", (int)-1);
        // Decode accuracy
        buffer.Context.EventDispatcher.StartElement("accuracy", (int)-1);
        this.accuracy = new PositionalAccuracy();
        this.accuracy.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("accuracy", (int)-1);
        // Decode speed
        buffer.Context.EventDispatcher.StartElement("speed", (int)-1);
        this.speed = new Velocity();
        this.speed.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("speed", (int)-1);
        // Decode heading
        buffer.Context.EventDispatcher.StartElement("heading", (int)-1);
        this.heading = new Heading();
        this.heading.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("heading", (int)-1);

        // Optional bodies follow in the same order as their presence bits. Decoding one that is
        // absent, or skipping one that is present, would shift every later field onto the wrong
        // bits.
        if (hasAccelSet == true)
        {
            // Decode accelSet
            buffer.Context.EventDispatcher.StartElement("accelSet", (int)-1);
            this.accelSet = new AccelerationSet4Way();
            this.accelSet.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("accelSet", (int)-1);
        }
        else
        {
            // Set to null explicitly so the field is absent on this path no matter what the object
            // held before.
            accelSet = null;
        }
        if (hasPathHistory == true)
        {
            // Decode pathHistory
            buffer.Context.EventDispatcher.StartElement("pathHistory", (int)-1);
            this.pathHistory = new PathHistory();
            this.pathHistory.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("pathHistory", (int)-1);
        }
        else
        {
            pathHistory = null;
        }
        if (hasPathPrediction == true)
        {
            // Decode pathPrediction
            buffer.Context.EventDispatcher.StartElement("pathPrediction", (int)-1);
            this.pathPrediction = new PathPrediction();
            this.pathPrediction.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("pathPrediction", (int)-1);
        }
        else
        {
            pathPrediction = null;
        }
        if (hasPropulsion == true)
        {
            // Decode propulsion
            buffer.Context.EventDispatcher.StartElement("propulsion", (int)-1);
            this.propulsion = new PropelledInformation();
            this.propulsion.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("propulsion", (int)-1);
        }
        else
        {
            propulsion = null;
        }
        if (hasUseState == true)
        {
            // Decode useState
            buffer.Context.EventDispatcher.StartElement("useState", (int)-1);
            this.useState = new PersonalDeviceUsageState();
            this.useState.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("useState", (int)-1);
        }
        else
        {
            useState = null;
        }
        if (hasCrossRequest == true)
        {
            // Decode crossRequest
            buffer.Context.EventDispatcher.StartElement("crossRequest", (int)-1);
            this.crossRequest = new PersonalCrossingRequest();
            this.crossRequest.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("crossRequest", (int)-1);
        }
        else
        {
            crossRequest = null;
        }
        if (hasCrossState == true)
        {
            // Decode crossState
            buffer.Context.EventDispatcher.StartElement("crossState", (int)-1);
            this.crossState = new PersonalCrossingInProgress();
            this.crossState.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("crossState", (int)-1);
        }
        else
        {
            crossState = null;
        }
        if (hasClusterSize == true)
        {
            // Decode clusterSize
            buffer.Context.EventDispatcher.StartElement("clusterSize", (int)-1);
            int clusterSize_tmp;
            // Enumerated like basicType: the raw index is read first and then mapped with ValueOf.
            clusterSize_tmp = NumberOfParticipantsInCluster.DecodeEnumValue(buffer);
            clusterSize = NumberOfParticipantsInCluster.ValueOf((int)clusterSize_tmp);
            buffer.Context.EventDispatcher.EndElement("clusterSize", (int)-1);
        }
        else
        {
            clusterSize = null;
        }
        if (hasClusterRadius == true)
        {
            // Decode clusterRadius
            buffer.Context.EventDispatcher.StartElement("clusterRadius", (int)-1);
            this.clusterRadius = new PersonalClusterRadius();
            this.clusterRadius.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("clusterRadius", (int)-1);
        }
        else
        {
            clusterRadius = null;
        }
        if (hasEventResponderType == true)
        {
            // Decode eventResponderType
            buffer.Context.EventDispatcher.StartElement("eventResponderType", (int)-1);
            int eventResponderType_tmp;
            eventResponderType_tmp = PublicSafetyEventResponderWorkerType.DecodeEnumValue(buffer);
            // Another enumerated field, read the same two-step way as clusterSize.
            eventResponderType = PublicSafetyEventResponderWorkerType.ValueOf((int)eventResponderType_tmp);
            buffer.Context.EventDispatcher.EndElement("eventResponderType", (int)-1);
        }
        else
        {
            eventResponderType = null;
        }
        if (hasActivityType == true)
        {
            // Decode activityType
            buffer.Context.EventDispatcher.StartElement("activityType", (int)-1);
            this.activityType = new PublicSafetyAndRoadWorkerActivity();
            this.activityType.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("activityType", (int)-1);
        }
        else
        {
            activityType = null;
        }
        if (hasActivitySubType == true)
        {
            // Decode activitySubType
            buffer.Context.EventDispatcher.StartElement("activitySubType", (int)-1);
            this.activitySubType = new PublicSafetyDirectingTrafficSubType();
            this.activitySubType.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("activitySubType", (int)-1);
        }
        else
        {
            activitySubType = null;
        }
        if (hasAssistType == true)
        {
            // Decode assistType
            buffer.Context.EventDispatcher.StartElement("assistType", (int)-1);
            this.assistType = new PersonalAssistive();
            this.assistType.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("assistType", (int)-1);
        }
        else
        {
            assistType = null;
        }
        if (hasSizing == true)
        {
            // Decode sizing
            buffer.Context.EventDispatcher.StartElement("sizing", (int)-1);
            this.sizing = new UserSizeAndBehaviour();
            this.sizing.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("sizing", (int)-1);
        }
        else
        {
            sizing = null;
        }
        if (hasAttachment == true)
        {
            // Decode attachment
            buffer.Context.EventDispatcher.StartElement("attachment", (int)-1);
            int attachment_tmp;
            attachment_tmp = Attachment.DecodeEnumValue(buffer);
            // Enumerated field, read as a raw index and then mapped with ValueOf.
            attachment = Attachment.ValueOf((int)attachment_tmp);
            buffer.Context.EventDispatcher.EndElement("attachment", (int)-1);
        }
        else
        {
            attachment = null;
        }
        if (hasAttachmentRadius == true)
        {
            // Decode attachmentRadius
            buffer.Context.EventDispatcher.StartElement("attachmentRadius", (int)-1);
            this.attachmentRadius = new AttachmentRadius();
            this.attachmentRadius.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("attachmentRadius", (int)-1);
        }
        else
        {
            attachmentRadius = null;
        }
        if (hasAnimalType == true)
        {
            // Decode animalType
            buffer.Context.EventDispatcher.StartElement("animalType", (int)-1);
            int animalType_tmp;
            animalType_tmp = AnimalType.DecodeEnumValue(buffer);
            // Enumerated field, read as a raw index and then mapped with ValueOf.
            animalType = AnimalType.ValueOf((int)animalType_tmp);
            buffer.Context.EventDispatcher.EndElement("animalType", (int)-1);
        }
        else
        {
            animalType = null;
        }
        if (hasRegional == true)
        {
            // Decode regional
            buffer.Context.EventDispatcher.StartElement("regional", (int)-1);
            // regional is the final optional field. Once it is read, the buffer sits at the
            // extension block if the extension bit was set.
            this.regional = new PersonalSafetyMessage_regional();
            this.regional.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("regional", (int)-1);
        }
        else
        {
            regional = null;
        }



        // If optional extension fields are present
        if (extBit == true)
        {
            // Number of extension slots that follow. Each slot gets one presence bit below, before
            // any extension content is read.
            int extCount = buffer.DecodeSmallLength();    // decode count
            // Decode extension bits
            int i = 0;
            // All extension bits are read up front, because they come as one run ahead of the
            // extension fields. A count of zero creates an empty array and reads nothing.
            bool[] extBits = new bool[extCount];

            while (i < extCount)
            {
                // Each extension slot's presence flag is read in slot order. The "unknown" label
                // is passed for every bit because these slots have no field names.
                extBits[i++] = buffer.DecodeBit("unknown");
            }

            // Decode extension fields
            i = 0;   // start at beginning (must decode all)

            // With i just reset to zero, this holds exactly when extCount is greater than zero.
            // With a count of zero, extElem1 keeps the null Init gave it.
            if (i < extCount)
            {
                this.extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();

                int j = 0;
                // Walks every slot so that j stays equal to the slot position. For example, with
                // extCount 3 and bits 1,0,1, slots 0 and 2 are decoded from the buffer and slot 1
                // is set to null.
                while (i < extCount)
                {
                    if (extBits[i] == true)
                    {
                        buffer.Context.EventDispatcher.StartElement("...", -1);
                        // The true argument and slot index j are passed straight to
                        // DecodeOpenType, which reads one extension's content into slot j.
                        this.extElem1.DecodeOpenType(buffer, true, j++);
                        buffer.Context.EventDispatcher.EndElement("...", -1);
                    }
                    else
                    {
                        // Fills an absent slot with null so that later slots keep their positions
                        // and the slot indexes keep matching the extension bits.
                        extElem1.SetOpenType(null, j++);
                    }
                    i++;    // next extension
                }
            }
        }   // extension fields      
    }

    // Encode this message using PER
    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {

        // An extElem1 that exists but has no slots is treated as having no extensions, so it adds
        // no extension count or bits to the output.
        bool extBit = false;
        if (extElem1 != null && extElem1.mValue.Count != 0)
        {
            extBit = true;
        }
        // Encode extension bit
        buffer.EncodeBit(extBit, "extbit");
        // Presence bits come straight from null checks, in the order Decode reads them. Any
        // non-null optional field, including one holding false or zero, is marked present.
        buffer.EncodeBit(accelSet != null, null);
        buffer.EncodeBit(pathHistory != null, null);
        buffer.EncodeBit(pathPrediction != null, null);
        buffer.EncodeBit(propulsion != null, null);
        buffer.EncodeBit(useState != null, null);
        buffer.EncodeBit(crossRequest != null, null);
        buffer.EncodeBit(crossState != null, null);
        buffer.EncodeBit(clusterSize != null, null);
        buffer.EncodeBit(clusterRadius != null, null);
        buffer.EncodeBit(eventResponderType != null, null);
        buffer.EncodeBit(activityType != null, null);
        buffer.EncodeBit(activitySubType != null, null);
        buffer.EncodeBit(assistType != null, null);
        buffer.EncodeBit(sizing != null, null);
        buffer.EncodeBit(attachment != null, null);
        buffer.EncodeBit(attachmentRadius != null, null);
        buffer.EncodeBit(animalType != null, null);
        buffer.EncodeBit(regional != null, null);

        // Encode basicType
        if (basicType != null)
        {
            // By the time a required field is found null and the exception is thrown, the
            // extension bit and all 18 presence bits are already in the buffer, along with any
            // required fields before it.
            buffer.Context.EventDispatcher.StartElement("basicType", (int)-1);
            basicType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("basicType", (int)-1);
        }
        else
        {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("basicType");
        }

        // Encode secMark
        if (secMark != null)
        {
            // Each required field is written in the same fixed order in which Decode reads it.
            buffer.Context.EventDispatcher.StartElement("secMark", (int)-1);
            secMark.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("secMark", (int)-1);
        }
        else
        {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("secMark");
        }

        // Encode msgCnt
        if (msgCnt != null)
        {
            buffer.Context.EventDispatcher.StartElement("msgCnt", (int)-1);
            msgCnt.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("msgCnt", (int)-1);
        }
        else
        {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("msgCnt");
        }

        // Encode id
        if (id != null)
        {
            buffer.Context.EventDispatcher.StartElement("id", (int)-1);
            id.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("id", (int)-1);
        }
        else
        {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("id");
        }

        // Encode position
        if (position != null)
        {
            buffer.Context.EventDispatcher.StartElement("position", (int)-1);
            position.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("position", (int)-1);
        }
        else
        {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("position");
        }

        // Encode accuracy
        if (accuracy != null)
        {
            buffer.Context.EventDispatcher.StartElement("accuracy", (int)-1);
            accuracy.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("accuracy", (int)-1);
        }
        else
        {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("accuracy");
        }

        // Encode speed
        if (speed != null)
        {
            buffer.Context.EventDispatcher.StartElement("speed", (int)-1);
            speed.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("speed", (int)-1);
        }
        else
        {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("speed");
        }

        // Encode heading
        if (heading != null)
        {
            buffer.Context.EventDispatcher.StartElement("heading", (int)-1);
            heading.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("heading", (int)-1);
        }
        else
        {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("heading");
        }
        // Optional bodies are written only when non-null and in presence-bit order, matching the
        // positional reads in Decode.
        if (accelSet != null)
        {
            // Encode accelSet
            buffer.Context.EventDispatcher.StartElement("accelSet", (int)-1);
            accelSet.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("accelSet", (int)-1);
        }
        if (pathHistory != null)
        {
            // Encode pathHistory
            buffer.Context.EventDispatcher.StartElement("pathHistory", (int)-1);
            pathHistory.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("pathHistory", (int)-1);
        }
        if (pathPrediction != null)
        {
            // Encode pathPrediction
            buffer.Context.EventDispatcher.StartElement("pathPrediction", (int)-1);
            pathPrediction.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("pathPrediction", (int)-1);
        }
        if (propulsion != null)
        {
            // Encode propulsion
            buffer.Context.EventDispatcher.StartElement("propulsion", (int)-1);
            propulsion.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("propulsion", (int)-1);
        }
        if (useState != null)
        {
            // Encode useState
            buffer.Context.EventDispatcher.StartElement("useState", (int)-1);
            useState.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("useState", (int)-1);
        }
        if (crossRequest != null)
        {
            // Encode crossRequest
            buffer.Context.EventDispatcher.StartElement("crossRequest", (int)-1);
            crossRequest.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("crossRequest", (int)-1);
        }
        if (crossState != null)
        {
            // Encode crossState
            buffer.Context.EventDispatcher.StartElement("crossState", (int)-1);
            crossState.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("crossState", (int)-1);
        }
        if (clusterSize != null)
        {
            // Encode clusterSize
            buffer.Context.EventDispatcher.StartElement("clusterSize", (int)-1);
            clusterSize.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("clusterSize", (int)-1);
        }
        if (clusterRadius != null)
        {
            // Encode clusterRadius
            buffer.Context.EventDispatcher.StartElement("clusterRadius", (int)-1);
            clusterRadius.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("clusterRadius", (int)-1);
        }
        if (eventResponderType != null)
        {
            // Encode eventResponderType
            buffer.Context.EventDispatcher.StartElement("eventResponderType", (int)-1);
            // Enumerated fields such as this one encode themselves. Decode reads them back through
            // DecodeEnumValue and ValueOf.
            eventResponderType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("eventResponderType", (int)-1);
        }
        if (activityType != null)
        {
            // Encode activityType
            buffer.Context.EventDispatcher.StartElement("activityType", (int)-1);
            activityType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("activityType", (int)-1);
        }
        if (activitySubType != null)
        {
            // Encode activitySubType
            buffer.Context.EventDispatcher.StartElement("activitySubType", (int)-1);
            activitySubType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("activitySubType", (int)-1);
        }
        if (assistType != null)
        {
            // Encode assistType
            buffer.Context.EventDispatcher.StartElement("assistType", (int)-1);
            assistType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("assistType", (int)-1);
        }
        if (sizing != null)
        {
            // Encode sizing
            buffer.Context.EventDispatcher.StartElement("sizing", (int)-1);
            sizing.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("sizing", (int)-1);
        }
        if (attachment != null)
        {
            // Encode attachment
            buffer.Context.EventDispatcher.StartElement("attachment", (int)-1);
            attachment.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("attachment", (int)-1);
        }
        if (attachmentRadius != null)
        {
            // Encode attachmentRadius
            buffer.Context.EventDispatcher.StartElement("attachmentRadius", (int)-1);
            attachmentRadius.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("attachmentRadius", (int)-1);
        }
        if (animalType != null)
        {
            // Encode animalType
            buffer.Context.EventDispatcher.StartElement("animalType", (int)-1);
            animalType.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("animalType", (int)-1);
        }
        if (regional != null)
        {
            // Encode regional
            buffer.Context.EventDispatcher.StartElement("regional", (int)-1);
            // regional is written last among the regular fields, directly before any extension
            // block.
            regional.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("regional", (int)-1);
        }




        // Only reached with a non-empty extElem1, so the count written below is never zero here.
        if (extBit == true)
        {

            // Encode extension count
            int extCount = 0;

            if (extElem1 != null)
            {
                // The count written is the number of slots in extElem1.mValue. Decode sizes its
                // extension-bit array from this same number.
                extCount = extElem1.mValue.Count;
            }

            // Uses the same small-length form that Decode reads with DecodeSmallLength, so the two
            // must stay paired.
            buffer.EncodeSmallLength((int)extCount);

            // Encode extension bits

            if (extElem1 != null && extElem1.mValue.Count > 0)
            {
                // Writes the run of extension presence bits first, matching Decode, which reads
                // every bit before any extension content.
                extElem1.EncodeExtBits(buffer);
            }


            if (extElem1 != null && extElem1.mValue.Count > 0)
            {
                // The extension contents follow their bits, completing the block that Decode reads
                // slot by slot into extElem1.
                extElem1.Encode(buffer);
            }



        }    // extensions present        
    }


    //
    // Method to print this type    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        // Writes the opening label at the caller's indent, then each non-null field one level
        // deeper. Fields follow declaration order, and null fields are left out entirely, so
        // absent optional fields produce no line.
        this.Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        // Required fields are null-checked here too, so a partly built message can still be
        // printed without the exception that Encode would throw.
        if (basicType != null)
        {
            basicType.Print(_out, "basicType", _level + 1);
        }
        if (secMark != null)
        {
            secMark.Print(_out, "secMark", _level + 1);
        }
        if (msgCnt != null)
        {
            msgCnt.Print(_out, "msgCnt", _level + 1);
        }
        if (id != null)
        {
            id.Print(_out, "id", _level + 1);
        }
        if (position != null)
        {
            position.Print(_out, "position", _level + 1);
        }
        if (accuracy != null)
        {
            accuracy.Print(_out, "accuracy", _level + 1);
        }
        if (speed != null)
        {
            speed.Print(_out, "speed", _level + 1);
        }
        if (heading != null)
        {
            heading.Print(_out, "heading", _level + 1);
        }
        if (accelSet != null)
        {
            accelSet.Print(_out, "accelSet", _level + 1);
        }
        if (pathHistory != null)
        {
            pathHistory.Print(_out, "pathHistory", _level + 1);
        }
        if (pathPrediction != null)
        {
            pathPrediction.Print(_out, "pathPrediction", _level + 1);
        }
        if (propulsion != null)
        {
            propulsion.Print(_out, "propulsion", _level + 1);
        }
        if (useState != null)
        {
            useState.Print(_out, "useState", _level + 1);
        }
        if (crossRequest != null)
        {
            crossRequest.Print(_out, "crossRequest", _level + 1);
        }
        if (crossState != null)
        {
            crossState.Print(_out, "crossState", _level + 1);
        }
        if (clusterSize != null)
        {
            clusterSize.Print(_out, "clusterSize", _level + 1);
        }
        if (clusterRadius != null)
        {
            clusterRadius.Print(_out, "clusterRadius", _level + 1);
        }
        if (eventResponderType != null)
        {
            eventResponderType.Print(_out, "eventResponderType", _level + 1);
        }
        if (activityType != null)
        {
            activityType.Print(_out, "activityType", _level + 1);
        }
        if (activitySubType != null)
        {
            activitySubType.Print(_out, "activitySubType", _level + 1);
        }
        if (assistType != null)
        {
            assistType.Print(_out, "assistType", _level + 1);
        }
        if (sizing != null)
        {
            sizing.Print(_out, "sizing", _level + 1);
        }
        if (attachment != null)
        {
            attachment.Print(_out, "attachment", _level + 1);
        }
        if (attachmentRadius != null)
        {
            attachmentRadius.Print(_out, "attachmentRadius", _level + 1);
        }
        if (animalType != null)
        {
            animalType.Print(_out, "animalType", _level + 1);
        }
        if (regional != null)
        {
            regional.Print(_out, "regional", _level + 1);
        }


        // The extension holder prints after all regular fields and only when it exists, even if it
        // holds no slots.
        if (extElem1 != null)
        {
            // For example, a type name of "Foo" gives the label "extElem1 (Foo)". A null or empty
            // name leaves the plain label "extElem1".
            var typeName = extElem1.AsnTypeName;

            if (typeName != null && !typeName.Equals(""))
                typeName = " " + "(" + typeName + ")";
            else typeName = "";
            extElem1.Print(_out, "extElem1" + typeName, _level + 1);
        }
        // The closing brace goes back to the caller's indent level, lining up with the opening
        // label above.
        this.Indent(_out, _level);
        _out.WriteLine("}");
    }


}

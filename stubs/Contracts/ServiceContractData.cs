// Stand-in: the data and fault types of the central server's contracts that the Get/Set Utility uses.
// Enumerations carry the NTCIP 1203 codes.
using System.Runtime.Serialization;

namespace Privifen.Vanguard.ServiceContract.Data
{
    [DataContract]
    public class SignNtcip
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? DeviceTypeId { get; set; }
    }

    [DataContract]
    public class MultiMessageParameters
    {
        [DataMember]
        public MessageTypeNtcip Type { get; set; }

        [DataMember]
        public ushort Index { get; set; }

        [DataMember]
        public string Multi { get; set; }

        [DataMember]
        public byte[][] Graphics { get; set; }

        [DataMember]
        public bool Beacon { get; set; }

        [DataMember]
        public byte RuntimePriority { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// Message memory types (dmsMessageMemoryType).
    /// </summary>
    public enum MessageTypeNtcip
    {
        Changeable = 3,
        Volatile = 4
    }

    public enum MessagePriorityNtcip
    {
        ControlModeFunction
    }

    /// <summary>
    /// Graphic colour schemes (dmsGraphicType).
    /// </summary>
    public enum ColorSchemeNtcip
    {
        Monochrome1Bit = 1,
        Monochrome8Bit = 2,
        ColorClassic = 3,
        RGB = 4
    }

    /// <summary>
    /// Graphic row states (dmsGraphicStatus).
    /// </summary>
    public enum GraphicStatusNtcip
    {
        NotUsed = 1,
        Modifying = 2,
        CalculatingID = 3,
        ReadyForUse = 4,
        InUse = 5,
        Permanent = 6,
        ModifyReq = 7,
        ReadyForUseReq = 8,
        NotUsedReq = 9
    }

    /// <summary>
    /// A sign's error state; ShortError holds its shortErrorStatus bits.
    /// </summary>
    public class ErrorNtcip
    {
        public int ShortError { get; set; }
    }
}

namespace Privifen.Vanguard.ServiceContract.Faults
{
    /// <summary>
    /// The fault for an object that a sign refused, with the SNMP error status, e.g. "noSuchName".
    /// </summary>
    [DataContract]
    public class SnmpFault
    {
        [DataMember]
        public string ErrorStatus { get; set; }
    }
}

// Stand-in: the central server's service contracts, as the Get/Set Utility calls them. Only the called
// operations are here; the stand-in server in stubs/Server implements them.
using System.Collections.Generic;
using System.ServiceModel;
using Privifen.Nucleus.ServiceContract.Data;
using Privifen.Nucleus.ServiceContract.Operations;
using Privifen.Vanguard.ServiceContract.Data;
using Privifen.Vanguard.ServiceContract.Faults;

namespace Privifen.Vanguard.ServiceContract
{
    /// <summary>
    /// SNMP types of a sign object.
    /// </summary>
    public enum SnmpVariableType
    {
        Integer, Counter, Gauge, TimeTicks, OctetString, IPAddress, ObjectIdentifier, Null, UInteger32, Decimal
    }

    [ServiceContract]
    public interface INtcipSignManagementService
    {
        [OperationContract]
        List<SignNtcip> GetAllSigns();

        [OperationContract]
        SignNtcip GetSign(int signId);

        [OperationContract]
        SignType GetSignType(int deviceTypeId);
    }

    [ServiceContract]
    public interface INtcipSignControlService
    {
        [OperationContract]
        void RunSignSchedule(int signId, ushort duration, MessagePriorityNtcip priority, PriorityLevel level);

        [OperationContract]
        void SendAndRunMessageExQueued(int signId, MultiMessageParameters parameters, ushort duration, byte activationPriority);
    }

    [ServiceContract]
    public interface INtcipSignStatusService
    {
        [OperationContract]
        void GetStatusQueued(int signId, PriorityLevel level);
    }

    /// <summary>
    /// Reads and writes a sign's objects, by name with table and index, or by OID. An object that the
    /// sign does not hold gives an <see cref="SnmpFault"/>.
    /// </summary>
    [ServiceContract]
    public interface INtcipDirectAccessService
    {
        [OperationContract, FaultContract(typeof(SnmpFault))]
        int GetIntegerByName(int signId, string name, int table, int index, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        void SetIntegerByName(int signId, string name, int table, int index, int value, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        byte[] GetBytesByName(int signId, string name, int table, int index, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        void SetBytesByName(int signId, string name, int table, int index, byte[] value, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        byte[] GetIPAddressByName(int signId, string name, int table, int index, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        void SetIPAddressByName(int signId, string name, int table, int index, byte[] value, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        string GetOIDByName(int signId, string name, int table, int index, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        void SetOIDByName(int signId, string name, int table, int index, string value, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        int GetIntegerByOID(int signId, string oid, SnmpVariableType type, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        void SetIntegerByOID(int signId, string oid, int value, SnmpVariableType type, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        byte[] GetBytesByOID(int signId, string oid, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        void SetBytesByOID(int signId, string oid, byte[] value, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        byte[] GetIPAddressByOID(int signId, string oid, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        void SetIPAddressByOID(int signId, string oid, byte[] value, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        string GetOIDByOID(int signId, string oid, PriorityLevel level);

        [OperationContract, FaultContract(typeof(SnmpFault))]
        void SetOIDByOID(int signId, string oid, string value, PriorityLevel level);
    }
}

// Stand-in: a plain central server for the Get/Set Utility. It hosts the four services on this
// machine over WCF net.tcp, with no security, and answers from an XML file of sign types, signs and
// the objects each sign holds. A set stores the value for that sign and object, a get returns what
// is stored, and every call is printed as one line. It commands no real sign.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using Privifen.Nucleus.ServiceContract.Data;
using Privifen.Nucleus.ServiceContract.Operations;
using Privifen.Vanguard.ServiceContract;
using Privifen.Vanguard.ServiceContract.Data;
using Privifen.Vanguard.ServiceContract.Faults;

namespace Privifen.StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class SignServer : INtcipSignManagementService, INtcipSignControlService, INtcipSignStatusService, INtcipDirectAccessService
    {
        public const int Port = 8733;

        private readonly Dictionary<int, SignType> types = new Dictionary<int, SignType>();
        private readonly List<SignNtcip> signs = new List<SignNtcip>();
        // Per sign, each object's value (int, byte[] or OID string) under "name.table.index" or its OID.
        private readonly Dictionary<int, Dictionary<string, object>> objects = new Dictionary<int, Dictionary<string, object>>();
        private readonly TextWriter log;

        /// <summary>
        /// Loads the file: &lt;type id height width/&gt; and &lt;sign id number name [type]&gt; elements, each
        /// sign holding &lt;object name [table] [index] | oid, type="integer|bytes|oid" value/&gt;
        /// elements; bytes are hex.
        /// </summary>
        public SignServer(string file, TextWriter log)
        {
            this.log = log;
            XElement root = XElement.Load(file);
            foreach (XElement type in root.Elements("type"))
            {
                types[(int)type.Attribute("id")] = new SignType { Height = (int)type.Attribute("height"), Width = (int)type.Attribute("width") };
            }
            foreach (XElement sign in root.Elements("sign"))
            {
                int id = (int)sign.Attribute("id");
                signs.Add(new SignNtcip { Id = id, Number = (int)sign.Attribute("number"), Name = (string)sign.Attribute("name"), DeviceTypeId = (int?)sign.Attribute("type") });
                objects[id] = new Dictionary<string, object>();
                foreach (XElement item in sign.Elements("object"))
                {
                    string key = (string)item.Attribute("oid") ?? NameKey((string)item.Attribute("name"), (int?)item.Attribute("table") ?? 0, (int?)item.Attribute("index") ?? 0);
                    string value = (string)item.Attribute("value");
                    switch ((string)item.Attribute("type"))
                    {
                        case "integer":
                            objects[id][key] = int.Parse(value);
                            break;
                        case "bytes":
                            objects[id][key] = SoapHexBinary.Parse(value).Value;
                            break;
                        case "oid":
                            objects[id][key] = value;
                            break;
                        default:
                            throw new XmlException("Unknown object type of " + key + " in " + file);
                    }
                }
            }
        }

        /// <summary>
        /// Hosts the services at net.tcp://localhost:8733/ under SignManagement, SignControl,
        /// SignStatus and DirectAccess.
        /// </summary>
        public ServiceHost Open()
        {
            var host = new ServiceHost(this, new Uri("net.tcp://localhost:" + Port + "/"));
            var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            host.AddServiceEndpoint(typeof(INtcipSignManagementService), binding, "SignManagement");
            host.AddServiceEndpoint(typeof(INtcipSignControlService), binding, "SignControl");
            host.AddServiceEndpoint(typeof(INtcipSignStatusService), binding, "SignStatus");
            host.AddServiceEndpoint(typeof(INtcipDirectAccessService), binding, "DirectAccess");
            host.Open();
            return host;
        }

        #region Sign management, control and status

        public List<SignNtcip> GetAllSigns()
        {
            Log("GetAllSigns", 0);
            return signs;
        }

        public SignNtcip GetSign(int signId)
        {
            Log("GetSign", signId);
            return signs.Find(sign => sign.Id == signId);
        }

        public SignType GetSignType(int deviceTypeId)
        {
            Log("GetSignType", 0, deviceTypeId);
            SignType type;
            types.TryGetValue(deviceTypeId, out type);
            return type;
        }

        public void RunSignSchedule(int signId, ushort duration, MessagePriorityNtcip priority, PriorityLevel level)
        {
            Log("RunSignSchedule", signId, duration, priority, level);
        }

        /// <summary>
        /// Stores the MULTI text as the sign's dmsMessageMultiString, table = memory type and
        /// index = message number.
        /// </summary>
        public void SendAndRunMessageExQueued(int signId, MultiMessageParameters parameters, ushort duration, byte activationPriority)
        {
            string graphics = parameters.Graphics == null ? "none" : string.Join(",", parameters.Graphics.Select(Show));
            Log("SendAndRunMessageExQueued", signId, parameters.Type, parameters.Index, parameters.Multi, "graphics=" + graphics, parameters.Beacon,
                parameters.RuntimePriority, parameters.Name, duration, activationPriority);
            Store(signId, NameKey("dmsMessageMultiString", (int)parameters.Type, parameters.Index), System.Text.Encoding.ASCII.GetBytes(parameters.Multi));
        }

        public void GetStatusQueued(int signId, PriorityLevel level)
        {
            Log("GetStatusQueued", signId, level);
        }

        #endregion

        #region Direct access

        public int GetIntegerByName(int signId, string name, int table, int index, PriorityLevel level)
        {
            Log("GetIntegerByName", signId, name, table, index, level);
            return Fetch<int>(signId, NameKey(name, table, index));
        }

        public void SetIntegerByName(int signId, string name, int table, int index, int value, PriorityLevel level)
        {
            Log("SetIntegerByName", signId, name, table, index, value, level);
            Store(signId, NameKey(name, table, index), value);
        }

        public byte[] GetBytesByName(int signId, string name, int table, int index, PriorityLevel level)
        {
            Log("GetBytesByName", signId, name, table, index, level);
            return Fetch<byte[]>(signId, NameKey(name, table, index));
        }

        public void SetBytesByName(int signId, string name, int table, int index, byte[] value, PriorityLevel level)
        {
            Log("SetBytesByName", signId, name, table, index, value, level);
            Store(signId, NameKey(name, table, index), value);
        }

        public byte[] GetIPAddressByName(int signId, string name, int table, int index, PriorityLevel level)
        {
            Log("GetIPAddressByName", signId, name, table, index, level);
            return Fetch<byte[]>(signId, NameKey(name, table, index));
        }

        /// <summary>
        /// This stub stores any number of bytes and returns them from both IP address gets. It
        /// keeps them under the same key that the byte operations use. An SNMP IpAddress value
        /// holds exactly four octets, and this stub does not check the length.
        /// </summary>
        public void SetIPAddressByName(int signId, string name, int table, int index, byte[] value, PriorityLevel level)
        {
            Log("SetIPAddressByName", signId, name, table, index, value, level);
            Store(signId, NameKey(name, table, index), value);
        }

        public string GetOIDByName(int signId, string name, int table, int index, PriorityLevel level)
        {
            Log("GetOIDByName", signId, name, table, index, level);
            return Fetch<string>(signId, NameKey(name, table, index));
        }

        public void SetOIDByName(int signId, string name, int table, int index, string value, PriorityLevel level)
        {
            Log("SetOIDByName", signId, name, table, index, value, level);
            Store(signId, NameKey(name, table, index), value);
        }

        public int GetIntegerByOID(int signId, string oid, SnmpVariableType type, PriorityLevel level)
        {
            Log("GetIntegerByOID", signId, oid, type, level);
            return Fetch<int>(signId, oid);
        }

        public void SetIntegerByOID(int signId, string oid, int value, SnmpVariableType type, PriorityLevel level)
        {
            Log("SetIntegerByOID", signId, oid, value, type, level);
            Store(signId, oid, value);
        }

        public byte[] GetBytesByOID(int signId, string oid, PriorityLevel level)
        {
            Log("GetBytesByOID", signId, oid, level);
            return Fetch<byte[]>(signId, oid);
        }

        public void SetBytesByOID(int signId, string oid, byte[] value, PriorityLevel level)
        {
            Log("SetBytesByOID", signId, oid, value, level);
            Store(signId, oid, value);
        }

        public byte[] GetIPAddressByOID(int signId, string oid, PriorityLevel level)
        {
            Log("GetIPAddressByOID", signId, oid, level);
            return Fetch<byte[]>(signId, oid);
        }

        public void SetIPAddressByOID(int signId, string oid, byte[] value, PriorityLevel level)
        {
            Log("SetIPAddressByOID", signId, oid, value, level);
            Store(signId, oid, value);
        }

        public string GetOIDByOID(int signId, string oid, PriorityLevel level)
        {
            Log("GetOIDByOID", signId, oid, level);
            return Fetch<string>(signId, oid);
        }

        public void SetOIDByOID(int signId, string oid, string value, PriorityLevel level)
        {
            Log("SetOIDByOID", signId, oid, value, level);
            Store(signId, oid, value);
        }

        #endregion

        private static string NameKey(string name, int table, int index)
        {
            return name + "." + table + "." + index;
        }

        /// <summary>
        /// An object that the sign does not hold is refused with noSuchName, one of another type
        /// with wrongType.
        /// </summary>
        private T Fetch<T>(int signId, string key)
        {
            Dictionary<string, object> held;
            object value = null;
            if (!objects.TryGetValue(signId, out held) || !held.TryGetValue(key, out value))
            {
                throw new FaultException<SnmpFault>(new SnmpFault { ErrorStatus = "noSuchName" }, "noSuchName");
            }
            if (!(value is T))
            {
                throw new FaultException<SnmpFault>(new SnmpFault { ErrorStatus = "wrongType" }, "wrongType");
            }
            return (T)value;
        }

        /// <summary>
        /// For a sign in the file, setting a name or OID that the sign does not yet hold adds that
        /// object. Setting a value of another kind replaces the stored value and its type. So this
        /// stub refuses a set only when the sign itself is unknown. An SNMP agent, by contrast,
        /// answers with an error status when a set names an object it lacks or carries a value of
        /// the wrong type.
        /// </summary>
        private void Store(int signId, string key, object value)
        {
            if (!objects.ContainsKey(signId))
            {
                throw new FaultException<SnmpFault>(new SnmpFault { ErrorStatus = "noSuchName" }, "noSuchName");
            }
            objects[signId][key] = value;
        }

        private void Log(string operation, int signId, params object[] arguments)
        {
            log.WriteLine("{0} sign {1}: {2}", operation, signId, string.Join(" ", arguments.Select(Show)));
        }

        private static string Show(object argument)
        {
            var bytes = argument as byte[];
            return bytes == null ? Convert.ToString(argument) : "0x" + new SoapHexBinary(bytes);
        }
    }
}

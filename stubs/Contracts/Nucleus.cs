// Stand-in: the platform contract types that the Get/Set Utility uses.
using System.Runtime.Serialization;

namespace Privifen.Nucleus.ServiceContract.Data
{
    /// <summary>
    /// A sign type's display size in pixels.
    /// </summary>
    [DataContract]
    public class SignType
    {
        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public int Width { get; set; }
    }
}

namespace Privifen.Nucleus.ServiceContract.Operations
{
    /// <summary>
    /// How urgently the server runs a request.
    /// </summary>
    public enum PriorityLevel
    {
        Preferred,
        MaintenanceLow,
        Operator
    }
}

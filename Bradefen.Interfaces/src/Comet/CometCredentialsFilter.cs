/*
 * Serializable credentials filter by record I3D, customer I3D and server name, with a
 * ForceLoadFromOffice flag that is false unless set.
 */
namespace Bradefen.Interfaces.Comet
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CometCredentialsFilter
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public bool ForceLoadFromOffice { get; set; }
    }
}

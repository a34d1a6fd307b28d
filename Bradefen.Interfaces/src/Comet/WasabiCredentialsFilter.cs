/*
 * Serializable credentials filter by record I3D, customer I3D and name, with a ForceLoadFromOffice
 * flag that is false unless set. It has the same shape as CometCredentialsFilter, except that Name
 * takes the place of ServerName.
 */
namespace Bradefen.Interfaces.Comet
{
    using System.Runtime.Serialization;

    [DataContract]
    public class WasabiCredentialsFilter
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool ForceLoadFromOffice { get; set; }
    }
}

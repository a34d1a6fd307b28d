/*
 * Describes one client as a data contract: a display name, a login username and password, a vault
 * name and id, and a destination GUID string. It also references the customer on both the own and
 * the MSP side, with an optional MSP site.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    [DataContract]
    public class CometClientsDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Kunde, dessen Sicherungen in Comet verwaltet werden.
        /// </summary>
        [DataMember]
        public int OwnCustomerI3D { get; set; }

        /// <summary>
        /// Kundennummer des MSP-Kunden im jeweiligen Comet-Cloud-Backup-Mandanten.
        /// </summary>
        [DataMember]
        public int MspCustomerI3D { get; set; }

        /// <summary>
        /// Nullable, so a client can be tied to an MSP customer without naming a site.
        /// </summary>
        [DataMember]
        public int? MspCustomerSiteI3D { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string VaultName { get; set; }

        [DataMember]
        public string VaultId { get; set; }

        [DataMember]
        public string DestinationGuid { get; set; }
    }
}

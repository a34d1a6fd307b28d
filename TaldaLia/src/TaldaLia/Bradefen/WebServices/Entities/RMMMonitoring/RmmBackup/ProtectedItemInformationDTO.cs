/*
 * Names a protected backup item by its display name and by a Guid held as a string.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup
{
    [DataContract]
    public class ProtectedItemInformationDTO
    {
        [DataMember]
        public string ProtectedItemName { get; set; }

        [DataMember]
        public string ProtectedItemGuid { get; set; }
    }
}

/*
 * Records one user's access rights on a mailbox, linked by ExMailboxI3D, with the rights and
 * identity kept as plain strings; AssetManagementExMailboxDTO holds a list of these.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementExMailboxPermissionDTO : BaseDTO
    {
        [DataMember]
        public virtual int ExMailboxI3D { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string AccessRights { get; set; }
        [DataMember]
        public string IdentityValue { get; set; }
    }
}

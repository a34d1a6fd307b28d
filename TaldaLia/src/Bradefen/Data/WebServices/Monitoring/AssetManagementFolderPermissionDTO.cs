/*
 * Holds one access-control entry on a folder, linked by FolderI3D, with the account's name and
 * SIDs and the rights expressed as .NET access-control enums.
 */
using System.Security.AccessControl;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementFolderPermissionDTO : BaseDTO
    {
        [DataMember]
        public int FolderI3D { get; set; }
        /// <summary>
        /// FileSystemRights is a flags enum, so one value may combine several rights;
        /// AccessControlType says whether the entry allows or denies them.
        /// </summary>
        [DataMember]
        public FileSystemRights PermissionType { get; set; }
        [DataMember]
        public AccessControlType Permission { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string AccountDomainSid { get; set; }
        [DataMember]
        public string AccountSid { get; set; }

    }
}

/*
 * Describes one folder in a device's folder tree for the data-contract service: its name, path,
 * ShareFolderType and audit fields, a link to its parent, its permission entries, and tag objects
 * for itself and its parent. The tree is expressed through the ParentI3D and
 * ParentI3DWithPermissions keys rather than through child lists, so any hierarchy has to be
 * rebuilt from these keys.
 */
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.Monitoring.Nable.Assets;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementFolderInformationDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        /// <summary>
        /// This is nullable, so a folder can be sent without a parent.
        /// </summary>
        [DataMember]
        public int? ParentI3D { get; set; }
        [DataMember]
        public string FolderName { get; set; }
        [DataMember]
        public string FolderPath { get; set; }
        [DataMember]
        public ShareFolderType FolderType { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
        [DataMember]
        public DateTime CreatedDatetime { get; set; }
        [DataMember]
        public string ChangedBy { get; set; }
        [DataMember]
        public DateTime? ChangedDatetime { get; set; }
        [DataMember]
        public bool IsShareRoot { get; set; }
        /// <summary>
        /// A flag for differing permissions and, separately, ParentI3DWithPermissions travel
        /// together, and nothing in this class keeps them in step.
        /// </summary>
        [DataMember]
        public bool PermissionsNotEqualToParent { get; set; }
        [DataMember]
        public int? ParentI3DWithPermissions { get; set; }
        [DataMember]
        public IList<AssetManagementFolderPermissionDTO> FolderPermissions { get; set; }
        [DataMember]
        public string FolderKeyValue { get; set; }
        [DataMember]
        public AssetManagementFolderInformationTagDTO FolderInformationTag { get; set; }
        [DataMember]
        public AssetManagementFolderInformationTagDTO ParentTagInformation { get; set; }
        [DataMember]
        public bool IsSelected { get; set; }


    }
}

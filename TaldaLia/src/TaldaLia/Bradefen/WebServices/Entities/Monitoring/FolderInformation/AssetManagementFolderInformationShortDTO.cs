/*
 * Serializable folder entry for a device and customer, with a folder path, an optional parent, a
 * share-root flag and two members that compare its permissions with a parent.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.FolderInformation {
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementFolderInformationShortDTO : BaseDTO {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerI3D {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceI3D {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable, so an entry may carry no parent I3D.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ParentI3D {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderPath {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsShareRoot {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PermissionsNotEqualToParent
        {
            get;
            set;
        }

        /// <summary>
        /// Kept separate from ParentI3D and also nullable; nothing in this class keeps it in step
        /// with PermissionsNotEqualToParent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ParentI3DWithPermissions
        {
            get;
            set;
        }
    }
}

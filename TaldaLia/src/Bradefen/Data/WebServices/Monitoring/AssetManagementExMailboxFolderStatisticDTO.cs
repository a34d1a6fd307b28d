/*
 * Holds the path and the combined folder-and-subfolder size of one folder in a mailbox, linked by
 * ExMailboxI3D; AssetManagementExMailboxDTO holds a list of these.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementExMailboxFolderStatisticDTO : BaseDTO
    {
        [DataMember]
        public virtual int ExMailboxI3D { get; set; }
        [DataMember]
        public string FolderId { get; set; }
        [DataMember]
        public string FolderPath { get; set; }
        [DataMember]
        public string FolderAndSubfolderSize { get; set; }
    }
}

/*
 * Holds one file extension to MIME type mapping of an IIS server for data contract serialization.
 * AssetManagementIISServerDTO lists these mappings in AssetManagementIISMimeMapSettingList.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementIISMimeMapSettingDTO : BaseDTO
    {
        /// <summary>
        /// Declared virtual, so a derived type may override it.
        /// </summary>
        [DataMember]
        public virtual int? IISServerI3D { get; set; }

        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public string MimeType { get; set; }
    }
}

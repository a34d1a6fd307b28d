/*
 * Serializable record that maps one file extension to a MIME type for a website, with a nullable
 * reference back to that website.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementIISWebsiteMIMETypeDTO : BaseDTO
    {
        [DataMember]
        public virtual Nullable<int> IISWebsiteI3D { get; set; }

        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public string MimeType { get; set; }
    }
}

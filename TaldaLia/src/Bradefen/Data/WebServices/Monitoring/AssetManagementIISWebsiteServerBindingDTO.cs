/*
 * Serializable record for one binding of a website, holding IP, port and host name as strings plus
 * a nullable reference back to the website.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementIISWebsiteServerBindingDTO : BaseDTO
    {
        [DataMember]
        public virtual Nullable<int> IISWebsiteI3D { get; set; }

        [DataMember]
        public string IP { get; set; }

        [DataMember]
        public string Port { get; set; }

        [DataMember]
        public string HostName { get; set; }

        /// <summary>
        /// IsSecureServer is a plain bool, so it is sent as false when never set.
        /// </summary>
        [DataMember]
        public bool IsSecureServer { get; set; }
    }
}

/*
 * Serializable record for one filter registered on a website, with a nullable reference to its
 * parent. FilterEnabled is a string while FilterState is a nullable int, and neither is checked
 * against the other here.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementIISWebsiteFilterDTO : BaseDTO
    {
        [DataMember]
        public virtual Nullable<int> IISWebsiteI3D { get; set; }

        [DataMember]
        public string FilterEnabled { get; set; }

        [DataMember]
        public string FilterPath { get; set; }

        [DataMember]
        public virtual Nullable<int> FilterState { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FilterDescription { get; set; }
    }
}

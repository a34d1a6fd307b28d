/*
 * Describes one custom error entry of a website as a serializable record: the error code and
 * subcode as strings, the handler type and location, and a nullable reference back to the website.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementIISWebsiteErrorDTO : BaseDTO
    {
        [DataMember]
        public virtual Nullable<int> IISWebsiteI3D { get; set; }

        [DataMember]
        public string HandlerType { get; set; }

        [DataMember]
        public string HttpErrorCode { get; set; }

        [DataMember]
        public string HttpErrorSubcode { get; set; }

        [DataMember]
        public string HandlerLocation { get; set; }

        [DataMember]
        public string WebsiteErrorStringID { get; set; }
    }
}

using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Data;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Filter implementation for DTO type DocumentProjectDomain
    /// </summary>
    [DataContract]
    public class DocumentProjectDomainFilter
    {
        /// <summary>
        /// Id of the record in DocumentProjectDomain to filter
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public virtual int I3D
        {
            // 0 is the value when not set. It is the only "no id" marker available, since the type
            // is not nullable.
            get; set;
        }

        /// <summary>
        /// Id of the referenced record in DocumentProject
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ProjectI3D
        {
            // 0 arrives when the element is omitted from the message.
            get; set;
        }

        /// <summary>
        /// Domain Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string DomainName
        {
            // This arrives as null, not empty, when omitted.
            get; set;
        }
    }
}

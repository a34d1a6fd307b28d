using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Data;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Filter implementation for DTO type DocumentProjectDetail
    /// </summary>
    [DataContract]
    public class DocumentProjectDetailFilter
    {
        /// <summary>
        /// Id of the record in DocumentProjectDetail to filter
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public virtual int I3D
        {
            // The value is 0 when not set. Because the property is virtual, a derived filter may
            // change how it is read.
            get; set;
        }

        /// <summary>
        /// Id of the record in DocumentProjectScan
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int DocumentScanI3D
        {
            // An omitted scan id arrives as 0 rather than null, so 0 must be read as "not
            // filtered".
            get; set;
        }

        /// <summary>
        /// Document Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string DocumentName
        {
            // The string criteria arrive as null when omitted, despite the DefaultValue("")
            // metadata.
            get; set;
        }

        /// <summary>
        /// Extension
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string Extension
        {
            get; set;
        }
    }
}

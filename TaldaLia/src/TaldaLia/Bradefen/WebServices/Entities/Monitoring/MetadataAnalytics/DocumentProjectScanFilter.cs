using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Data;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Filter implementation for DTO type DocumentProjectScan
    /// </summary>
    [DataContract]
    public class DocumentProjectScanFilter
    {
        /// <summary>
        /// Id of the record in DocumentProjectScan to filter
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public virtual int I3D
        {
            // 0 means no specific scan.
            get; set;
        }

        /// <summary>
        /// Project Id
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int ProjectI3D
        {
            // 0 means no project restriction is sent.
            get; set;
        }
    }
}

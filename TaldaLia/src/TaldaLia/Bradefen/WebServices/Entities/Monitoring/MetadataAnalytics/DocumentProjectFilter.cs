using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Data;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Filter implementation for DTO type DocumentProject
    /// </summary>
    [DataContract]
    public class DocumentProjectFilter
    {
        /// <summary>
        /// Id of the record in DocumentProject to filter
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public virtual int I3D
        {
            // 0 means the id is not set.
            get; set;
        }

        /// <summary>
        /// Customer Id
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public int CustomerI3D
        {
            get; set;
        }

        /// <summary>
        /// Project Name
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string ProjectName
        {
            // The value is null when omitted.
            get; set;
        }

        /// <summary>
        /// Is project active
        /// </summary>
        [DataMember]
        [DefaultValue(true)]
        public bool IsActive
        {
            // A plain bool defaults to false, so omitting it filters on inactive projects unless
            // the handler treats it otherwise.
            get; set;
        }
    }
}

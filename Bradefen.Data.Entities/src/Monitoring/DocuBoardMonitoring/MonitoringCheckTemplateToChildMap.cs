using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a maps to the child checks structure
    /// </summary>
    public class MonitoringCheckTemplateToChildMap : BaseEntity
    {
        #region property

        /// <summary>
        /// Gets or sets the parentchecktemplateui3d of the MonitoringCheckTemplateToChildMap
        /// </summary>
        [DataMember]
        public int CheckTemplateMapI3D { get; set; }

        /// <summary>
        /// Gets or sets the childnamekeyvalue of the MonitoringCheckTemplateToChildMap
        /// </summary>
        [DataMember]
        public string ChildKeyValue { get; set; }

        #endregion
    }
}

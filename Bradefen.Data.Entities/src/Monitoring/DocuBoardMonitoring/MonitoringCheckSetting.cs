using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a monitoringchecksetting structure
    /// </summary>
    public class MonitoringCheckSetting : BaseEntity
    {
        #region property

        /// <summary>
        /// Gets or sets the checki3d
        /// </summary>
        [DataMember]
        public int CheckI3D { get; set; }

        /// <summary>
        /// Gets or sets the maincategoryi3d
        /// </summary>
        [DataMember]
        public int MainCategoryI3D { get; set; }

        /// <summary>
        /// Gets or sets the subcategory1i3d
        /// </summary>
        [DataMember]
        public int? SubCategory1I3D { get; set; }

        /// <summary>
        /// Gets or sets the subcategory2i3d
        /// </summary>
        [DataMember]
        public int? SubCategory2I3D { get; set; }

        /// <summary>
        /// Gets or sets the priorityi3d
        /// </summary>
        [DataMember]
        public int PriorityI3D { get; set; }

        /// <summary>
        /// Gets or sets the typei3d
        /// </summary>
        [DataMember]
        public int TypeI3D { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this check is deleted
        /// </summary>
        [DataMember]
        public bool IsDelete { get; set; }

        /// <summary>
        /// Gets or sets the createddate of the MonitoringCheckSetting
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the modifieddate of the MonitoringCheckSetting
        /// </summary>
        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        #endregion
    }
}

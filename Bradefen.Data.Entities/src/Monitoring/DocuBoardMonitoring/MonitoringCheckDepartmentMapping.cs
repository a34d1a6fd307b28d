using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a department of check mapping structure
    /// </summary>
    public class MonitoringCheckDepartmentMapping : BaseEntity
    {
        #region porperty

        /// <summary>
        /// Gets or sets the departmenti3d of the mapping
        /// </summary>
        [DataMember]
        public int DepartmentI3D { get; set; }

        /// <summary>
        /// sets or sets the custoemri3d of the mapping
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the monitoringdepartmentemployeemappings of the MonitoringCheckDepartmentMapping
        /// </summary>
        [DataMember]
        public IList<MonitoringDepartmentEmployeeMapping> MonitoringDepartmentEmployeeMappings { get; set; }

        #endregion
    }
}

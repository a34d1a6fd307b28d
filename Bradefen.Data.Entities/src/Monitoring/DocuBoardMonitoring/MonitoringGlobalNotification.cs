using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a global notification structure
    /// </summary>
    public class MonitoringGlobalNotification : BaseEntity
    {
        #region property

        /// <summary>
        /// Gets or sets the departmenti3d of the monitoringglobalnotification
        /// </summary>
        [DataMember]
        public int? DepartmentI3D { get; set; }

        /// <summary>
        /// Gets or sets the employeei3d of the monitoringglobalnotification
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }

        #endregion
    }
}

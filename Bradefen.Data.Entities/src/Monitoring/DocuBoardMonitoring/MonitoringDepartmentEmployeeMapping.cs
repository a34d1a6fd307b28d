using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a department of employee mapping structure
    /// </summary>
    public class MonitoringDepartmentEmployeeMapping : BaseEntity
    {
        #region property

        /// <summary>
        /// Gets or sets the employeei3d of the mapping
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the departmentmappingi3d of the mapping
        /// </summary>
        [DataMember]
        public int DepartmentMappingI3D { get; set; }

        #endregion
    }
}

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a employees per department model
    /// </summary>
    public class MonitoringEmployeeDepartmentModel
    {
        #region property

        /// <summary>
        /// Gets or sets the I3D of the MonitoringEmployeeDepartmentModel
        /// </summary>
        [DataMember]
        public int I3D { get; set; }

        /// <summary>
        /// Gets or sets the Name of the MonitoringEmployeeDepartmentModel
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the isselected of the MonitoringEmployeeDepartmentModel
        /// </summary>
        [DataMember]
        public bool? IsSelected { get; set; }

        /// <summary>
        /// Gets or sets the employees of the MonitoringEmployeeDepartmentModel
        /// </summary>
        [DataMember]
        public IList<MonitoringEmployeeModel> Employees { get; set; }

        #endregion
    }
}

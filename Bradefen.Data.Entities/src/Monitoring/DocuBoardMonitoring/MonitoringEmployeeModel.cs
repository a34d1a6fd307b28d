using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a employee information model
    /// </summary>
    public class MonitoringEmployeeModel
    {
        #region property

        /// <summary>
        /// Gets or sets the I3D of the MonitoringEmployeeModel
        /// </summary>
        [DataMember]
        public int I3D { get; set; }

        /// <summary>
        /// Gets or sets the FullName of the MonitoringEmployeeModel
        /// </summary>
        [DataMember]
        public string FullName { get; set; }


        /// <summary>
        /// Gets or sets the isselected of the MonitoringEmployeeModel
        /// </summary>
        [DataMember]
        public bool? IsSelected { get; set; }

        #endregion
    }
}

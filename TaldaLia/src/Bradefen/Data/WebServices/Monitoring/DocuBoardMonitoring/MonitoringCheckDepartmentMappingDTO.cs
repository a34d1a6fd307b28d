/*
 * Links a department to a customer for monitoring checks and carries the employees mapped under
 * that department as a nested list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

using TaldaLia.Bradefen.WebServices.Entities;

[DataContract]
public partial class MonitoringCheckDepartmentMappingDTO: BaseDTO
{
    [DataMember]
    public int DepartmentI3D { get; set; }

    [DataMember]
    public int CustomerI3D { get; set; }

    [DataMember]
    public bool IsChildData { get; set; }

    /// <summary>
    /// Null until assigned, so readers must check it before iterating.
    /// </summary>
    [DataMember]
    public IList<MonitoringDepartmentEmployeeMappingDTO> MonitoringDepartmentEmployeeMappings { get; set; }
}

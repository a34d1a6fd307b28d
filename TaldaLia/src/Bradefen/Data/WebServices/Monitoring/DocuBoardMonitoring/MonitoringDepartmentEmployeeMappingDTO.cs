/*
 * Links one employee to a department mapping through DepartmentMappingI3D; lists of these sit
 * inside MonitoringCheckDepartmentMappingDTO.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

using TaldaLia.Bradefen.WebServices.Entities;

[DataContract]
public partial class MonitoringDepartmentEmployeeMappingDTO: BaseDTO
{
    [DataMember]
    public int EmployeeI3D { get; set; }

    [DataMember]
    public int DepartmentMappingI3D { get; set; }
}

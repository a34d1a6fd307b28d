/*
 * Carries a single ReportDataI3D. Because it is a non-nullable int, it reads 0 when it was never
 * assigned.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public class TaskManagementActionReportDTO : BaseDTO
	{
		[DataMemberAttribute]
        public int ReportDataI3D { get; set; }
    }
}

/*
 * Identifies a monitoring check to delete by the name of its template and the check's id.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
	public class MonitoringTemplateChecksDelete : BaseEntity
	{
        [DataMember]
        public string TemplateName { get; set; }

        [DataMember]
        public int CheckI3D { get; set; }

	}
}

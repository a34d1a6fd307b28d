/*
 * Serialized email report settings. SummaryFrequency reuses ScheduleConfig, the type the scheduler
 * evaluates, as a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class EmailReportConfig
    {
        [DataMember]
        public int ReportType { get; set; }

        [DataMember]
        public List<ScheduleConfig> SummaryFrequency { get; set; }

        [DataMember]
        public SearchClause Filter { get; set; }
    }
}

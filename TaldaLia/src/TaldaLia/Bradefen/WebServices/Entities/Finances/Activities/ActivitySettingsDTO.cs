/*
 * Carries two activity settings: the months after which a visit report is completed, kept as a
 * string, and a flag for showing activity creation automatically.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Activities
{
    [DataContract]
    public class ActivitySettingsDTO
    {
        [DataMember]
        public string CompleteVisitReportAfterMonths { get; set; }

        [DataMember]
        public bool ShowCreateActivityAutomatically { get; set; }
    }
}

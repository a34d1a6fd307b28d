/*
 * Carries query criteria for report customer configurations by id and parent id, with an optional
 * parent type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService
{
    [DataContract()]
    public class ReportServiceCustomerConfigurationFilter
    {
        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public List<int> ParentI3Ds { get; set; }

        /// <summary>
        /// Nullable so it can be left out, unlike the non-nullable ParentType on
        /// ReportServiceCustomerConfigurationDTO.
        /// </summary>
        [DataMember()]
        public ZenvirixReportServiceCustomerConfigurationParentType? ParentType { get; set; }
    }
}

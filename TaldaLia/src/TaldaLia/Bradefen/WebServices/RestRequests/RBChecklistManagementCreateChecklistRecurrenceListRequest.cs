/*
 * Request body with a checklist recurrence DTO, one customer I3D and a list of customer object
 * I3Ds.
 */
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RBChecklistManagementCreateChecklistRecurrenceListRequest
    {
        [DataMember]
        public RBChecklistRecurrenceDTO Recurrence { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// When omitted this is null rather than an empty list.
        /// </summary>
        [DataMember]
        public IList<int> CustomerObjectI3Ds { get; set; }
    }
}

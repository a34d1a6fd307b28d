/*
 * Asks to create a recurring list of checklists for one customer from a customized checklist
 * template and a recurrence, covering the customer objects listed by I3D.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.CheckListArea;

    #endregion

    [DataContract]
    public class ChecklistManagementCreateChecklistRecurrenceListRequest
    {
        [DataMember]
        public ChecklistTemplateDTO CustomizedChecklistTemplate { get; set; }

        [DataMember]
        public ChecklistRecurrenceDTO Recurrence { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public IList<int> CustomerObjectI3Ds { get; set; }
    }
}

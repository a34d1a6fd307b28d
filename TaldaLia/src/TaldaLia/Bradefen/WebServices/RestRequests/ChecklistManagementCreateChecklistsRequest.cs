/*
 * Asks to create checklists from a customized template for one customer and for the objects listed
 * by I3D, within the window set by StartDateTime and EndDateTime.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.CheckListArea;

    #endregion

    [DataContract]
    public class ChecklistManagementCreateChecklistsRequest
    {
        [DataMember]
        public ChecklistTemplateDTO CustomizedChecklistTemplate { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public IList<int> ObjectI3Ds { get; set; }

        [DataMember]
        public DateTime StartDateTime { get; set; }

        [DataMember]
        public DateTime EndDateTime { get; set; }
    }
}

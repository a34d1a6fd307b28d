/*
 * Filter for helpdesk types by ID list, search text and an active-only flag, converted for the
 * host by ToBradefenDto.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionHelpdeskTypeFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public bool OnlyActive { get; set; }

        /// <summary>
        /// Passes the I3Ds list by reference, so the host filter and this object share one list.
        /// SearchText and OnlyActive are copied as they are.
        /// </summary>
        public global::Bradefen.Interfaces.Sales.Helpdesks.HelpdeskTypeFilter ToBradefenDto()
        {
            return new global::Bradefen.Interfaces.Sales.Helpdesks.HelpdeskTypeFilter()
            {
                I3Ds = this.I3Ds,
                SearchText = this.SearchText,
                OnlyActive = this.OnlyActive
            };
        }
    }
}

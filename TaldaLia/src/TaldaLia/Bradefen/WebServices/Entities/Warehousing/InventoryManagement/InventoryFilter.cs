/*
 * Selects inventories by id, date range and a set of states; every criterion is nullable or a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    [DataContract]
    public class InventoryFilter
    {
        [DataMember]
        public int? I3D { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Uses the same InventoryState enum as Inventory2DTO.State.
        /// </summary>
        [DataMember]
        public List<InventoryState> States { get; set; }
    }
}

/*
 * Data contract for a customer's network map view: its items, title text, layout strategy, creator
 * and creation date, optional last editor and change date, and preview image bytes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NetworkMapViewDTO : BaseDTO
    {
        /// <summary>
        /// Typed by the abstract NetworkMapItemDTO, so each non-null entry is one of its concrete
        /// subclasses.
        /// </summary>
        [DataMember]
        public IList<NetworkMapItemDTO> Items { get; set; } = null;

        [DataMember]
        public string Text { get; set; } = "";

        [DataMember]
        public int CustomerI3D { get; set; } = 0;

        [DataMember]
        public String LayoutStrategy { get; set; } = "Manual";

        [DataMember]
        public int CreatedByEmployeeI3D { get; set; } = 0;

        /// <summary>
        /// It defaults to DateTime.MinValue, while LastChangedDate is nullable, so an unset
        /// creation date reads as MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; } = DateTime.MinValue;

        [DataMember]
        public int? ChangedByEmployeeI3D { get; set; } = null;

        [DataMember]
        public DateTime? LastChangedDate { get; set; } = null;

        [DataMember]
        public byte[] Preview { get; set; } = null;
    }
}

/*
 * Header of one supplier invoice for a collector, holding its number, date, currency, comment and
 * state, the last as a string. Each item points back to it through MspCollectorInvoiceHeadI3D, and
 * the Items list stays null until it is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspCollectorInvoiceHeadDTO : BaseDTO
    {
        [DataMember]
        public int MspCollectorI3D { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public string State { get; set; }
        /// <summary>
        /// The items carry their own Currency, so it may differ from the header's.
        /// </summary>
        [DataMember]
        public List<MspCollectorInvoiceItemsDTO> Items { get; set; }
    }
}

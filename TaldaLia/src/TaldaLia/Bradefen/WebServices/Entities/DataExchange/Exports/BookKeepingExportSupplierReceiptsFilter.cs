/*
 * Carries an optional begin and end date for selecting supplier receipts.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class BookKeepingExportSupplierReceiptsFilter
    {
        [DataMember]
        public DateTime? Begin { get; set; }

        [DataMember]
        public DateTime? End { get; set; }
    }
}

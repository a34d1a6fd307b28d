/*
 * Carries customer booking records and the export configuration for building an export file, along
 * with a message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class CustomerBookingDataFileExportFilter
    {
        [DataMember]
        public IList<BookKeepingExportCustomerBookingDataDTO> DataList { get; set; }

        [DataMember]
        public BookKeepingExportConfigurationDTO Settings { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}

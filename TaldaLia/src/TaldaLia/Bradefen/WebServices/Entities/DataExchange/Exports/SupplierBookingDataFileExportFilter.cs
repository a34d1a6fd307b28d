/*
 * Passes the supplier booking lines to export, together with the export configuration and a
 * message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class SupplierBookingDataFileExportFilter
    {
        [DataMember]
        public IList<BookKeepingExportSupplierBookingDataDTO> DataList { get; set; }

        [DataMember]
        public BookKeepingExportConfigurationDTO Settings { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}

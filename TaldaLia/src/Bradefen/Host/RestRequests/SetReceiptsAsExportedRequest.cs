/*
 * Data-contract request carrying an export kind and a list of receipt info DTOs; the list may
 * arrive null or empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.DataExchange.BookKeeping;
using Bradefen.Interfaces.DataExchange.Exports;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SetReceiptsAsExportedRequest
    {
        [DataMember]
        public ExportKind ExportKind { get; set; }

        [DataMember]
        public IList<ExportReceiptInfoDTO> Receipts { get; set; }
    }
}

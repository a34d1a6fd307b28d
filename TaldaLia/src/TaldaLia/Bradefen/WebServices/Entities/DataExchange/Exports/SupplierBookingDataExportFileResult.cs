/*
 * Returns an export file typed only as object, plus a message.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class SupplierBookingDataExportFileResult
    {
        [DataMember]
        public object File { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}

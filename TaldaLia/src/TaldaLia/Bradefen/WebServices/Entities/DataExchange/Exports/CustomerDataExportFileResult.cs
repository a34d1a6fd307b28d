/*
 * Returns a generated customer data export file as an untyped object, together with a message.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class CustomerDataExportFileResult
    {
        [DataMember]
        public object File { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}

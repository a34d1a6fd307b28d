/*
 * Returns a preview: the parsed booking lines, the file as a string and a message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport
{
    [DataContract]
    public class BookKeepingImportDataPreviewResult
    {
        [DataMember]
        public IList<BookKeepingImportDataDTO> Data { get; set; }

        [DataMember]
        public string File { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}

/*
 * Asks for an import preview, giving the import type, the file name and the file's raw bytes.
 */
using Bradefen.Interfaces.DataExchange.BookKeeping;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport
{
    [DataContract]
    public class BookKeepingImportDataPreviewRequest
    {
        [DataMember]
        public BookKeepingImportTypes ImportType { get; set; }

        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public byte[] FileData { get; set; }
    }
}

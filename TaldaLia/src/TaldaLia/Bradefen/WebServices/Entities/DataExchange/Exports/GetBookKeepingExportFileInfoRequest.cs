/*
 * Asks for information about an export file, given a configuration, the export kind, and either
 * the file as an untyped object or an alternative path.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class GetBookKeepingExportFileInfoRequest
    {
        [DataMember]
        public BookKeepingExportConfigurationDTO Configuration { get; set; }

        [DataMember]
        public BookKeepingExportKind ExportKind { get; set; }

        /// <summary>
        /// Typed as object, so whatever the caller puts here must be a type the serializer knows.
        /// </summary>
        [DataMember]
        public object File { get; set; }

        [DataMember]
        public string AlternativeFilePath { get; set; }
    }
}

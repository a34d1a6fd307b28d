using Bradefen.Data.Entities.EDI;
using Bradefen.Interfaces.EDI.OrderImport;

namespace Bradefen.Data.Entities.Import.Asset
{
    /// <summary>
    /// Order source read from a file share. SourceKind is always FileServer. CompleteFilePath must
    /// point at the original file so it can be moved after the import, whether the import succeeded
    /// or failed.
    /// </summary>
    public class FileImportOrderSource : IImportOrderSource
    {
        /// <summary>
        /// Gets or sets the parsed order.
        /// </summary>
        /// <value>The order.</value>
        public ImportOrder Order { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [successfully imported].
        /// </summary>
        /// <value>
        /// <c>true</c> if [successfully imported]; otherwise, <c>false</c>.
        /// </value>
        public bool SuccessfullyImported { get; set; }

        /// <summary>
        /// Gets or sets the gateway settings.
        /// </summary>
        /// <value>The settings.</value>
        public EDIGatewaySetting Settings { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the file should be imported.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the file should be imported; otherwise, <c>false</c>.
        /// </value>
        public bool ShouldImport { get; set; }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the file data.
        /// </summary>
        /// <value>The file data.</value>
        public byte[] FileData { get; set; }

        /// <summary>
        /// Gets or sets the complete file path.
        /// <para />
        /// This path will be used to move the file after 
        /// successfull or failed import process.
        /// </summary>
        /// <value>The complete file path.</value>
        public string CompleteFilePath { get; set; }

        /// <summary>
        /// Gets the source kind.
        /// </summary>
        /// <value>The source kind.</value>
        public EdiGatewayServerKind SourceKind => EdiGatewayServerKind.FileServer;
    }
}

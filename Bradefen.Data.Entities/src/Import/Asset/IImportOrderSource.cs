using Bradefen.Data.Entities.EDI;
using Bradefen.Interfaces.EDI.OrderImport;

namespace Bradefen.Data.Entities.Import.Asset;

/// <summary>
/// Provides the Import order source class
/// </summary>
public interface IImportOrderSource : IImportSource
{
    /// <summary>
    /// Import order
    /// </summary>
    ImportOrder Order { get; set; }

    /// <summary>
    /// Source kind
    /// </summary>
    EdiGatewayServerKind SourceKind { get; }

    /// <summary>
    /// Successful imported
    /// </summary>
    bool SuccessfullyImported { get; set; }

    /// <summary>
    /// Gateway settings used for the import
    /// </summary>
    EDIGatewaySetting Settings { get; set; }

    /// <summary>
    /// Should import
    /// </summary>
    bool ShouldImport { get; set; }
}

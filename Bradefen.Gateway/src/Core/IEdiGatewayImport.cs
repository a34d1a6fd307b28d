using System.IO;
using Bradefen.Data.Entities.EDI;
using Bradefen.Data.Entities.Import.Asset;

namespace Bradefen.Gateway.Core
{
    /// <summary>
    /// An EDI gateway that reads a distributor's order document into an ImportOrder.
    /// </summary>
    public interface IEdiGatewayImport
    {
        /// <summary>
        /// The gateway kind this import handles.
        /// </summary>
        EdiGatewayKind GatewayKind { get; }

        /// <summary>
        /// Reads one order document; a document that can't be read gives a failed result with its message.
        /// </summary>
        GatewayResult<ImportOrder> ImportOrder(Stream content);
    }
}

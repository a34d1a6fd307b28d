/*
 * Flags, so both import types combine into 3.
 */
using System;

namespace Bradefen.Interfaces.Gateway
{
    [Flags]
    public enum CustomGatewayImportType
    {
        SpecialArticleToContractImport = 1,
        ProjectPriceImport = 2
    }
}

/*
 * Called by EDIGatewayExport for the BbgBundesbeschaffung gateway kind, receiving its settings,
 * invoice list and user unchanged.
 */
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.EDI;
using Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;
using System.Collections.Generic;

namespace Bradefen.Gateway.Export.EDI
{
    public class BBGExport
    {
        public void Export(EDIGatewaySetting settings, IList<InvoiceCompact> invoice, AppUser user)
        {
        }
    }
}

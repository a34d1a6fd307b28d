/*
 * Rejects null settings, invoices or user, then picks an exporter from settings.EDIKind. Only
 * BbgBundesbeschaffung hands the call on, to BBGExport; None and Avnet return without exporting.
 */
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.EDI;
using Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;
using System;
using System.Collections.Generic;

namespace Bradefen.Gateway.Export.EDI
{
    public class EDIGatewayExport
    {
        public void Export(EDIGatewaySetting settings, IList<InvoiceCompact> invoice, AppUser user)
        {
            // Checks run settings, invoice, user in that order, so when several are null the
            // exception names the first.
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            if (invoice == null)
            {
                throw new ArgumentNullException(nameof(invoice));
            }

            if (user == null)
            {
                throw new ArgumentNullException(nameof(user));
            }

            switch (settings.EDIKind)
            {
                case EdiGatewayKind.BbgBundesbeschaffung:
                    new BBGExport().Export(settings, invoice, user);
                    break;

                case EdiGatewayKind.None:
                case EdiGatewayKind.Avnet:
                    break;

                // Any other EdiGatewayKind value, such as a newly added member or an integer cast
                // to the enum, throws here.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}

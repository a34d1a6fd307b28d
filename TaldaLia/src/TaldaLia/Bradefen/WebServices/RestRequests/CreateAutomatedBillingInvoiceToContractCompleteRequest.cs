/*
 * Bundles per-contract billing parameters, a receipt mail template and a Preview flag for
 * automated contract invoicing. It has no DataContract attributes, so it is serialized through its
 * public properties.
 */
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class CreateAutomatedBillingInvoiceToContractCompleteRequest
    {
        public IList<ContractToInvoiceParam> BillingParameters { get; set; }
        public ReceiptMailTemplateDTO MailTemplate { get; set; }
        public bool Preview { get; set; }
    }
}

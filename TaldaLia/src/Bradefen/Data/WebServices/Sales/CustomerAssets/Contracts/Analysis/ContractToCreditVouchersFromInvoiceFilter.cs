/*
 * Selects credit vouchers by one contract reference and a list of invoice references. The list
 * stays null until the caller assigns it.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.Analysis
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ContractToCreditVouchersFromInvoiceFilter
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public List<int> InvoiceI3Ds { get; set; }
    }
}

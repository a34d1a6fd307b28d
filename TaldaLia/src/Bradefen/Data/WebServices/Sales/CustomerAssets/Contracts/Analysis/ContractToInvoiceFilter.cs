/*
 * Selects contract-to-invoice rows by two lists of references. Either list is null until it is
 * assigned.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.Analysis
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ContractToInvoiceFilter
    {
        [DataMember]
        public List<int> ContractI3Ds { get; set; }

        [DataMember]
        public List<int> InvoiceI3Ds { get; set; }
    }
}

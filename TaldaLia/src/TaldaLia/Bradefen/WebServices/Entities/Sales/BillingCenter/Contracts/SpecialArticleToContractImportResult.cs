/*
 * Returns the result of one special-article import as a status, a message and the contract number
 * it refers to.
 */
using Bradefen.Interfaces.BL;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class SpecialArticleToContractImportResult
    {
        [DataMember]
        public ResultStatus Status { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }
    }
}

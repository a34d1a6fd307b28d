/*
 * Holds the special article heads to import into contracts; the list is null when omitted.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateSpecialArticleToContractRequest
    {
        [DataMember]
        public List<SpecialArticleToContractHeadImport> SpecialArticleList { get; set; }
    }
}

/*
 * Carries two integer lists as data members: customer integers, and contract integers named as
 * always to be included.
 */
using Bradefen.Interfaces.Sales.Receipts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetTimerBillingContractsRequest
    {
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> AlwaysIncludeContractI3Ds { get; set; }
    }
}

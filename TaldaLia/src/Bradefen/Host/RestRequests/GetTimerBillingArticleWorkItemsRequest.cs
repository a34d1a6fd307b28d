/*
 * Carries a list of customer integers as its single data member, so several customers fit in one
 * request.
 */
using Bradefen.Interfaces.Sales.Receipts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetTimerBillingArticleWorkItemsRequest
    {
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
    }
}

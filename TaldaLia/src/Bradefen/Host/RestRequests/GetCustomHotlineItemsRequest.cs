/*
 * Data contract whose only member is a HotlineCustomItemFilter for an item lookup.
 */
using Bradefen.BusinessLogic.Accounts.HotlineArea;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetCustomHotlineItemsRequest
    {
        [DataMember]
        public HotlineCustomItemFilter Filter { get; set; }
    }
}

/*
 * Data contract whose only member is a HotlineCustomCategoryFilter for a category lookup.
 */
using Bradefen.BusinessLogic.Accounts.HotlineArea;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetCustomHotlineCategoriesRequest
    {
        [DataMember]
        public HotlineCustomCategoryFilter Filter { get; set; }
    }
}

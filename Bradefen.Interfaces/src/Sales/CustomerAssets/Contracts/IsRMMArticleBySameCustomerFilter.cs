/*
 * Data contract with two required integer identifiers, which stay zero when never set or absent
 * from the payload.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.CustomerAssets.Contracts
{
    [DataContract]
    public class IsRMMArticleBySameCustomerFilter
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int RMMArticleReferenzI3D { get; set; }
    }
}

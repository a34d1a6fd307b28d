/*
 * Serializable data contract holding contract, article and code lists plus an optional numeric
 * State; nothing is initialized here, so every member starts as null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.CustomerAssets.Contracts
{
    [DataContract]
    public class ContractPricingArticleFilter
    {
        [DataMember]
        public List<int> ContractI3Ds { get; set; }

        [DataMember]
        public List<int> ArticleI3Ds { get; set; }

        [DataMember]
        public List<string> Codes { get; set; }

        [DataMember]
        public int? State { get; set; }
    }
}

/*
 * Carries lists of identifiers and article codes as a data contract; each DataMember property is
 * serialized, and every list stays null until a caller assigns it.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.CustomerAssets.Contracts
{
    [DataContract]
    public class ContractArticleReferenzesFilter
    {
        [DataMember]
        public List<int> ContractArticleReferenzesI3Ds { get; set; }

        [DataMember]
        public List<int> ContractI3Ds { get; set; }

        [DataMember]
        public List<int> ArticleAssignmentI3Ds { get; set; }

        [DataMember]
        public List<int> ArticleI3Ds { get; set; }

        [DataMember]
        public List<string> ArticleCodes { get; set; }
    }
}

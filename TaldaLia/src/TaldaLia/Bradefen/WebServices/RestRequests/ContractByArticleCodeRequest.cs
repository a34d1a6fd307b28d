/*
 * Holds a list of article codes; the list is null when the field is omitted.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ContractByArticleCodeRequest
    {
        [DataMember]
        public List<string> ArticleCodes { get; set; }
    }
}

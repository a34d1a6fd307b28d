/*
 * Lists the article work item I3Ds to copy, plus the kind and I3D of the object that receives the
 * copies.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateCopyFromArticleWorkItemsRequest
    {
        [DataMember]
        public List<int> ArticleWorkItemI3Ds { get; set; }
        
        [DataMember]
        public BradefenObjectKindNumeric NewObjectKind { get; set; }
        
        [DataMember]
        public int NewObjectI3D { get; set; }
    }
}

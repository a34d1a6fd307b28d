/*
 * Request body pairing an order I3D with a list of contract article items; a list left out of the
 * body arrives as null.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class InsertContractArticlesInContractRequest
    {
        [DataMember]
        public int OrderI3D { get; set; }
        [DataMember]
        public List<InsertContractArticleInContract> Items { get; set; }
    }
}

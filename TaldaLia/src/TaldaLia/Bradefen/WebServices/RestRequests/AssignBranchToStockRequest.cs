/*
 * Assigns one branch to a list of stock I3Ds, with a flag for whether they count as its default
 * stock.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssignBranchToStockRequest
    {
        [DataMember]
        public int BranchI3D { get; set; }

        [DataMember]
        public IList<int> StockI3Ds { get; set; }

        [DataMember]
        public bool IsDefaultStock { get; set; }
    }
}

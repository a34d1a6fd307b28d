/*
 * Filters the order listing by an optional active flag and an array of article I3Ds; either may be
 * null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class OrderWithProductionArticlesFilter
    {
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public int[] ArticleI3Ds { get; set; }
    }
}

/*
 * Criteria for listing complete reasons: an optional active flag, a search text, a name and an
 * array of I3Ds, each of which may be left null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptCompleteReasonFilter
    {
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int[] I3Ds { get; set; }
    }
}

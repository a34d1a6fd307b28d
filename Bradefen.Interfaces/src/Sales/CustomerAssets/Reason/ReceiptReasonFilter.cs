/*
 * Data contract with an optional object kind and an optional active flag; either may stay null.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.CustomerAssets.Reason
{
    [DataContract]
    public class ReceiptReasonFilter
    {
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }
    }
}

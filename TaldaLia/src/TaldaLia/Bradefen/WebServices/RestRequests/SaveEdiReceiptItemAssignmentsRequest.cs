using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.EDI;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Escalation;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// All assignments for one EDI receipt head go in a single request, together with the head i3d
    /// and kind. An unset list arrives as null.
    /// </summary>
    [DataContract]
    public class SaveEdiReceiptItemAssignmentsRequest
    {
        /// <summary>
        /// Gets/Sets the receiptType/objectKind
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set;}
        /// <summary>
        /// Gets/Sets the ediReceiptHeadI3D
        /// </summary>
        [DataMember]
        public int EdiReceiptHeadI3D { get; set; }
        /// <summary>
        /// Gets/Sets the List of all assignments to save
        /// </summary>
        [DataMember]
        public List<EDIReceiptItemsToOrderDTO> Assignments { get; set; }
    }
}

/*
 * A named reason for completing a receipt, with an active flag, on top of BaseDTO's members.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptCompleteReasonDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}

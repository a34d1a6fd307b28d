/*
 * Serializes a receipt user state as a caption plus an active flag on top of BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.UserState
{
    [DataContract]
    public class ReceiptUserStateDTO : BaseDTO
    {
        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}

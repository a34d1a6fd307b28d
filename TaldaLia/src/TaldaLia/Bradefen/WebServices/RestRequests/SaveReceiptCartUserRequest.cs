using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// NewPassword travels beside the DTO rather than inside it. The type holds it exactly as
    /// assigned, with no hashing.
    /// </summary>
    [DataContract]
    public class SaveReceiptCartUserRequest
    {
        /// <summary>
        /// Gets/Sets the ReceiptCartUser dto
        /// </summary>
        [DataMember]
        public ReceiptCartUserDTO ReceiptCartUser { get; set; }
        /// <summary>
        /// Gets/Sets the new plaintext password.
        /// </summary>
        /// <value>
        /// The new password.
        /// </value>
        [DataMember]
        public string NewPassword { get; set; }
    }
}

/*
 * Serializable receipt layout settings with two flags, one hiding the header and one hiding the
 * footer.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Receipts
{
    [DataContract]
    public class ReceiptProjectLayoutItemKindPositionsSettings
    {
        [DataMember]
        public bool HideHeader { get; set; }

        [DataMember]
        public bool HideFooter { get; set; }
    }
}

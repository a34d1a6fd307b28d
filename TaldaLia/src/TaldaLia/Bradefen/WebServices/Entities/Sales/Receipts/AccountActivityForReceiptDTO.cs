/*
 * Carries, through data-contract serialization, one account activity together with the kind, I3D
 * and number of the receipt it belongs to; all four properties are data members.
 */
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class AccountActivityForReceiptDTO : BaseDTO
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
        [DataMember]
        public int ReceiptI3D { get; set; }
        [DataMember]
        public int ReceiptNumber { get; set; }

        [DataMember]
        public AccountActivityDTO AccountActivity { get; set; }
    }
}

/*
 * Carries a receipt's number, kind and customer name together with an AppUserI3D, all as
 * DataMember properties on a BaseDTO subclass, and it has no logic.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
    /// <summary>
    ///  Data Transfer Object
    /// </summary>
    [DataContract]
    public class RecentlyOpenReceiptDTO : BaseDTO
    {
        [DataMember]
        public int ReceiptNumber { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int AppUserI3D { get; set; }
    }
}

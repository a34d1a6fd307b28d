/*
 * Lists kinds of document meta information as data contract members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Documents
{
    [DataContract]
    public enum DocumentMetaInformationType
    {
        [EnumMember()]
        Unknown = 0,
        [EnumMember()]
        SupplierI3D = 1,
        [EnumMember()]
        ReceiptKind = 2,
        [EnumMember()]
        ReceiptNumber = 3,
        [EnumMember()]
        ReceiptDate = 4,
        /// <summary>
        /// From Campaign on, values are implicit and continue from ReceiptDate, so Campaign is 5
        /// and Freight 11; inserting a member before Freight renumbers all after it.
        /// </summary>
        [EnumMember()]
        Campaign,
        [EnumMember()]
        OutgoingPayments,
        [EnumMember()]
        OrderNumber,
        [EnumMember()]
        NetPrice,
        [EnumMember()]
        GrossPrice,
        [EnumMember()]
        Insurance,
        [EnumMember()]
        Freight
    }
}

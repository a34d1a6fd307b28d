/*
 * Export targets numbered 0 to 4: customers, suppliers, customer or supplier receipts, and the
 * cashbook; the data contract writes the names.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    [DataContract()]
    public enum BookKeepingExportKind
    {
        [EnumMember()]
        Customer = 0,
        [EnumMember()]
        Supplier = 1,
        [EnumMember()]
        CustomerReceipts = 2,
        [EnumMember()]
        SupplierReceipts = 3,
        [EnumMember()]
        Cashbook = 4
    }
}

/*
 * Data contract filtering outgoing payment items by supplier, employee and expense account lists
 * plus an OnlyOwn flag that defaults to false.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.SupplierInvoices
{
    [DataContract]
    public class OutgoingPaymentReceiptItemsFilter
    {
        [DataMember]
        public IList<int> SupplierI3Ds { get; set; }

        [DataMember]
        public IList<int> EmployeeI3Ds { get; set; }

        [DataMember]
        public bool OnlyOwn { get; set; }

        [DataMember]
        public IList<int> ExpenseAccounts { get; set; }
    }
}

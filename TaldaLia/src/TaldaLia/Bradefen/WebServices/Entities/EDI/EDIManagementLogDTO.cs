/*
 * Carries one EDI management log entry: which multidistributor and distributor it concerns, the
 * file handled, its resulting state and comment, and when it was created. Receipt log kind,
 * receipt and employee are nullable, so an entry can be sent without a receipt or an employee.
 */
using Bradefen.Interfaces.EDI;
using Bradefen.Interfaces.Sales.Receipts;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    [DataContract]
    public class EDIManagementLogDTO : BaseDTO
    {
        [DataMember]
        public EDIMultidistributors Multidistributor { get; set; }

        [DataMember]
        public int DistributorI3D { get; set; }

        [DataMember]
        public string DistributorName { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public ReceiptLogKind? EDIReceiptLogKind { get; set; }

        [DataMember]
        public int? ReceiptI3D { get; set; }

        [DataMember]
        public EDILogState State { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }
    }
}

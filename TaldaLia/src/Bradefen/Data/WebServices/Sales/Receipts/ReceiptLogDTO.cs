/*
 * Data contract for one log entry of a receipt. It identifies the receipt by kind, key and
 * version, and gives the entry kind, description and date, a version string, the employee as a
 * nested preview DTO, and an optional contact person key.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
    [DataContract()]
    public class ReceiptLogDTO : BaseDTO
    {
        [DataMember()]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember()]
        public int ReceiptI3D { get; set; }

        [DataMember()]
        public int ReceiptVersion { get; set; }

        [DataMember()]
        public ReceiptLogKind Kind { get; set; }
        
        [DataMember()]
        public string Description { get; set; }
        
        [DataMember()]
        public DateTime Date { get; set; }
        
        [DataMember()]
        public string BradefenVersion { get; set; }

        /// <summary>
        /// The employee is sent as a nested preview object rather than as a key.
        /// </summary>
        [DataMember()]
        public EmployeePreviewDTO Employee { get; set; }

        [DataMember()]
        public int? ContactPersonI3D { get; set; }
    }
}

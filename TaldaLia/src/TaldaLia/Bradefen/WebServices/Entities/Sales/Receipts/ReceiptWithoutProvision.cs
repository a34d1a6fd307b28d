/*
 * Identifies one receipt by kind, I3D, number and date together with its customer number and name;
 * it shares the receipt fields of ReceiptProvisionUpdate but carries customer data instead of an
 * outcome.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptWithoutProvision
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public int ReceiptNumber { get; set; }

        [DataMember]
        public DateTime ReceiptDate { get; set; }

        [DataMember]
        public int CustomerNumber { get; set; }

        [DataMember]
        public string CustomerName { get; set; }
    }
}

/*
 * Records one invoice's entry in a dunning run: customer and invoice, run number, date, editor,
 * send type, the dunning level before and after, the entry state, and who deleted it and when.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    using System;
    using System.Runtime.Serialization;
    using global::Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;

    [DataContract]
    public class DunningRunItemDTO : BaseDTO
    {
        [DataMember]
        public DunningCustomerDTO Customer { get; set; }

        [DataMember]
        public int DunningRunNumber { get; set; }

        [DataMember]
        public InvoiceDunningDTO InvoiceDunning { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int EditorI3D { get; set; }

        [DataMember]
        public DunningSendType DunningSendType { get; set; }

        [DataMember]
        public DunningLevel OldDunningLevel { get; set; }

        [DataMember]
        public DunningLevel NewDunningLevel { get; set; }

        [DataMember]
        public DunningRunState State { get; set; }

        /// <summary>
        /// Both deletion members are nullable and stay null for an entry that carries no deletion
        /// data.
        /// </summary>
        [DataMember]
        public DateTime? DeletedDate { get; set; }

        [DataMember]
        public int? DeletedByEmployeeI3D { get; set; }
    }
}

/*
 * Describes one invoice linked to a contract: both references and numbers, date, contact and
 * editor, four decimal amounts, an optional calculation period, an interim flag, a version and an
 * active marker.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.Analysis
{
    using System;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class ContractToInvoiceDTO : BaseDTO
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int InvoiceI3D { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public int InvoiceNumber { get; set; }

        [DataMember]
        public DateTime InvoiceDate { get; set; }

        [DataMember]
        public string InvoiceContactPerson { get; set; }

        /// <summary>
        /// InvoiceEditorI3D is nullable and InvoiceEditor is a separate string, so either can be
        /// present without the other.
        /// </summary>
        [DataMember]
        public int? InvoiceEditorI3D { get; set; }

        [DataMember]
        public string InvoiceEditor { get; set; }

        [DataMember]
        public decimal InvoiceNetPrice { get; set; }

        [DataMember]
        public decimal InvoiceTaxPrice { get; set; }

        [DataMember]
        public decimal InvoiceMargin { get; set; }

        [DataMember]
        public decimal InvoiceService { get; set; }

        /// <summary>
        /// Both ends of the calculation period are nullable and can be set independently.
        /// </summary>
        [DataMember]
        public DateTime? CalculationPeriodFrom { get; set; }

        [DataMember]
        public DateTime? CalculationPeriodUntil { get; set; }

        [DataMember]
        public bool InterimInvoice { get; set; }

        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// IsActive is an int rather than a bool, so any integer can arrive; this type does not
        /// limit it to 0 and 1.
        /// </summary>
        [DataMember]
        public int IsActive { get; set; }
    }
}

/*
 * Describes one credit voucher raised from an invoice, with its number, date, contact, editor and
 * four decimal amounts, for contract analysis.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.Analysis
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// It does not derive from BaseDTO, so it carries only the members declared below.
    /// </summary>
    [DataContract]
    public class ContractToCreditVoucherFromInvoiceDTO
    {
        [DataMember]
        public int CreditVoucherI3D { get; set; }

        [DataMember]
        public int CreditVoucherNumber { get; set; }

        [DataMember]
        public DateTime CreditVoucherDate { get; set; }

        [DataMember]
        public string ContactPerson { get; set; }

        [DataMember]
        public int InvoiceI3D { get; set; }

        [DataMember]
        public string CreditVoucherEditor { get; set; }

        /// <summary>
        /// The amounts are decimal, unlike the double amounts of the contingent analysis types.
        /// </summary>
        [DataMember]
        public decimal CreditVoucherNetPrice { get; set; }

        [DataMember]
        public decimal CreditVoucherTaxPrice { get; set; }

        [DataMember]
        public decimal CreditVoucherMargin { get; set; }

        [DataMember]
        public decimal CreditVoucherService { get; set; }
    }
}

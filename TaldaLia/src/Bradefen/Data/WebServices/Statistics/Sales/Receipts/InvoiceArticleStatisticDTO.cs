/*
 * Per-article invoice statistics row for one customer, carrying article and material group
 * details. Invoice and credit voucher figures are kept in separate quantity and net amount fields,
 * and LastInvoiceDate records the most recent invoice.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Statistics.Sales.Receipts
{
    public class InvoiceArticleStatisticDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string ArticleText { get; set; }

        [DataMember]
        public int MaterialGroupI3D { get; set; }

        [DataMember]
        public string MaterialGroupCaption { get; set; }

        /// <summary>
        /// Nullable, unlike MaterialGroupI3D, so a row can carry no sub material group.
        /// </summary>
        [DataMember]
        public int? SubMaterialGroupI3D { get; set; }

        [DataMember]
        public string SubMaterialGroupCaption { get; set; }

        [DataMember]
        public int InvoiceQuantity { get; set; }

        /// <summary>
        /// Credit voucher figures are kept beside the invoice figures rather than netted into them,
        /// so a net total must be computed by the reader.
        /// </summary>
        [DataMember]
        public int CreditVoucherQuantity { get; set; }

        [DataMember]
        public decimal InvoiceNetAmount { get; set; }

        [DataMember]
        public decimal CreditVoucherNetAmount { get; set; }

        [DataMember]
        public DateTime LastInvoiceDate { get; set; }
    }
}

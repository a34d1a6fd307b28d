/*
 * Carries a serial number with its article, its warranty and the documents it passed through, plus
 * a paged list of such records. The core fields identify the serial and its article. The trailing
 * region repeats one pattern per document kind: supplier delivery list, order, delivery list,
 * invoice and master-data list. Each kind carries a number, I3D, position or customer references,
 * net and tax totals and a date, so one record can show the serial's whole trail without further
 * queries.
 */
using Bradefen.Interfaces.Warehousing;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class SerialNumberDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int State { get; set; }

        [DataMember]
        public int SystemIdentifierNumber { get; set; }

        /// <summary>
        /// CreatedAt is not nullable, so an unset value arrives as DateTime.MinValue rather than
        /// null, unlike the document dates below.
        /// </summary>
        [DataMember]
        public DateTime CreatedAt { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string ArticleDescription { get; set; }

        /// <summary>
        /// WarrantyType uses the WarrantyDuration enum and is nullable; WarrantyValue is its
        /// nullable numeric partner, so either can be absent.
        /// </summary>
        [DataMember]
        public WarrantyDuration? WarrantyType { get; set; }

        [DataMember]
        public int? WarrantyValue { get; set; }

        [DataMember]
        public int? SecondaryStockI3D { get; set; }

        #region additional informations

        /// <summary>
        /// Each document group below is nullable throughout, so a serial that never reached, say,
        /// an invoice carries nulls for every Invoice field.
        /// </summary>
        [DataMember]
        public string StorageName { get; set; }

        [DataMember]
        public string Kreditorcode { get; set; }

        [DataMember]
        public int? SupplierDeliveryListNumber { get; set; }

        /// <summary>
        /// SupplierDeliveryListI3D is a plain int while the fields beside it are nullable, so a
        /// missing supplier delivery list shows up here as 0.
        /// </summary>
        [DataMember]
        public int SupplierDeliveryListI3D { get; set; }

        [DataMember]
        public int? BestPosI3D { get; set; }

        [DataMember]
        public string SupplierDeliveryListName { get; set; }

        /// <summary>
        /// Net and tax totals are nullable decimals, so "no document" (null) stays distinct from a
        /// document totalling 0.
        /// </summary>
        [DataMember]
        public decimal? SupplierNetPriceComplete { get; set; }

        [DataMember]
        public decimal? SupplierTaxPriceComplete { get; set; }

        [DataMember]
        public DateTime? SupplierDeliveryListDate { get; set; }

        [DataMember]
        public string SupplierDeliveryListReceiptNumber { get; set; }

        [DataMember]
        public DateTime? SupplierDeliveryListReceiptDate { get; set; }

        [DataMember]
        public string SupplierInvoiceReceiptNumber { get; set; }

        [DataMember]
        public DateTime? SupplierInvoiceReceiptDate { get; set; }

        [DataMember]
        public int? OrderNumber { get; set; }

        [DataMember]
        public int? OrderI3D { get; set; }

        [DataMember]
        public int? AufPosI3D { get; set; }

        [DataMember]
        public int? OrderCustomerI3D { get; set; }

        [DataMember]
        public string OrderCustomerName { get; set; }

        [DataMember]
        public decimal? OrderNetPriceComplete { get; set; }

        [DataMember]
        public decimal? OrderTaxPriceComplete { get; set; }

        [DataMember]
        public DateTime? OrderDate { get; set; }

        [DataMember]
        public int? DeliveryListNumber { get; set; }

        [DataMember]
        public int? DeliveryListI3D { get; set; }

        [DataMember]
        public int? LiefPosI3D { get; set; }

        [DataMember]
        public int? DeliveryListCustomerI3D { get; set; }

        [DataMember]
        public string DeliveryListCustomerName { get; set; }

        [DataMember]
        public decimal? DeliveryListNetPriceComplete { get; set; }

        [DataMember]
        public decimal? DeliveryListTaxPriceComplete { get; set; }

        [DataMember]
        public DateTime? DeliveryListDate { get; set; }

        [DataMember]
        public int? InvoiceNumber { get; set; }

        [DataMember]
        public int? InvoiceI3D { get; set; }

        [DataMember]
        public int? RechPosI3D { get; set; }

        [DataMember]
        public int? InvoiceCustomerI3D { get; set; }

        [DataMember]
        public string InvoiceCustomerName { get; set; }

        [DataMember]
        public decimal? InvoiceNetPriceComplete { get; set; }

        [DataMember]
        public decimal? InvoiceTaxPriceComplete { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public int? MasterDataListNumber { get; set; }

        [DataMember]
        public int? MasterDataListI3D { get; set; }

        [DataMember]
        public int? MasterDataListItemI3D { get; set; }

        [DataMember]
        public int? MasterDataListCustomerI3D { get; set; }

        [DataMember]
        public string MasterDataListCustomerName { get; set; }

        [DataMember]
        public DateTime? MasterDataListDate { get; set; }

        /// <summary>
        /// A plain bool, so it reads false when the sender does not set it.
        /// </summary>
        [DataMember]
        public bool IsInRma { get; set; }

        #endregion
    }

    /// <summary>
    /// Paging wrapper like the others, but it uses a concrete List&lt;SerialNumberDTO&gt; and
    /// implements no interface; Result is null until assigned.
    /// </summary>
    [DataContract]
    public class SerialNumberListThroughPagingDTO
    {
        [DataMember]
        public int Count { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        [DataMember]
        public List<SerialNumberDTO> Result { get; set; }
    }
}

/*
 * Gathers one serial number with its article, warranty, stock location and the documents it passed
 * through: supplier delivery list and receipts, order, delivery list, invoice and master data
 * list. The order, delivery list and invoice groups each carry a number, id, position id, customer
 * id and name, net and tax totals, and a date. Most of these are nullable, so an absent stage
 * reads as null. IsInRma is a plain bool.
 */
using Bradefen.Interfaces.Warehousing;
using System;

namespace Bradefen.Data.Entities.Warehousing
{
    public class SerialNumber : BaseEntity
    {
        public virtual string Name { get; set; }

        public virtual int State { get; set; }

        /// <summary>
        /// SystemIdentifierNumber is nullable here, whereas BarCode.SystemIdentNr is a non-nullable
        /// int.
        /// </summary>
        public virtual int? SystemIdentifierNumber { get; set; }

        /// <summary>
        /// CreatedAt is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public virtual DateTime CreatedAt { get; set; }

        public virtual string Description { get; set; }

        public virtual int ArticleI3D { get; set; }

        public virtual string ArticleCode { get; set; }

        public virtual string ArticleDescription { get; set; }

        /// <summary>
        /// WarrantyType and WarrantyValue are separate nullable properties, so either may be set
        /// without the other.
        /// </summary>
        public virtual WarrantyDuration? WarrantyType { get; set; }

        public virtual int? WarrantyValue { get; set; }

        public virtual int? SecondaryStockI3D { get; set; }

        public virtual string StorageName { get; set; }

        public virtual string Kreditorcode { get; set; }

        public virtual int? SupplierDeliveryListNumber { get; set; }

        /// <summary>
        /// SupplierDeliveryListI3D is a non-nullable int, while its number and date are nullable. A
        /// serial number with no supplier delivery list therefore still reports 0 here.
        /// </summary>
        public virtual int SupplierDeliveryListI3D { get; set; }

        public virtual int? BestPosI3D { get; set; }

        public virtual string SupplierDeliveryListName { get; set; }

        /// <summary>
        /// The supplier, order, delivery list and invoice totals are decimal?, so null marks a
        /// missing document rather than a zero amount.
        /// </summary>
        public virtual decimal? SupplierNetPriceComplete { get; set; }

        public virtual decimal? SupplierTaxPriceComplete { get; set; }

        public virtual DateTime? SupplierDeliveryListDate { get; set; }

        public virtual string SupplierDeliveryListReceiptNumber { get; set; }

        public virtual DateTime? SupplierDeliveryListReceiptDate { get; set; }

        public virtual string SupplierInvoiceReceiptNumber { get; set; }

        public virtual DateTime? SupplierInvoiceReceiptDate { get; set; }

        public virtual int? OrderNumber { get; set; }

        public virtual int? OrderI3D { get; set; }

        public virtual int? AufPosI3D { get; set; }

        public virtual int? OrderCustomerI3D { get; set; }

        public virtual string OrderCustomerName { get; set; }

        public virtual decimal? OrderNetPriceComplete { get; set; }

        public virtual decimal? OrderTaxPriceComplete { get; set; }

        public virtual DateTime? OrderDate { get; set; }

        public virtual int? DeliveryListNumber { get; set; }

        public virtual int? DeliveryListI3D { get; set; }

        public virtual int? LiefPosI3D { get; set; }

        public virtual int? DeliveryListCustomerI3D { get; set; }

        public virtual string DeliveryListCustomerName { get; set; }

        public virtual decimal? DeliveryListNetPriceComplete { get; set; }

        public virtual decimal? DeliveryListTaxPriceComplete { get; set; }

        public virtual DateTime? DeliveryListDate { get; set; }

        public virtual int? InvoiceNumber { get; set; }

        public virtual int? InvoiceI3D { get; set; }

        public virtual int? RechPosI3D { get; set; }

        public virtual int? InvoiceCustomerI3D { get; set; }

        public virtual string InvoiceCustomerName { get; set; }

        public virtual decimal? InvoiceNetPriceComplete { get; set; }

        public virtual decimal? InvoiceTaxPriceComplete { get; set; }

        public virtual DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// The master data list group has a number, ids, customer and date, but no net or tax
        /// totals.
        /// </summary>
        public virtual int? MasterDataListNumber { get; set; }

        public virtual int? MasterDataListI3D { get; set; }

        public virtual int? MasterDataListItemI3D { get; set; }

        public virtual int? MasterDataListCustomerI3D { get; set; }

        public virtual string MasterDataListCustomerName { get; set; }

        public virtual DateTime? MasterDataListDate { get; set; }

        public virtual bool IsInRma { get; set; }
    }
}

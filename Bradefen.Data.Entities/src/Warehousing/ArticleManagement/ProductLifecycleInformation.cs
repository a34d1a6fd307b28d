/*
 * Holds one product lifecycle record: its source, account and contact, invoice and invoice item,
 * article and barcode, quantity and prices, start and end dates, advisers, device and license
 * details, an optional offer, and change tracking. Most references are nullable integers stored
 * beside a readable copy such as AccountName, InvoiceNumber or ArticleCode.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ProductLifecycleInformation : BaseEntity
    {
        /// <summary>
        /// SourceI3D may be null, while SourceType is never null and defaults to 0.
        /// </summary>
        public virtual int? SourceI3D { get; set; }

        public virtual int SourceType { get; set; }

        public virtual int? ProductFamilyI3D { get; set; }

        /// <summary>
        /// AccountI3D is not nullable, unlike the invoice, article and barcode references, so an
        /// unset account reads as 0.
        /// </summary>
        public virtual int AccountI3D { get; set; }

        public virtual string AccountName { get; set; }

        public virtual int? InvoiceI3D { get; set; }

        public virtual int? InvoiceItemI3D { get; set; }

        public virtual string InvoiceNumber { get; set; }

        public virtual DateTime? InvoiceDate { get; set; }

        public virtual int? ArticleI3D { get; set; }

        public virtual string ArticleCode { get; set; }

        public virtual string ManufacturerCode { get; set; }

        public virtual int? BarcodeI3D { get; set; }

        public virtual string Barcode { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual decimal Price { get; set; }

        /// <summary>
        /// SumPrice is stored on its own; nothing in this class derives it from Quantity and Price.
        /// </summary>
        public virtual decimal SumPrice { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        /// Both dates are nullable, so a record may have an open start or end.
        /// </summary>
        public virtual DateTime? StartDate { get; set; }

        public virtual DateTime? EndDate { get; set; }

        public virtual DateTime CreatedAt { get; set; }

        public virtual DateTime ChangedAt { get; set; }

        public virtual string ChangedBy { get; set; }

        public virtual bool ChangedManually { get; set; }

        public virtual string ChangedManuallyBy { get; set; }

        public virtual string Email { get; set; }

        public virtual string Adviser1 { get; set; }

        public virtual string Adviser2 { get; set; }

        public virtual string Adviser3 { get; set; }

        public virtual string Adviser4 { get; set; }

        public virtual string Comment { get; set; }

        public virtual bool IsDeactivated { get; set; }

        public virtual bool IsOfferSent { get; set; }

        public virtual int? OfferI3D { get; set; }

        public virtual string Model { get; set; }

        public virtual string ShortName { get; set; }

        public virtual string DeviceName { get; set; }

        public virtual string DeviceType { get; set; }

        public virtual string LicenseKey { get; set; }

        public virtual int? AccountAddressContactI3D { get; set; }

        public virtual bool IsFromDataImport { get; set; }
    }
}

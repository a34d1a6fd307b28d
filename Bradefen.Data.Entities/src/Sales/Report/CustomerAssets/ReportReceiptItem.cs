/*
 * Flat report row for one receipt item. It carries text and rich text, article codes, quantity,
 * prices, VAT, cost assignments, warehouse, font formatting and a list of barcode rows. Every
 * property except IsBillingPartList has a Description label and the REPORT category through
 * System.ComponentModel attributes. The class computes nothing; every value is stored as assigned.
 */
using Bradefen.Interfaces.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bradefen.Data.Entities.Sales.Report.CustomerAssets
{
    public class ReportReceiptItem
    {
        [Description("ID")]
        [Category("REPORT")]
        public int I3D { get; set; }

        [Description("Text")]
        [Category("REPORT")]
        public string Text { get; set; }

        [Description("Richtext")]
        [Category("REPORT")]
        public string RichText { get; set; }

        [Description("ArtikelI3D")]
        [Category("REPORT")]
        public int? ArticleI3D { get; set; }

        [Description("Position im Beleg")]
        [Category("REPORT")]
        public int InternalPosition { get; set; }

        /// <summary>
        /// Nullable, so a row can leave the expanded state unset.
        /// </summary>
        [Description("Expanded")]
        [Category("REPORT")]
        public bool? Expanded { get; set; }

        /// <summary>
        /// Defaults to false and, alone here, has no Description or Category attribute.
        /// </summary>
        public bool IsBillingPartList { get; set; } = false;

        [Description("Items Art")]
        [Category("REPORT")]
        public ReceiptItemKind Kind { get; set; }

        /// <summary>
        /// A separate enum from Kind, which uses ReceiptItemKind.
        /// </summary>
        [Description("Artikel Art")]
        [Category("REPORT")]
        public ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }

        /// <summary>
        /// I3D identifies the item itself; this identifies its receipt head and has the same
        /// Description label as ReportReceiptHeadPrice.HeadI3D.
        /// </summary>
        [Description("Belegkopf ID")]
        [Category("REPORT")]
        public int ReceiptI3D { get; set; }

        [Description("Lager ID")]
        [Category("REPORT")]
        public int? WarehouseI3D { get; set; }

        [Description("Lager")]
        [Category("REPORT")]
        public string Warehouse { get; set; }

        [Description("EK Preis")]
        [Category("REPORT")]
        public decimal? PurchaseBasePrice { get; set; }

        /// <summary>
        /// A plain decimal, so it reads 0 when unset, while PurchaseBasePrice, Price and SummPrice
        /// are nullable.
        /// </summary>
        [Description("Rabatt")]
        [Category("REPORT")]
        public decimal Discount { get; set; }

        [Description("MWST Satz")]
        [Category("REPORT")]
        public decimal? VATRate { get; set; }

        [Description("Sonderpreis ID")]
        [Category("REPORT")]
        public int? SpecialAgreementI3D { get; set; }

        [Description("Kostenstelle ID")]
        [Category("REPORT")]
        public int? CostCenterI3D { get; set; }

        [Description("Kostenträger ID")]
        [Category("REPORT")]
        public int? CostObjectI3D { get; set; }

        [Description("Lieferdatum")]
        [Category("REPORT")]
        public DateTime? DeliveryDate { get; set; }

        [Description("Erlös Konto")]
        [Category("REPORT")]
        public int? RevenueAccount { get; set; }

        /// <summary>
        /// An int rather than a bool; its values are not constrained here.
        /// </summary>
        [Description("Visible")]
        [Category("REPORT")]
        public int Visible { get; set; }

        /// <summary>
        /// Same four formatting fields, with the same types, as ReceiptItemBase.
        /// </summary>
        [Description("FontStyle")]
        [Category("REPORT")]
        public int? FontStyle { get; set; }

        [Description("FontSize")]
        [Category("REPORT")]
        public int? FontSize { get; set; }

        [Description("FontName")]
        [Category("REPORT")]
        public string FontName { get; set; }

        [Description("FontColor")]
        [Category("REPORT")]
        public int? FontColor { get; set; }
        /// <summary>
        /// These expanded accessors behave exactly like one-line auto-properties.
        /// </summary>
        [Description("Artikel Kode")]
        [Category("REPORT")]
        public string ArticleCode
        {
            get;
            set;
        }

        [Description("Artikel EANkode")]
        [Category("REPORT")]
        public string EANCode
        {
            get;
            set;
        }


        [Description("Artikel Herstellerkode")]
        [Category("REPORT")]
        public string ManufacturerCode
        {
            get;
            set;
        }

        [Description("Kundenbestellnummer")]
        [Category("REPORT")]
        public string PurchaseOrderNumber { get; set; }

        [Description("STK")]
        [Category("REPORT")]
        public decimal? Quantity { get; set; }

        [Description("VK Preise")]
        [Category("REPORT")]
        public decimal? Price { get; set; }

        /// <summary>
        /// Not derived from Quantity and Price: with quantity 2 and price 10, it holds 20 only if
        /// it was assigned 20.
        /// </summary>
        [Description("Kalkulierte Summe")]
        [Category("REPORT")]
        public decimal? SummPrice { get; set; }

        /// <summary>
        /// Not initialized, so it is null rather than empty until a list is assigned.
        /// </summary>
        [Description("Barcodes")]
        [Category("REPORT")]
        public List<ReportReceiptBarcode> lstBarcodes { get; set; }
    }
}

using System;

namespace Bradefen.Data.Entities.Statistics.Sales.Receipts
{
    /// <summary>
    /// Logische Instanz der Statistik InvoiceArticleStatistic
    /// </summary>
    public class InvoiceArticleStatistic : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Kunden ID
        /// </summary>
        public int CustomerI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Artikel ID
        /// </summary>
        public int ArticleI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string ArticleCode
        {
            get;
            set;
        }
        /// <summary>
        /// Artikelkurbesteichnung
        /// </summary>
        public string ArticleText
        {
            get;
            set;
        }
        /// <summary>
        /// Materialgruppe ID
        /// </summary>
        public int MaterialGroupI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Materialgruppenbezeichnung
        /// </summary>
        public string MaterialGroupCaption
        {
            get;
            set;
        }
        /// <summary>
        /// Nebenmaterialgruppen ID
        /// </summary>
        public int? SubMaterialGroupI3D
        {
            // Null when the article has no secondary material group; the caption then has no group
            // to name.
            get;
            set;
        }
        /// <summary>
        /// Nebenmaterialgruppenbezeichnung
        /// </summary>
        public string SubMaterialGroupCaption
        {
            get;
            set;
        }
        /// <summary>
        /// Menge der Artikel auf Rechnungen
        /// </summary>
        public int InvoiceQuantity
        {
            // Invoice and credit quantities are kept apart and not netted here; e.g. 10 invoiced
            // and 2 credited leaves 8 for the caller to compute.
            get;
            set;
        }
        /// <summary>
        /// Menge der Artikel auf Gutschriften
        /// </summary>
        public int CreditVoucherQuantity
        {
            get;
            set;
        }
        /// <summary>
        /// Summe des Nettowerts der Artikel auf Rechnungen
        /// </summary>
        public decimal InvoiceNetAmount
        {
            // Decimal amounts, also not netted against CreditVoucherNetAmount.
            get;
            set;
        }
        /// <summary>
        /// Summe des Nettowerts der Artikel auf Gutschriften
        /// </summary>
        public decimal CreditVoucherNetAmount
        {
            get;
            set;
        }
        /// <summary>
        /// Datum der letzten Rechnung an den Kunden
        /// </summary>
        public DateTime LastInvoiceDate
        {
            // Not nullable; without a value it holds DateTime.MinValue.
            get;
            set;
        }

        #endregion
    }
}

using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Statistics.SaleStatistics;

namespace Bradefen.Data.Entities.Statistics.SaleStatistics
{
    /// <summary>
    /// Logische Instanz der Statistik purchasestatistic
    /// </summary>
    public class PurchaseStatistic : BaseEntity, IPurchaseStatistic
    {
        #region Properties

        /// <summary>
        /// Kundenname
        /// </summary>
        public string AccountName
        {
            // Same shape as the matching OfferArticleStatistic fields, but without cost fields, so
            // no percentage is derived.
            get;
            set;
        }
        /// <summary>
        /// Datum des Auftrags
        /// </summary>
        public DateTime Date
        {
            // Not nullable; unset it reads DateTime.MinValue.
            get;
            set;
        }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string Articlecode
        {
            // Spelled "Articlecode", as in OfferArticleStatistic; name-based mappings must match
            // this casing.
            get;
            set;
        }
        /// <summary>
        /// Materialgruppe
        /// </summary>
        public string MaterialGroup
        {
            get;
            set;
        }
        /// <summary>
        /// Nebenmaterialgruppe
        /// </summary>
        public string SecondaryMaterialGroup
        {
            get;
            set;
        }
        /// <summary>
        /// Menge der Artikel
        /// </summary>
        public decimal Quantity
        {
            // Decimal, so fractional quantities are kept.
            get;
            set;
        }
        /// <summary>
        /// Einnahmen des Verkaufs
        /// </summary>
        public decimal PriceRevenue
        {
            get;
            set;
        }
        /// <summary>
        /// Bearbeiter
        /// </summary>
        public string SalesRepresentative
        {
            get;
            set;
        }
        /// <summary>
        /// Hersteller
        /// </summary>
        public string ArticleManufacturer
        {
            get;
            set;
        }
        /// <summary>
        /// Bearbeiterabteilungen
        /// </summary>
        public string SalesRepresentativeDepartments
        {
            get;
            set;
        }

        #endregion
    }
}

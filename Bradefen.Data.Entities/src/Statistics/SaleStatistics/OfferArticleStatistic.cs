using System;

namespace Bradefen.Data.Entities.Statistics.SaleStatistics
{
    /// <summary>
    /// Logische Instanz der Statistik OfferArticleStatistic
    /// </summary>
    public class OfferArticleStatistic : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Belegnummer
        /// </summary>
        public int ReceiptNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Kunden ID
        /// </summary>
        public int AccountI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Kundenname
        /// </summary>
        public string AccountName
        {
            get;
            set;
        }
        /// <summary>
        /// Name des ersten Kundenberaters
        /// </summary>
        public string AccountAdviser1FullName
        {
            // Six fixed adviser fields rather than a list; an unused slot is null.
            get;
            set;
        }
        /// <summary>
        /// Name des zweiten Kundenberaters
        /// </summary>
        public string AccountAdviser2FullName
        {
            get;
            set;
        }
        /// <summary>
        /// Name des dritten Kundenberaters
        /// </summary>
        public string AccountAdviser3FullName
        {
            get;
            set;
        }
        /// <summary>
        /// Name des vierten Kundenberaters
        /// </summary>
        public string AccountAdviser4FullName
        {
            get;
            set;
        }
        /// <summary>
        /// Name des fünften Kundenberaters
        /// </summary>
        public string AccountAdviser5FullName
        {
            get;
            set;
        }
        /// <summary>
        /// Name des sechsten Kundenberaters
        /// </summary>
        public string AccountAdviser6FullName
        {
            get;
            set;
        }
        /// <summary>
        /// Straße des Kunden
        /// </summary>
        public string AccountDefaultAddressStreet
        {
            get;
            set;
        }
        /// <summary>
        /// Postleitzahl des Kunden
        /// </summary>
        public string AccountDefaultAddressZip
        {
            get;
            set;
        }
        /// <summary>
        /// Stadt des Kunden
        /// </summary>
        public string AccountDefaultAddressCity
        {
            get;
            set;
        }
        /// <summary>
        /// Land des Kunden
        /// </summary>
        public string AccountDefaultAddressCountry
        {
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
            // Spelled "Articlecode"; name-based mappings must use this exact casing.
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
        /// Ausgaben
        /// </summary>
        public decimal PriceEarning
        {
            get;
            set;
        }
        /// <summary>
        /// Ausgaben in Prozent
        /// </summary>
        public decimal PriceEarningInProcent
        {
            // Earning as a percentage of revenue, computed on each read and never stored.
            get
            {
                // Zero revenue returns 100 instead of dividing by zero.
                if (PriceRevenue == 0)
                {
                    return 100;
                }

                // Example: revenue 200 and earning 50 give (100 / 200) × 50 = 25. Revenue 3 and
                // earning 1 give 33.33… because 100 / 3 is rounded to decimal precision first.
                // Negative earnings give negative percentages.
                return (100m / PriceRevenue) * PriceEarning;
            }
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
        /// <summary>
        /// Dienstleistungsmitarbeiter
        /// </summary>
        public string ServiceArticleEmployee
        {
            get;
            set;
        }
        /// <summary>
        /// Niederlassung
        /// </summary>
        public string BranchName
        {
            get;
            set;
        }
        /// <summary>
        /// Einkaufspreis
        /// </summary>
        public decimal PricePurchasing
        {
            get;
            set;
        }
        /// <summary>
        /// Kostenstelle
        /// </summary>
        public string CostCentreNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Gibt an, ob ein abweichendes Postleitzahl-Ort vorliegt
        /// </summary>
        public bool IsAlternativeDeliveryAddress
        {
            // Set independently of the Delivery* fields; this class does not clear or fill them
            // based on the flag.
            get;
            set;
        }
        /// <summary>
        /// Postleitzahl des Kunden
        /// </summary>
        public string DeliveryAddressZip
        {
            get;
            set;
        }
        /// <summary>
        /// Stadt des Kunden
        /// </summary>
        public string DeliveryAddressCity
        {
            get;
            set;
        }
        /// <summary>
        /// Land des Kunden
        /// </summary>
        public string DeliveryAddressCountry
        {
            get;
            set;
        }
        /// <summary>
        /// Klassifizierung
        /// </summary>
        public string OfferClassification
        {
            get;
            set;
        }
        /// <summary>
        /// Verlustgrund
        /// </summary>
        public string OfferLostReason
        {
            get;
            set;
        }
        /// <summary>
        /// Projektnummer
        /// </summary>
        public string ProjectNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Gewichtung in Prozent
        /// </summary>
        public string OfferProbability
        {
            // Held as text, so it is parsed before any arithmetic.
            get;
            set;
        }
        /// <summary>
        /// Status (offen, erledigt, usw.)
        /// </summary>
        public string OfferState
        {
            get;
            set;
        }
        /// <summary>
        /// Datum der Projekterstellung
        /// </summary>
        public DateTime? ProjectDate
        {
            // Nullable, unlike Date, so an offer without a project has no date here.
            get;
            set;
        }
        #endregion
    }
}

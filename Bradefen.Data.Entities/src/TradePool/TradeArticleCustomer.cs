using System;


namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// Purchase price and stock of a trade article as seen by one customer login for one
    /// distributor.
    /// </summary>
    [Serializable]
    public class TradeArticleCustomer : BaseEntity
    {
        /// <summary>
        /// Einkaufspreis
        /// </summary>
        virtual public decimal EK { get; set; }

        /// <summary>
        /// Importdatum
        /// </summary>
        virtual public DateTime ImportDate { get; set; }

        /// <summary>
        /// Kreditorenbezeichnung
        /// </summary>
        virtual public string KreditorNr { get; set; }   
     
        /// <summary>
        /// Lagerbestand
        /// </summary>
        virtual public int Stock { get; set; }

        /// <summary>
        /// Article-ID (N:1)
        /// </summary>
        virtual public TradeArticles TradeArticle { get; set; }

        /// <summary>
        /// Distributor-ID (N:1)
        /// </summary>
        virtual public TradeDistributor TradeDistributor { get; set; }

        /// <summary>
        /// Login-ID
        /// </summary>
        virtual public TradeCustomerLogin TradeCustomerLogin { get; set; }
    }
}

using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierBooking
{
    /// <summary>
    /// Repräsentiert die Position eines Bestellungsbelegs auf der Basis eines Lieferantenangebotes
    /// </summary>
    public class SupplierBookingItemCompact : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// ChildOf
        /// </summary>
        public virtual int SupplierBookingI3D { get; set; }


        /// <summary>
        /// Position im Bestellungsbeleg
        /// </summary>
        public virtual int Position { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public virtual string Text { get; set; }

        /// <summary>
        /// Artikel
        /// </summary>
        public virtual ArticleCompact Article { get; set; }

        /// <summary>
        /// Menge
        /// </summary>
        public virtual float? Quantity { get; set; }

        /// <summary>
        /// Einkaufspreis
        /// </summary>
        public virtual decimal Price { get; set; }
        #endregion
    }
}

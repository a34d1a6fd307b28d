using System;
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierCalculation
{
    /// <summary>
    /// Représente un article dans un calcul d'offre fournisseur
    /// </summary>
    public class SupplierCalculationItemCompact : BaseEntity
    {

        #region Public Properties

        /// <summary>
        /// ChildOf
        /// </summary>
        public virtual int SupplierCalculationI3D { get; set; }
        /// <summary>
        /// Offer Version
        /// </summary>
        public virtual int Version { get; set; }
        /// <summary>
        /// Position in offer
        /// </summary>
        public virtual int Position { get; set; }
        /// <summary>
        /// Article
        /// </summary>
        public virtual ArticleCompact Article { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public virtual int Quantity { get; set; }


        /// <summary>
        /// Text
        /// </summary>
        public virtual string Text { get; set; }

        /// <summary>
        /// VAT Code
        /// </summary>
        public virtual int? VatI3D { get; set; }
        #endregion

    }
}

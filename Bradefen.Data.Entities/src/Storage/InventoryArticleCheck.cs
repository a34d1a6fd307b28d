using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Storage
{
    /// <summary>
    /// Logische Entität der Artikel-Prüfungs(-Korrektur) bei Bestände
    /// </summary>
    [Serializable]
    public class InventoryArticleCheck : PersistedEntity
    {
        /// <summary>
        /// Artikel
        /// </summary>
        public virtual int I3D
        {
            // Id of this check row, apart from the article, storage and inventory it refers to.
            get;
            set;
        }
        /// <summary>
        /// Artikel
        /// </summary>
        public virtual int ArticleI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Lager
        /// </summary>
        public virtual int StorageI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Inventur
        /// </summary>
        public virtual int InventoryI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Bestand vorher
        /// </summary>
        public virtual double AmountBefore
        {
            // AmountBefore and AmountAfter are both stored; the difference, e.g. 12 before and 9
            // after is 3 fewer, is left to the reader.
            get;
            set;
        }
        /// <summary>
        /// Bestand nachher
        /// </summary>
        public virtual double AmountAfter
        {
            get;
            set;
        }
        /// <summary>
        /// Einkaufspreis
        /// </summary>
        public virtual double PurchasePrice
        {
            get;
            set;
        }
    }


}

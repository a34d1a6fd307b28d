using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.Entities.CustomerArea.RmaArea
{
    /// <summary>
    /// Represents an article in a RMA
    /// </summary>
    /// <remarks>Entity: RmaArticle; 253;BradefenProduction.RmaArticle</remarks>
    public class RmaArticle : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RmaArticle"/> class.
        /// </summary>
        public RmaArticle()
        {
            // Create the history list up front, so a new RmaArticle never exposes a null
            // ArticleHistory and callers can append RmaArticleHistory entries at once. Like the
            // other collections in the RMA area, this list can later be replaced through the
            // public virtual setter, for example by a loaded or proxied collection. Code should
            // not hold on to this particular instance and expect it to keep receiving entries. If
            // this assignment is removed, every code path that records a state change on a newly
            // created article fails with a null reference unless it first creates the list itself.
            // The article also carries its own RmaState, ForthAction and OldForthAction values.
            // Nothing in this class keeps those in step with the history entries, so whoever adds
            // a history entry is responsible for updating the matching fields on the article.
            ArticleHistory = new List<RmaArticleHistory>();
        }

        /// <summary>
        /// Gets or sets the i3d of the rma
        /// </summary>
        public virtual int RmaI3D { get; set; }
        
        /// <summary>
        /// Gets or sets the serial number
        /// </summary>
        public virtual SerialNumber SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the swap serial number
        /// </summary>
        public virtual SerialNumber SwapSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the article
        /// </summary>
        public virtual ArticleLight Article { get; set; }

        /// <summary>
        /// Gets or sets the swap article
        /// </summary>
        public virtual ArticleLight SwapArticle { get; set; }

        /// <summary>
        /// Gets or sets the kind of the reference object kind
        /// </summary>
        public virtual Nullable<int> ReferenceObjectKind { get; set; }
        
        /// <summary>
        /// Gets or sets the I3D of the reference object
        /// </summary>
        public virtual Nullable<int> ReferenceObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets whether an article is under warranty
        /// </summary>
        public virtual bool Warranty { get; set; }

        /// <summary>
        /// Gets or sets the error description
        /// </summary>
        public virtual string ErrorDescription { get; set; }

        /// <summary>
        /// Gets or sets the rma state of the article
        /// </summary>
        public virtual RmaArticleState RmaState { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the employee who created the rma
        /// </summary>
        public virtual int CreatedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the creation date
        /// </summary>
        public virtual Nullable<DateTime> CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the version when the rma was created
        /// </summary>
        public virtual string CreatedVersion { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the last employee that writed to this table
        /// </summary>
        public virtual int ChangedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the touched date
        /// </summary>
        public virtual Nullable<DateTime> ChangedDate { get; set; }

        /// <summary>
        /// Gets or sets the version wich touched this table
        /// </summary>
        public virtual string ChangedVersion { get; set; }

        /// <summary>
        /// Gets or sets the number of the supplier
        /// </summary>
        public virtual Nullable<int> SupplierNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the supplier
        /// </summary>
        public virtual string SupplierName { get; set; }

        /// <summary>
        /// Gets or sets the supplier RMA number
        /// </summary>
        public virtual string SupplierRmaNumber { get; set; }

        /// <summary>
        /// Gets or sets the history entries
        /// </summary>
        public virtual IList<RmaArticleHistory> ArticleHistory { get; set; }

        /// <summary>
        /// Gets or sets error description for supplier
        /// </summary>
        public virtual string ErrorDescriptionForSupplier { get; set; }

        /// <summary>
        /// Gets or sets the accessories for the supplier
        /// </summary>
        public virtual string AccessoriesForSupplier { get; set; }

        /// <summary>
        /// Gets or sets the supplier receipt number.
        /// </summary>
        public virtual string SupplierReceiptNumber { get; set; }

        /// <summary>
        /// Gets or sets the supplier receipt date.
        /// </summary>
        public virtual Nullable<DateTime> SupplierReceiptDate { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        public virtual int Quantity { get; set; }

        /// <summary>
        /// Gets or sets the receipt number.
        /// </summary>
        public virtual Nullable<int> ReceiptNumber { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the receipt.
        /// </summary>
        public virtual Nullable<int> ReceiptItemI3D { get; set; }

        /// <summary>
        /// Gets or sets the receipt kind.
        /// </summary>
        public virtual Nullable<int> ReceiptKind { get; set; }

        /// <summary>
        /// Gets or sets the receipt date.
        /// </summary>
        public virtual Nullable<DateTime> ReceiptDate { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the warehouse.
        /// </summary>
        public virtual Nullable<int> WarehousesI3D { get; set; }

        /// <summary>
        /// Gets or sets the warehouse name.
        /// </summary>
        public virtual string WarehousesName { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        public virtual RmaClosedState State { get; set; }

        /// <summary>
        /// Gets or sets the forth warehouse I3D.
        /// </summary>
        public virtual Nullable<int> ForthWarehouseI3D { get; set; }

        /// <summary>
        /// Gets or sets the old forth warehouse I3D.
        /// </summary>
        public virtual Nullable<int> OldForthWarehouseI3D { get; set; }

        /// <summary>
        /// Gets or sets the forth action.
        /// </summary>
        public virtual RmaForthAction ForthAction { get; set; }

        /// <summary>
        /// Gets or sets the old forth action.
        /// </summary>
        public virtual RmaForthAction OldForthAction { get; set; }
    }
}

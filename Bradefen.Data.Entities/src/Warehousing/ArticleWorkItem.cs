using Bradefen.Data.Entities.CustomerArea.Support;
using Bradefen.Data.Entities.ItPlanner;
using System;
using System.ComponentModel;

namespace Bradefen.Data.Entities.Warehousing
{
    /// <summary>
    /// Work item attached to any object through the ObjectKind and ObjectI3D pair.
    /// </summary>
    public class ArticleWorkItem : BaseEntity
    {
        /// <summary>
        /// Order number for the work items display order.
        /// </summary>
        public virtual decimal SortOrder { get; set; }

        /// <summary>
        /// Object kind where the work item belongs to.
        /// </summary>
        public virtual int ObjectKind { get; set; }

        /// <summary>
        /// Object identifier where the work item belongs to.
        /// </summary>
        public virtual int ObjectI3D { get; set; }

        /// <summary>
        /// Caption for display.
        /// </summary>
        [DefaultValue(null)]
        public virtual string Caption { get; set; }

        /// <summary>
        /// Rich text representation of the work items text.
        /// </summary>
        [DefaultValue(null)]
        public virtual string TextInRTF { get; set; }

        /// <summary>
        /// Duration of the work item.
        /// </summary>
        public virtual float DurationInHours { get; set; }

        /// <summary>
        /// (optional) Ticket pattern for help desk tickets.
        /// </summary>
        public virtual TicketPatternPreview TicketPattern { get; set; }

        /// <summary>
        /// Price for this work items.
        /// </summary>
        public virtual decimal Price { get; set; }

        /// <summary>
        /// Price is included.
        /// </summary>
        public virtual bool PriceIsIncluded { get; set; }

        /// <summary>
        /// Billing article.
        /// </summary>
        public virtual int? BillingArticleI3D { get; set; }

        /// <summary>
        /// Category.
        /// </summary>
        public virtual RBChecklistVirtualObjectCategory Category { get; set; }

        /// <summary>
        /// Nullable, so a missing purchase price stays apart from zero.
        /// </summary>
        public virtual decimal? PurchasePrice { get; set; }

        /// <summary>
        /// Reference for original work ticket
        /// </summary>
        public virtual int? OriginArticleWorkItemI3D { get; set; }

        /// <summary>
        /// Fix duration for service employee
        /// </summary>
        [DefaultValue(false)]
        public virtual bool FixDurationForServiceEmployee { get; set; }
    }
}

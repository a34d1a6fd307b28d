using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.MassUpdate
{
    /// <summary>
    /// One row of a mass update: the target object and the new prices to apply, where null leaves
    /// that price unchanged, plus the outcome of this row.
    /// </summary>
    public class MassUpdateTemplateItems : BaseEntity
    {
        /// <summary>
        /// Gets or sets the object i3 d.
        /// </summary>
        /// <value>The object i3 d.</value>
        public virtual int ObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the object kind.
        /// </summary>
        /// <value>The object kind.</value>
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// Gets or sets the additional object i3 d.
        /// </summary>
        /// <value>The additional object i3 d.</value>
        public virtual int? AdditionalObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the new purchase price.
        /// </summary>
        /// <value>The new purchase price.</value>
        public virtual decimal? NewPurchasePrice { get; set; }

        /// <summary>
        /// Gets or sets the new base price.
        /// </summary>
        /// <value>The new base price.</value>
        public virtual decimal? NewBasePrice { get; set; }

        /// <summary>
        /// Gets or sets the new price 1.
        /// </summary>
        /// <value>The new price 1.</value>
        public virtual decimal? NewPrice1 { get; set; }

        /// <summary>
        /// Gets or sets the new price 2.
        /// </summary>
        /// <value>The new price 2.</value>
        public virtual decimal? NewPrice2 { get; set; }

        /// <summary>
        /// Gets or sets the new price 3.
        /// </summary>
        /// <value>The new price 3.</value>
        public virtual decimal? NewPrice3 { get; set; }

        /// <summary>
        /// Gets or sets the new price 4.
        /// </summary>
        /// <value>The new price 4.</value>
        public virtual decimal? NewPrice4 { get; set; }

        /// <summary>
        /// Gets or sets the is executed.
        /// </summary>
        /// <value>The is executed.</value>
        public virtual bool? IsExecuted { get; set; }

        /// <summary>
        /// Gets or sets the executed at.
        /// </summary>
        /// <value>The executed at.</value>
        public virtual DateTime? ExecutedAt { get; set; }

        /// <summary>
        /// Gets or sets the executed by i3 d.
        /// </summary>
        /// <value>The executed by i3 d.</value>
        public virtual int? ExecutedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the failure message.
        /// </summary>
        /// <value>The failure message.</value>
        public virtual string FailureMessage { get; set; }
    }
}

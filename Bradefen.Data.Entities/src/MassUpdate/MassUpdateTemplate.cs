using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.MassUpdate.Settings;

namespace Bradefen.Data.Entities.MassUpdate
{
    /// <summary>
    /// Represents a mass update template.
    /// </summary>
    public class MassUpdateTemplate : BaseEntity
    {
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public virtual string Caption { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets the created at.
        /// </summary>
        /// <value>The created at.</value>
        public virtual DateTime CreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the changed at.
        /// </summary>
        /// <value>The changed at.</value>
        public virtual DateTime ChangedAt { get; set; }

        /// <summary>
        /// Gets or sets the created by i3 d.
        /// </summary>
        /// <value>The created by i3 d.</value>
        public virtual int CreatedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the change by i3 d.
        /// </summary>
        /// <value>The change by i3 d.</value>
        public virtual int ChangedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the auto update at.
        /// </summary>
        /// <value>The auto update at.</value>
        public virtual DateTime? AutoUpdateAt { get; set; }

        /// <summary>
        /// Gets or sets the update executed at.
        /// </summary>
        /// <value>The update executed at.</value>
        public virtual DateTime? UpdateExecutedAt { get; set; }

        /// <summary>
        /// Gets or sets the execute by i3 d.
        /// </summary>
        /// <value>The execute by i3 d.</value>
        public virtual int? ExecutedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the is executed.
        /// </summary>
        /// <value>The is executed.</value>
        public virtual bool? IsExecuted { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the mass update template item.
        /// </summary>
        /// <value>The mass update template item.</value>
        public virtual IList<MassUpdateTemplateItems> MassUpdateTemplateItems { get; set; }

        /// <summary>
        /// Gets or sets the price update setting.
        /// </summary>
        /// <value>The price update setting.</value>
        public virtual PriceUpdateSettings PriceUpdateSettings { get; set; }
    }
}

/*
 * Describes one dated price entry for an article, with its price values, distributor and
 * manufacturer strings, editor and EDI ids, a status and a validity window.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing
{

    public class ActionPrice : BaseEntity
    {
        public virtual int ArticleI3D { get; set; }

        public virtual string ArticleCode { get; set; }

        public virtual double Price { get; set; }

        public virtual string Distributor { get; set; }

        /// <summary>
        /// EffectiveFrom and EffectiveUntil are non-nullable DateTime, so an unset bound reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public virtual DateTime EffectiveFrom { get; set; }

        public virtual DateTime EffectiveUntil { get; set; }

        public virtual string Text { get; set; }

        public virtual string Manufacturer { get; set; }

        public virtual int EditorI3D { get; set; }

        public virtual int EDI_I3D { get; set; }

        public virtual string Availability { get; set; }

        public virtual double VK { get; set; }

        public virtual string CreditorCode { get; set; }

        public virtual int Status { get; set; }

        public virtual string DistID { get; set; }
    }
}

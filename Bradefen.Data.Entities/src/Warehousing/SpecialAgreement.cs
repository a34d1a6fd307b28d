/*
 * Describes a special agreement with a validity window, number, reduction settings, optional
 * FilialI3D and SupplierI3D, flags and its list of articles.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Warehousing
{

    public class SpecialAgreement : DBEntity
    {
        public virtual string Text { get; set; }

        /// <summary>
        /// ValidFrom and ValidUntil are nullable, so either end of the window may be left open.
        /// </summary>
        public virtual DateTime? ValidFrom { get; set; }

        public virtual DateTime? ValidUntil { get; set; }

        public virtual string Number { get; set; }

        public virtual bool IsOnlyArticle { get; set; }

        public virtual int EKVKReduction { get; set; }

        public virtual double EKReductionProcent { get; set; }

        public virtual double VKReductionProcent { get; set; }

        public virtual int? FilialI3D { get; set; }

        /// <summary>
        /// Articles is a settable IList with no initializer, so it stays null until assigned.
        /// </summary>
        public virtual IList<SpecialAgreementArticle> Articles { get; set; }

        public virtual string ConfigID { get; set; }

        public virtual int? SupplierI3D { get; set; }

        public virtual bool IsProjectPrice { get; set; }

        /// <summary>
        /// IsInternal is bool?, giving three states: true, false and unset.
        /// </summary>
        public virtual bool? IsInternal { get; set; }

    }
}

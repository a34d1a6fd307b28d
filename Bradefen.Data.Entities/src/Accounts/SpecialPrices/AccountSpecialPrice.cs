/*
 * Holds one special price for a customer as a decimal value with its kind, an optional validity
 * window, and optional article, material group, agreement and creator details.
 */
using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.SpecialPrices;

namespace Bradefen.Data.Entities.Accounts.SpecialPrices
{
    public class AccountSpecialPrice : BaseEntity
    {
        public virtual int? ArticleI3D { get; set; }
        public virtual string Articlecode { get; set; }
        public virtual string ArticleDescription { get; set; }
        public virtual int? MaterialGroupI3D { get; set; }
        public virtual int? SubMaterialGroupI3D { get; set; }
        public virtual string WarehouseCaption { get; set; }
        public virtual int? SpecialAgreementI3D { get; set; }
        public virtual string SpecialAgreementCaption { get; set; }
        /// <summary>
        /// Both bounds are nullable, so either end of the validity window may be unset.
        /// </summary>
        public virtual DateTime? ValidFrom { get; set; }
        public virtual DateTime? ValidTo { get; set; }
        public virtual decimal Value { get; set; }
        public virtual SpecialPriceKind ValueKind { get; set; }
        public virtual string Comment { get; set; }
        public virtual int? CreatedByI3D { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        public virtual int CustomerI3D { get; set; }
        /// <summary>
        /// ObjectI3D and ObjectKind are read together to name the object this price is attached to.
        /// </summary>
        public virtual int ObjectI3D { get; set; }
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}

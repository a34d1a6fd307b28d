/*
 * Records one action on a telemarketing reference: ids of the reference and its action template, a
 * status, caption, comment and the reference kind.
 */
using System;
using Bradefen.Data.Entities;


namespace Bradefen.Data.Entities.Sales.Marketing
{
    public class TelemarketingAction : BaseEntity
    {
        public virtual int TelemarketingReferencesI3D { get; set; }
        public virtual int TelemarketingActionTemplatesI3D { get; set; }
        public virtual int Status { get; set; }

        public virtual string Caption { get; set; }

        public virtual string Comment { get; set; }

        public virtual TelemarketingReferenceKind ReferenceType { get; set; }

        /// <summary>
        /// All three dates and the CRM activity link are nullable, so an action can exist without a
        /// schedule or a linked activity.
        /// </summary>
        public virtual Nullable<DateTime> Date { get; set; }

        public virtual Nullable<DateTime> StartDate { get; set; }


        public virtual Nullable<DateTime> EndDate { get; set; }

        public virtual Nullable<int> CRMActivityI3D { get; set; }
    }
}

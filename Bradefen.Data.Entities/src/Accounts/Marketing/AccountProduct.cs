using System;

namespace Bradefen.Data.Entities.Accounts.Marketing
{
    /// <summary>
    /// Links an account to a product, with a licence count and flags. Resubmission is nullable, so
    /// a product may have no follow-up date.
    /// </summary>
    public class AccountProduct : BaseEntity
    {
		/// <summary>
        /// I3D of the account (customer)
        /// </summary>
        public virtual int AccountI3D { get; set; }
		
		/// <summary>
        /// I3d of the product
        /// </summary>
        public virtual int ProductI3D { get; set; }
        /// <summary>
        /// Free text stored on the link itself, separate from the product record.
        /// </summary>
        public virtual string Description { get; set; }
		
		/// <summary>
        /// Amount of liense
        /// </summary>
        public virtual int AmountLicence { get; set; }
		
		/// <summary>
        /// Is the licence active?
        /// </summary>
        public virtual bool Active { get; set; }
		
		/// <summary>
        /// Was there a carepack
        /// </summary>
        public virtual bool Carepack { get; set; }
		
		/// <summary>
        /// Possibility to make a resubmission
        /// </summary>
        public virtual DateTime? Resubmission { get; set; }
    }
}

using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Accounts.Marketing
{
    /// <summary>
    /// Join record between an account and an interest.
    /// </summary>
    public class AccountInterest : BaseEntity
    {
		/// <summary>
        /// I3D of the account (customer)
        /// </summary>
        public virtual int AccountI3D { get; set; }
		
		/// <summary>
        /// I3d of the interest
        /// </summary>
        public virtual int InterestI3D { get; set; }
    }
}

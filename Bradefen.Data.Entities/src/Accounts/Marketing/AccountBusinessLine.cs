namespace Bradefen.Data.Entities.Accounts.Marketing
{
    /// <summary>
    /// Join record between an account and a business line.
    /// </summary>
    public class AccountBusinessLine : BaseEntity
    {
		/// <summary>
        /// I3D of the account (customer)
        /// </summary>
        public virtual int AccountI3D { get; set; }
		
		/// <summary>
        /// I3d of the business line
        /// </summary>
        public virtual int BusinessLineI3D { get; set; }
    }
}

namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// Corresponding image for any address contact
    /// </summary>
    public class AccountAddressContactPicture : BaseEntity
    {
        /// <summary>
        /// Image
        /// </summary>
        public virtual byte[]  Picture { get; set; }
    }
}

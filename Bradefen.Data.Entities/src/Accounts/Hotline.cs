/*
 * Stores remote access details for one customer: user name, password, IP, subnet, dial-in, link
 * and comment. It also holds a creditor id, a short description, and a status kept as a plain int
 * with no enum attached.
 */
namespace Bradefen.Data.Entities.Accounts
{
    public class Hotline : BaseEntity
    {
        /// <summary>
        /// Kundennummer
        /// </summary>
        public virtual int CustomerI3D { get; set; }
        public virtual int CreditorI3D { get; set; }
        public virtual string ShortDescription { get; set; }
        public virtual string UserName { get; set; }
        public virtual string Password { get; set; }
        public virtual string IP { get; set; }
        public virtual string Subnet { get; set; }
        public virtual string DialIn { get; set; }
        public virtual string Comment { get; set; }
        public virtual int Status { get; set; }
        public virtual string Link { get; set; }
    }
}

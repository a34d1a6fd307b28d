using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Business account to create management console
    /// </summary>
    public class GDataBusinessAccount : BaseEntity
    {
        /// <summary>
        /// ID of associated customer account
        /// </summary>
        public virtual int CustomerI3D { get; set; }
        /// <summary>
        /// Title of business account
        /// </summary>
        public virtual string Title { get; set; }
        /// <summary>
        /// First name of business account
        /// </summary>
        public virtual string FirstName { get; set; }
        /// <summary>
        /// Last name of business account
        /// </summary>
        public virtual string LastName { get; set; }
        /// <summary>
        /// E-mail of business account
        /// </summary>
        public virtual string EMail { get; set; }
        /// <summary>
        /// Phone number of business account
        /// </summary>
        public virtual string Phone { get; set; }
        /// <summary>
        /// Company of business account
        /// </summary>
        public virtual string Company { get; set; }
        /// <summary>
        /// Tax id of business account
        /// </summary>
        public virtual string TaxId { get; set; }
        /// <summary>
        /// zip code of business account
        /// </summary>
        public virtual string Zip { get; set; }
        /// <summary>
        /// City of business account
        /// </summary>
        public virtual string City { get; set; }
        /// <summary>
        /// Country of business account
        /// </summary>
        public virtual string Country { get; set; }
        /// <summary>
        /// Street of business account
        /// </summary>
        public virtual string Street { get; set; }
        /// <summary>
        /// Additional address of business account
        /// </summary>
        public virtual string AddressSuffix { get; set; }
        /// <summary>
        /// Indicates if the account is disabled
        /// </summary>
        public virtual bool IsDisabled { get; set; }
        /// <summary>
        /// user name of business account
        /// </summary>
        public virtual string UserName { get; set; }
        /// <summary>
        /// Password of business account
        /// </summary>
        public virtual string Password { get; set; }
        /// <summary>
        /// Reference number of business account
        /// </summary>
        public virtual string ReferenceNumber { get; set; }
    }
}

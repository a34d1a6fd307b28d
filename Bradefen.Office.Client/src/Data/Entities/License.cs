using System;
using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Entities
{
    /// <summary>
    /// Product license definition that may point to a parent license through ParentLicenseId.
    /// </summary>
    public class License : Entity
    {
        /// <summary>
        /// ResellerLicenses starts as an empty list so callers can add to it without a null check.
        /// </summary>
        public License()
        {
            ResellerLicenses = new List<ResellerLicense>();
        }

        /// <summary>
        /// The license. Every COMETA API instance should have an own license.
        /// </summary>
        public virtual Guid Guid { get; set; }

        /// <summary>
        /// Tells where the license is used for.
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// What does this license do?
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// How long the license is used for before it expires (null = never).
        /// </summary>
        public virtual int? TrialDays { get; set; }

        /// <summary>
        /// The parent license of this license.
        /// </summary>
        public virtual int? ParentLicenseId { get; set; }

        /// <summary>
        /// License reseller types and count.
        /// </summary>
        public virtual IList<ResellerLicense> ResellerLicenses { get; set; }

        /// <summary>
        /// License category
        /// </summary>
        public virtual string Category { get; set; }

        /// <summary>
        /// Whether the license must be shown to all accounts.
        /// </summary>
        public virtual bool ShowProductToAllAccounts { get; set; }

        /// <summary>
        /// Corresponding product website.
        /// </summary>
        public virtual string ProductWebsiteUrl { get; set; }

        /// <summary>
        /// Direct url of the product image, null if not available.
        /// </summary>
        public virtual string ProductImageUrl { get; set; }

        /// <summary>
        /// Marketing text for the license.
        /// </summary>
        public virtual string MarketingText { get; set; }
    }
}

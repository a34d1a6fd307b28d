/*
 * Immutable summary of one product for display, built by LicensingManager.GetProducts either from
 * a licensed product or from an unlicensed catalog entry.
 */
using System;

namespace Bradefen.Office.Client.Licensing
{
    public class LicenseProductInfo
    {
        /// <summary>
        /// For unlicensed entries HasLicense and IsTrial are false, and the count, expiry and
        /// version limit are null.
        /// </summary>
        public LicenseProductInfo(bool hasLicense, string name, string websiteUrl, string imageUrl, string marketingText, int? count, DateTime? validUntil, Version validUntilVersion, bool isTrial)
        {
            HasLicense = hasLicense;
            Name = name;
            WebsiteUrl = websiteUrl;
            ImageUrl = imageUrl;
            MarketingText = marketingText;
            Count = count;
            ValidUntil = validUntil;
            ValidUntilVersion = validUntilVersion;
            IsTrial = isTrial;
        }

        public bool HasLicense { get; }

        public string Name { get; }

        public string WebsiteUrl { get; }

        public string ImageUrl { get; }

        public string MarketingText { get; }

        /// <summary>
        /// Null means there is no limit on concurrent use.
        /// </summary>
        public int? Count { get; }

        /// <summary>
        /// Null means the product does not expire.
        /// </summary>
        public DateTime? ValidUntil { get; }

        public Version ValidUntilVersion { get; }

        public bool IsTrial { get; }
    }
}

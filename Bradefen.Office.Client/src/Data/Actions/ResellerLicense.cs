using System;

namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// License usage of reseller license.
    /// </summary>
    public class ResellerLicense
    {
        /// <summary>
        /// Sha256 hash of the license guid
        /// </summary>
        public byte[] LicenseGuidSha256Hash { get; set; }

        /// <summary>
        /// Count of licenses used.
        /// </summary>
        public int? Count { get; set; }

        /// <summary>
        /// Valid until when this license is used.
        /// </summary>
        public DateTime? ValidUntil { get; set; }
    }
}

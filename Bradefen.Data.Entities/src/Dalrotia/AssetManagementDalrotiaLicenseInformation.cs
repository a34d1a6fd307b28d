/*
 * Holds a customer's Dalrotia license: product, key, counts, runtime, expiration, activation kind,
 * current license file hash and contact e-mail.
 */
using System;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaLicenseInformation : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual int LicenseRuntimeInMonth { get; set; }
        public virtual int LicenseCount { get; set; }
        public virtual int DalrotiaProductID { get; set; }
        public virtual string DalrotiaProductName { get; set; }
        /// <summary>
        /// LicenseCount and ActiveLicenseCount are independent ints; nothing in this class keeps
        /// the active count at or below the total.
        /// </summary>
        public virtual int ActiveLicenseCount { get; set; }
        public virtual string LicenseKey { get; set; }
        public virtual DateTime ExpirationDate { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaActivationKind ActivationKind { get; set; }
        public virtual string CurrentLicenseFileHash { get; set; }
        public virtual string Email { get; set; }
    }
}

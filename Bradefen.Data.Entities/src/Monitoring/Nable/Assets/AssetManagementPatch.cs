/*
 * Holds one patch entry for a device: title, category, install result and message, install date,
 * and whether it still needs installing.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementPatch : BaseEntity
    {
        public virtual string Title
        {
            get; set;
        }

        public virtual string InstallationResult
        {
            get; set;
        }

        public virtual string Category
        {
            get; set;
        }

        /// <summary>
        /// Nullable; null means no install date was set.
        /// </summary>
        public virtual DateTime? InstalledDate
        {
            get; set;
        }

        /// <summary>
        /// Plain bool that defaults to false.
        /// </summary>
        public virtual bool NeedToInstall
        {
            get; set;
        }

        public virtual string InstallMessage
        {
            get; set;
        }

        public virtual int DeviceI3D
        {
            get; set;
        }

        public virtual int EmergencyPlanCount
        {
            get; set;
        }

        /// <summary>
        /// Returns Title unchanged, null when unset.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }
    }
}

/*
 * Records a license key file hash string and its creation date against a license information entry
 * by LicenseInformationI3D.
 */
using System;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaLicenseHash : BaseEntity
    {
        public virtual int LicenseInformationI3D { get; set; }

        public virtual string LicenseKeyFileHash { get; set; }

        public virtual DateTime CreationDate { get; set; }
    }
}

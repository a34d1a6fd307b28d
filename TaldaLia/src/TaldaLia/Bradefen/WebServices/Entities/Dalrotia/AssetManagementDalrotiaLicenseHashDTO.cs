/*
 * Records one license key file hash as text for a license information record, together with the
 * date it was created.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class AssetManagementDalrotiaLicenseHashDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int LicenseInformationI3D { get; set; }

        [DataMember]
        public string LicenseKeyFileHash { get; set; }

        [DataMember]
        public DateTime CreationDate { get; set; }

        #endregion
    }
}

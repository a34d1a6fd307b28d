using System;
using System.Runtime.Serialization;

using Bradefen.Interfaces.Dalrotia;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

/// <summary>
/// A licence record; LicenseCount decides whether it is treated as an MSP licence.
/// </summary>
[DataContract]
public class AssetManagementDalrotiaLicenseInformationDTO : BaseDTO
{
    #region Constants
    /// <summary>
    /// Value hat aus 'main.app.mcerule.cmi' kommt. 
    /// Ab wann da probleme bei der Berechnung der Verbrauchten Lizenzen auftreten ist unbekannt.
    /// Mehr ist auch noch nicht getestet, deshalb 5k.
    /// </summary>
    public static int MspMinLicenseCount = 5000;

    /// <summary>
    /// Prüft ob es sich um eine MSP-Lizenz handelt.
    /// </summary>
    /// <param name="licenseCount"></param>
    /// <returns></returns>
    public static bool IsMspLicense(int licenseCount) => licenseCount >= MspMinLicenseCount;

    #endregion

    #region Properties

    [DataMember]
    public int CustomerI3D { get; set; }

    [DataMember]
    public int LicenseRuntimeInMonth { get; set; }

    /// <summary>
    /// IsMspLicense compares this value: 4999 is not an MSP licence, while 5000 and above are.
    /// </summary>
    [DataMember]
    public int LicenseCount { get; set; }

    [DataMember]
    public int DalrotiaProductID { get; set; }

    [DataMember]
    public string DalrotiaProductName { get; set; }

    [DataMember]
    public int ActiveLicenseCount { get; set; }

    [DataMember]
    public string LicenseKey { get; set; }

    /// <summary>
    /// Non-nullable, so an unset expiration arrives as DateTime.MinValue.
    /// </summary>
    [DataMember]
    public DateTime ExpirationDate { get; set; }

    [DataMember]
    public DalrotiaActivationKind ActivationKind { get; set; }

    [DataMember]
    public string CurrentLicenseFileHash { get; set; }

    [DataMember]
    public string Email { get; set; }

    #endregion
}

/*
 * One excluded user name as text, attached to a configuration by ConfigurationI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

[DataContract]
public class AssetManagementDalrotiaExcludedUserDTO : BaseDTO
{
    #region Properties

    [DataMember]
    public int ConfigurationI3D { get; set; }

    [DataMember]
    public string User { get; set; }

    #endregion
}

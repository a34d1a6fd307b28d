/*
 * One excluded URL as free text, attached to a configuration by ConfigurationI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

[DataContract]
public class AssetManagementDalrotiaExcludedURLDTO : BaseDTO
{
    #region Properties

    [DataMember]
    public int ConfigurationI3D { get; set; }

    [DataMember]
    public string URL { get; set; }

    #endregion
}

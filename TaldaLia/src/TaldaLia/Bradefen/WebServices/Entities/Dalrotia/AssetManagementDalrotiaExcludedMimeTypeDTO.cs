/*
 * Links one excluded MIME type, an enum value from the shared interfaces, to a configuration
 * through ConfigurationI3D.
 */
using System.Runtime.Serialization;

using Bradefen.Interfaces.Dalrotia;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

[DataContract]
public class AssetManagementDalrotiaExcludedMimeTypeDTO : BaseDTO
{
    #region Properties

    [DataMember]
    public int ConfigurationI3D { get; set; }

    [DataMember]
    public DalrotiaExcludedMimeType ExclDiffListMime { get; set; }

    #endregion
}

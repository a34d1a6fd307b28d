/*
 * One excluded archive kind, an enum value from the shared interfaces, attached to a configuration
 * by ConfigurationI3D; each instance holds one kind.
 */
using System.Runtime.Serialization;

using Bradefen.Interfaces.Dalrotia;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class AssetManagementDalrotiaScanExcludedArchiveDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int ConfigurationI3D { get; set; }

        [DataMember]
        public DalrotiaScanArchiveEnum ExcludedArchive { get; set; }

        #endregion
    }
}

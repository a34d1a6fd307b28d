/*
 * One on-access file extension as text, attached to a configuration by ConfigurationI3D; each
 * instance holds a single extension.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class AssetManagementDalrotiaOnAccessExtensionDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int ConfigurationI3D { get; set; }

        [DataMember]
        public string OnAccessExtension { get; set; }

        #endregion
    }
}

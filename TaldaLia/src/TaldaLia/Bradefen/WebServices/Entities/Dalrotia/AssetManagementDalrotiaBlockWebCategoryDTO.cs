/*
 * Data contract linking a configuration reference to one DalrotiaBlockWebCategoryType. Each
 * instance holds a single category, so several instances may share the same ConfigurationI3D.
 */
using Bradefen.Interfaces.Dalrotia;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class AssetManagementDalrotiaBlockWebCategoryDTO : BaseDTO
    {
        [DataMember]
        public int ConfigurationI3D { get; set; }

        [DataMember]
        public DalrotiaBlockWebCategoryType CategoryType { get; set; }
    }
}

/*
 * Stores a layout for one custom category object kind, with the layout itself held as an opaque
 * string in Value.
 */
using Bradefen.Interfaces.CustomCategory;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomCategory
{
    [DataContract]
    public class AssetManagementCustomCategoryLayoutDTO : BaseDTO
    {
        [DataMember]
        public AssetManagementCustomCategoryObjectKind ObjectKind { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}

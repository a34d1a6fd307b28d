/*
 * Defines one custom category column: its name, the object kind it applies to, its field type, and
 * a default value.
 */
using Bradefen.Interfaces.CustomCategory;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomCategory
{
    [DataContract]
    public class AssetManagementCustomCategoryColumnDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AssetManagementCustomCategoryObjectKind ObjectKind { get; set; }

        [DataMember]
        public AssetManagementCustomCategoryFieldType DataKind { get; set; }

        /// <summary>
        /// Kept as text whatever DataKind is.
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }
    }
}

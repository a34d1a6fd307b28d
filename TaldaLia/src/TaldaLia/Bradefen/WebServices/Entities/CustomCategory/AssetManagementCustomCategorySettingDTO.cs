/*
 * Holds one named setting tied to a custom column through ColumnI3D, with its value kept as a
 * string.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomCategory
{
    [DataContract]
    public class AssetManagementCustomCategorySettingDTO : BaseDTO
    {
        [DataMember]
        public int ColumnI3D { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}

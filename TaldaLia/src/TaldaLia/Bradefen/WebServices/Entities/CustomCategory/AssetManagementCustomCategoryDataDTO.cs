/*
 * Holds one custom column value for one object, addressed by ObjectI3D and ObjectSid and by
 * ColumnI3D, with the value kept as text.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomCategory
{
    [DataContract]
    public class AssetManagementCustomCategoryDataDTO : BaseDTO
    {
        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public string ObjectSid { get; set; }

        [DataMember]
        public int ColumnI3D { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}

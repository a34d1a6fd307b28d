/*
 * Serializable filter for custom category columns by I3Ds and by a list of
 * AssetManagementCustomCategoryObjectKind values.
 */
namespace Bradefen.Interfaces.CustomCategory.Filter
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssetManagementCustomCategoryColumnFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<AssetManagementCustomCategoryObjectKind> ObjectKinds { get; set; }
    }
}

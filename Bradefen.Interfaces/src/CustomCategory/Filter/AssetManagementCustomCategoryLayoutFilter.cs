/*
 * Serializable filter for custom category layouts by I3Ds and object kinds, with the same shape as
 * the column filter.
 */
namespace Bradefen.Interfaces.CustomCategory.Filter
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssetManagementCustomCategoryLayoutFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<AssetManagementCustomCategoryObjectKind> ObjectKinds { get; set; }
    }
}

/*
 * Serializable filter for custom category settings by their own I3Ds or by the column I3Ds they
 * refer to.
 */
namespace Bradefen.Interfaces.CustomCategory.Filter
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssetManagementCustomCategorySettingFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> ColumnI3Ds { get; set; }
    }
}

/*
 * Serializable filter for custom category data by record I3Ds, object I3Ds, object SID strings and
 * column I3Ds.
 */
namespace Bradefen.Interfaces.CustomCategory.Filter
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssetManagementCustomCategoryDataFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> ObjectI3Ds { get; set; }

        [DataMember]
        public List<string> ObjectSids { get; set; }

        [DataMember]
        public List<int> ColumnI3Ds { get; set; }
    }
}

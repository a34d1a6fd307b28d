/*
 * Flattens a grid column and a user's view of it into one record: the column name, tag, minimum
 * width and active flag from the column side, with UserI3D, width and sequence alongside. It
 * carries no column key, so the record is matched to a column only through GridI3D and the name or
 * tag.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementGridUserSettingOverviewDTO : BaseDTO
    {
        [DataMember]
        public int GridI3D { get; set; }
        [DataMember]
        public int UserI3D { get; set; }
        [DataMember]
        public string GridColumnName { get; set; }
        [DataMember]
        public string GridColumnTag { get; set; }
        [DataMember]
        public int ColumnWidth { get; set; }
        [DataMember]
        public int MinColumnWidth { get; set; }
        [DataMember]
        public int SequenceNo { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
    }
}

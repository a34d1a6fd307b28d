/*
 * Combines in one row a grid and user value with column name, tag, width, minimum width, order and
 * active flag, each marked [DataMember].
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementGridUserSettingOverview : BaseEntity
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

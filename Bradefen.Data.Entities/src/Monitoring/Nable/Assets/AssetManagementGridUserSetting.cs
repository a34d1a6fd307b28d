/*
 * Holds one user's width and order for one grid column, with a required creation time and an
 * optional modification time.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementGridUserSetting : BaseEntity
{
    [DataMember]
    public int GridI3D { get; set; }
    [DataMember]
    public int GridColumnI3D { get; set; }
    [DataMember]
    public int UserI3D { get; set; }
    [DataMember]
    public int ColumnWidth { get; set; }
    [DataMember]
    public int SequenceNo { get; set; }
    [DataMember]
    public DateTime CreatedDatetime { get; set; }
    [DataMember]
    public DateTime? ModifiedDatetime { get; set; }
}

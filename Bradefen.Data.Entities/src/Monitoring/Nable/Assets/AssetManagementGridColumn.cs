/*
 * Holds one grid column with name, tag, widths, position and active flag.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementGridColumn : BaseEntity
{
    [DataMember]
    public int GridI3D { get; set; }
    [DataMember]
    public string GridColumnName { get; set; }
    [DataMember]
    public string GridColumnTag { get; set; }
    /// <summary>
    /// Widths are plain ints with no checks here, so a width below MinColumnWidth is not rejected
    /// by this class.
    /// </summary>
    [DataMember]
    public int ColumnWidth { get; set; }
    [DataMember]
    public int MinColumnWidth { get; set; }
    [DataMember]
    public int SequenceNo { get; set; }
    [DataMember]
    public bool IsActive { get; set; }
}

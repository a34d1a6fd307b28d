/*
 * MIME mapping set on an IIS server; only Extension carries the TrackChanges attribute, while
 * MimeType does not.
 */
using Bradefen.Interfaces.ChangeTracking;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementIISMimeMapSetting : BaseEntity
{
    public virtual int? IISServerI3D { get; set; }

    [TrackChanges]
    public string Extension { get; set; }

    public string MimeType { get; set; }
}

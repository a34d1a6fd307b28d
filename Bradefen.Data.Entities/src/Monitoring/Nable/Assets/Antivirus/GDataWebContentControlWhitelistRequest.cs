/*
 * Request from a device's local user to allow a URL, with creation time, status and an optional
 * user id; Url and LocalUsername start as null despite their non-nullable type.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Antivirus;

public class GDataWebContentControlWhitelistRequest : BaseEntity
{
    public virtual int DeviceI3D { get; set; }
    public virtual string Url { get; set; } = null!;
    public virtual DateTime CreatedAt { get; set; }
    public virtual string LocalUsername { get; set; } = null!;
    public virtual GDataWebContentControlWhitelistRequestStatus Status { get; set; }
    public virtual int? UserI3D { get; set; }
}

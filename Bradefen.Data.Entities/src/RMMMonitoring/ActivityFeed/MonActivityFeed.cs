/*
 * Holds one activity-feed row: who raised it (UserI3D or WebAccountI3D, both optional), a source
 * kind, up to three typed targets, an activity kind and level, a message and a creation time.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;

public class MonActivityFeed : BaseEntity
{
    public virtual int? UserI3D { get; set; }

    public virtual int? WebAccountI3D { get; set; }

    public virtual MonSourceKind SourceKind { get; set; }

    /// <summary>
    /// The first target pair is non-nullable, while the SecondTarget and TertTarget pairs are
    /// nullable and may stay empty.
    /// </summary>
    public virtual int TargetI3D { get; set; }

    public virtual BradefenObjectKindNumeric TargetType { get; set; }

    public virtual int? SecondTargetI3D { get; set; }

    public virtual BradefenObjectKindNumeric? SecondTargetType { get; set; }

    public virtual int? TertTargetI3D { get; set; }

    public virtual BradefenObjectKindNumeric? TertTargetType { get; set; }

    public virtual MonActivityKind ActivityKind { get; set; }

    public virtual MonActivityLevel ActivityLevel { get; set; }

    public virtual string Message { get; set; }

    public virtual DateTime CreatedAt { get; set; }
}

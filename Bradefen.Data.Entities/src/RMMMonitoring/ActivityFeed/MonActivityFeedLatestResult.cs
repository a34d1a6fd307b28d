/*
 * A narrower row shape than MonActivityFeed. It has a required UserI3D, one target pair, kind,
 * level and time, and no web account, extra targets or message.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;

public class MonActivityFeedLatestResult : BaseEntity
{
    public virtual int UserI3D { get; set; }

    public virtual MonSourceKind SourceKind { get; set; }

    public virtual int TargetI3D { get; set; }

    public virtual BradefenObjectKindNumeric TargetType { get; set; }

    public virtual MonActivityKind ActivityKind { get; set; }

    public virtual MonActivityLevel ActivityLevel { get; set; }

    public virtual DateTime CreatedAt { get; set; }
}

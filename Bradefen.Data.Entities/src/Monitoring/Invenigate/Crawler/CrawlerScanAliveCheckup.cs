/*
 * Persisted entity holding an integer key, an optional customer id and decimal version, a server
 * name and an alive timestamp.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;
public class CrawlerScanAliveCheckup : PersistedEntity
{
    public virtual int I3D { get; set; }

    public virtual int? CustomerId { get; set; }

    public virtual decimal? Version { get; set; }

    public virtual string Servername { get; set; }

    public virtual DateTime AliveDate { get; set; }
}

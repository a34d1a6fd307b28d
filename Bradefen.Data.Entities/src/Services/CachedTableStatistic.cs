/*
 * Holds refresh bookkeeping for one cached table by name: a request flag, an in-progress flag, a
 * start time and the last run's duration in milliseconds.
 */
using System;
using Bradefen.Interfaces.Services;

namespace Bradefen.Data.Entities.Services
{
    public class CachedTableStatistic : BaseEntity
    {
        public virtual string TableName { get; set; }
        public virtual DateTime? LastUpdated { get; set; }
        public virtual bool IsUpdateRequested { get; set; }
        public virtual bool IsUpdating { get; set; }
        public virtual DateTime? UpdateStartetAt { get; set; }
        public virtual int? LastUpdateDurationInMilliseconds { get; set; }
    }
}

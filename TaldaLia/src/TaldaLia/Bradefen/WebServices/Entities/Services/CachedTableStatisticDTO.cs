/*
 * Tracks the refresh state of one cached table: when it last updated, whether an update is
 * requested or running, when the current one started, and how long the last one took.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Services
{
    [System.Runtime.Serialization.DataContract()]
    public class CachedTableStatisticDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMember()]
        public string TableName { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastUpdated { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool IsUpdateRequested { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool IsUpdating { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime? UpdateStartetAt { get; set; }

        /// <summary>
        /// An int of milliseconds tops out at 2,147,483,647, about 24.8 days of duration.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? LastUpdateDurationInMilliseconds { get; set; }
    }
}

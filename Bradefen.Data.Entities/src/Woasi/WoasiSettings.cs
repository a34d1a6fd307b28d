/*
 * Holds four settings values as virtual auto-properties on top of BaseEntity's int I3D key, with
 * no checks on assignment.
 */
using System;
using Bradefen.Data.Entities;
using Bradefen.Interfaces.RMMMonitoring.Notification;

namespace Bradefen.Data.Entities.Woasi
{
    public class WoasiSettings : BaseEntity
    {
        public virtual string Url { get; set; }

        public virtual string Token { get; set; }

        public virtual bool IsActive { get; set; }

        public virtual WoasiVersion Version { get; set; }
    }
}

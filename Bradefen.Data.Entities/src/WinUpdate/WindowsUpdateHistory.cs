/*
 * Holds one entry as virtual auto-properties keyed by the long I3D from BaseLongEntity, so
 * equality and hashing follow PersistedLongEntity's I3D comparison.
 */
using Bradefen.Data.Entities;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums;
using System;

namespace Bradefen.Data.Entities.WinUpdate
{
    public class WindowsUpdateHistory : BaseLongEntity
    {
        public virtual int DeviceI3D { get; set; }

        public virtual string Title { get; set; }

        public virtual string UpdateID { get; set; }

        public virtual bool IsSuccess { get; set; }

        public virtual WindowsUpdateInstallationKind Kind { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a value that was never assigned reads as DateTime.MinValue.
        /// </summary>
        public virtual DateTime ExecutionTime { get; set; }

        public virtual string Information { get; set; }

        public virtual string InstalledBy { get; set; }

        public virtual bool IsHidden { get; set; }
    }
}

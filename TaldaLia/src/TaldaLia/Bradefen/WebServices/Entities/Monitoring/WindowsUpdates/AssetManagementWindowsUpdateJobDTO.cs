/*
 * Describes one update installation job for a device: update GUID, job state, info text, reboot
 * flag and time, and creator id.
 */
using Bradefen.Interfaces.DocuBoard.Device;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateJobDTO : BaseDTO
    {
        [DataMember()]
        public string UpdateGUID { get; set; }

        [DataMember()]
        public int DeviceI3D { get; set; }

        [DataMember()]
        public UpdateInstallationJobStateEnum JobState { get; set; }

        [DataMember()]
        public string Info { get; set; }

        [DataMember()]
        public bool Reboot { get; set; }

        /// <summary>
        /// RebootDateTime and CreatorI3D are virtual, so a derived class may override them; Reboot
        /// and RebootDateTime are separate fields, and this type does not keep them consistent.
        /// </summary>
        [DataMember()]
        public virtual DateTime? RebootDateTime { get; set; }

        [DataMember()]
        public virtual int CreatorI3D { get; set; }
    }
}

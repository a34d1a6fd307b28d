/*
 * Assigns an antivirus policy and its quick scan and full scan timing settings to a customer, with
 * an active flag and the last editor and change date.
 */
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Time;
using Bradefen.Interfaces.ItPlaner;
using System;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AntivirusDeviceConfigurationAssignment : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Site, device category and device are nullable, unlike CustomerI3D and PolicyI3D, so an
        /// assignment can exist without them. Nothing here checks which combinations are valid.
        /// </summary>
        public virtual int? CustomerSiteI3D { get; set; }

        public virtual Bradefen.Interfaces.ItPlaner.ChecklistVirtualObjectKind? DeviceCategory { get; set; }

        public virtual int? DeviceI3D { get; set; }

        public virtual bool IsActive { get; set; }

        public virtual int PolicyI3D { get; set; }

        public virtual Bradefen.Data.Entities.Time.TimingSetting QuickScanSettings { get; set; }

        public virtual Bradefen.Data.Entities.Time.TimingSetting FullScanSettings { get; set; }

        public virtual DateTime? ChangeDate { get; set; }

        public virtual int? EditorI3D { get; set; }
    }
}

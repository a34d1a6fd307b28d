/*
 * Describes a scheduled scan: a name and a description, then the scan type, interval mode,
 * weekdays and GUI mode as enums from the shared interfaces, and the time held as a full DateTime.
 * The profile has no device reference of its own; devices are linked to it by identifier through
 * the assignment DTO.
 */
using System;
using System.Runtime.Serialization;

using Bradefen.Interfaces.Dalrotia;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    public class AssetManagementDalrotiaSchedulerProfileDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string ScanName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DalrotiaScanProfileEnum ScanType { get; set; }

        [DataMember]
        public DalrotiaScanIntervallEnum IntervallMode { get; set; }

        [DataMember]
        public DateTime Time { get; set; }

        [DataMember]
        public DalrotiaDaysOfTheWeekFlagEnum DaysOfTheWeek { get; set; }

        [DataMember]
        public DalrotiaSchedulerGuiModeEnum GuiMode { get; set; }

        #endregion
    }
}

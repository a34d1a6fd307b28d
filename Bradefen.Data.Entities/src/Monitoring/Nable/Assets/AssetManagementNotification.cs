/*
 * Records one state change notification for a device. It holds the old and new qualitative and
 * quantitative states, the affected service and task, two timestamps and a ManualCreation flag.
 * Its properties are not virtual, unlike many sibling asset entities.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementNotification : BaseEntity
    {
        public int? HelpdeskI3D
        {
            get;
            set;
        }

        public int? CustomerI3D
        {
            get;
            set;
        }

        /// <summary>
        /// DeviceI3D is a string here, while sibling asset entities use int, so comparing or
        /// joining with them needs a conversion.
        /// </summary>
        public string DeviceI3D
        {
            get;
            set;
        }

        public string DeviceName
        {
            get;
            set;
        }

        public string DeviceURI
        {
            get;
            set;
        }

        public string ProbeURI
        {
            get;
            set;
        }

        public string AffectedService
        {
            get;
            set;
        }

        public string TaskIdent
        {
            get;
            set;
        }

        /// <summary>
        /// Both the qualitative and the quantitative states are kept as text; nothing here parses
        /// them.
        /// </summary>
        public string QualitativeOldState
        {
            get;
            set;
        }

        public string QualitativeNewState
        {
            get;
            set;
        }

        /// <summary>
        /// Both times are nullable and independent; null means no time was set.
        /// </summary>
        public DateTime? TimeOfNotification
        {
            get;
            set;
        }

        public DateTime? TimeOfStateChange
        {
            get;
            set;
        }

        public string QuantitativeNewState
        {
            get;
            set;
        }

        public string QuantitativeOldState
        {
            get;
            set;
        }

        public bool ManualCreation
        {
            get; set;
        }
    }
}

/*
 * Tracks one run of a process for a customer: its kind, whether it has started, who started it,
 * and its start and end times.
 */
using System;
using Bradefen.Data.Entities;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementProcessInformation : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual int CustomerI3D
        {
            get;
            set;
        }

        /// <summary>
        /// DefaultValue is metadata only and sets nothing. The property starts at the enum's zero
        /// value by CLR default, which matches the attribute.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [System.Runtime.Serialization.DataMember]
        public virtual ProcessKindTypes ProcessKind
        {
            get; set;
        }

        /// <summary>
        /// As with ProcessKind, the attribute only describes the default; bools already start as
        /// false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.Runtime.Serialization.DataMember]
        public virtual bool IsProcessStart
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public string ProcessStartBy
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime ProcessStartDateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable end time that stays null until assigned, while ProcessStartDateTime is
        /// non-nullable and starts at DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? ProcessEndDateTime
        {
            get;
            set;
        }
    }
}

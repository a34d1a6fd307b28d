/*
 * Carries one monitor of a device, linked through DeviceI3D, as a data contract implementing
 * IAssetManagementMonitor. All properties are virtual [DataMember] auto-properties, so derived
 * classes can override them, and nothing is computed here.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementMonitorDTO : BaseDTO, IAssetManagementMonitor
    {
        [DataMember]
        public virtual string ManufacturerName { get; set; }

        [DataMember]
        public virtual string ProductCodeID { get; set; }

        [DataMember]
        public virtual string SerialNumberID { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// The week is a nullable int but the year below is a string, so the two are never combined
        /// or checked against each other here.
        /// </summary>
        [DataMember]
        public virtual Nullable<int> WeekOfManufacture { get; set; }

        [DataMember]
        public virtual string YearOfManufacture { get; set; }

        [DataMember]
        public virtual string InstanceName { get; set; }

        /// <summary>
        /// Sizes are plain ints, so an unset width or height serializes as 0 instead of null.
        /// </summary>
        [DataMember]
        public virtual int ScreenWidthInCms { get; set; }

        [DataMember]
        public virtual int ScreenHeightInCms { get; set; }

        [DataMember]
        public virtual string Resolution { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// Number of emergency plans for this monitor.
        /// </summary>
        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }
    }
}

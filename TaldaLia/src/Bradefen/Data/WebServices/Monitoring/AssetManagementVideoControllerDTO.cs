/*
 * Describes one video controller on a device, with driver and status details, as a serializable
 * data contract implementing IAssetManagementVideoController, so it can be used wherever that
 * interface is expected.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVideoControllerDTO : BaseDTO, IAssetManagementVideoController
    {

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// AdapterRam is a string, so any size arrives as text and callers must parse it before
        /// doing arithmetic.
        /// </summary>
        [DataMember]
        public string AdapterRam { get; set; }

        /// <summary>
        /// VideoControllerId and DeviceID below are distinct string members; the class does not
        /// relate them.
        /// </summary>
        [DataMember]
        public string VideoControllerId { get; set; }

        [DataMember]
        public virtual string DeviceID { get; set; }

        [DataMember]
        public virtual DateTime? DriverDate { get; set; }

        [DataMember]
        public virtual string DriverVersion { get; set; }

        [DataMember]
        public virtual DateTime? InstallDate { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

        [DataMember]
        public virtual int? StatusInfo { get; set; }

        [DataMember]
        public virtual string SystemName { get; set; }

        [DataMember]
        public int EmergencyPlanCount { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
    }
}

/*
 * Describes a deployable patch job: id and optional template, customer, start time, installation
 * type, external-device options, completion, creator, status and ServiceConnectorI3DWhichGotIt. It
 * also holds the update, startup and kiosk flags, timing, tags and a deactivation flag. Unlike the
 * other DTOs, it does not derive from BaseDTO and declares its own I3D. It is marked both
 * Serializable and DataContract, so serializers that honor either attribute can handle it.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Common;
using TaldaLia.Bradefen.WebServices.Entities.Time;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler
{
    [Serializable]
    [DataContract]
    public class PatchManagementDeployableJobDTO
    {
        [DataMember]
        public int I3D { get; set; }
        [DataMember]
        public int? TemplateJobI3D { get; set; }
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public DateTime? StartJobDateTime { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public DeployableJobInstallationTyp InstallationTyp { get; set; }
        [DataMember]
        public bool InstallOnExternalDevices { get; set; }
        [DataMember]
        public bool InstallOnExternalDevicesWithRestrictedConnection { get; set; }
        [DataMember]
        public bool JobFinished { get; set; }
        [DataMember]
        public DateTime? FinishedDate { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        /// <summary>
        /// Non-nullable, unlike FinishedDate, so an unset creation date serializes as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreationDate { get; set; }
        [DataMember]
        public StatusType Status { get; set; }
        [DataMember]
        public int? ServiceConnectorI3DWhichGotIt { get; set; }
        [DataMember]
        public bool OnlyUpdate { get; set; }
        [DataMember]
        public bool ForceUpdate { get; set; }
        [DataMember]
        public bool OnStartup { get; set; }
        [DataMember]
        public bool AvailableThroughSoftwareKiosk { get; set; }
        /// <summary>
        /// Nested object with no initializer, so it is null until assigned.
        /// </summary>
        [DataMember]
        public TimingSettingDTO TimingSetting { get; set; }
        [DataMember]
        public string Tags { get; set; }
        [DataMember]
        public bool Deactivated { get; set; }

    }
}

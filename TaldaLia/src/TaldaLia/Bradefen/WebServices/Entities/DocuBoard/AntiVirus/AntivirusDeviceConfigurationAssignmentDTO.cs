/*
 * Carries one antivirus assignment across the service: a customer, optionally narrowed by site,
 * device category or single device, is bound to a policy with its quick-scan and full-scan timing,
 * an active flag and change data. Only members marked DataMember are serialized.
 */
using TaldaLia.Bradefen.WebServices.Entities.Time;
using Bradefen.Interfaces.ItPlaner;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    [DataContract]
    public class AntivirusDeviceConfigurationAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }
        [DataMember]
        public ChecklistVirtualObjectKind? DeviceCategory { get; set; }
        [DataMember]
        public int? DeviceI3D { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public int PolicyI3D { get; set; }
        [DataMember]
        public TimingSettingDTO QuickScanSettings { get; set; }
        [DataMember]
        public TimingSettingDTO FullScanSettings { get; set; }
        [DataMember]
        public DateTime? ChangeDate { get; set; }
        [DataMember]
        public int? EditorI3D { get; set; }
    }
}

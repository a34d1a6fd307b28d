/*
 * Serializable criteria for antivirus configuration assignments. The single site, device-category
 * and device values each have an Is...Null flag, so a request can carry null as a wanted value
 * apart from leaving the nullable unset. The site and device id lists are List<int?>, so they can
 * contain null entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    [DataContract]
    public class AntivirusDeviceConfigurationAssignmentFilter
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public bool IsCustomerSiteI3DNull { get; set; }

        [DataMember]
        public ItPlaner.ChecklistVirtualObjectKind? DeviceCategory { get; set; }

        [DataMember]
        public bool IsDeviceCategoryNull { get; set; }

        [DataMember]
        public int? DeviceI3D { get; set; }

        [DataMember]
        public bool IsDeviceI3DNull { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> PolicyI3Ds { get; set; }

        [DataMember]
        public List<int?> CustomerSiteI3Ds { get; set; }

        [DataMember]
        public List<int?> DeviceI3Ds { get; set; }
    }
}

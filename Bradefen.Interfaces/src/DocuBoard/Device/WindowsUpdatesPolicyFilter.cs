/*
 * Serializable criteria for Windows update policies with the same shape as the antivirus
 * assignment filter: an optional customer, site, device category and device, and Is...Null flags
 * beside the site, category and device so that null can be carried as a value. LoadGlobal is a
 * separate flag that defaults to false.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device
{
    [DataContract]
    public class WindowsUpdatesPolicyFilter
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
        public bool LoadGlobal { get; set; }
    }
}

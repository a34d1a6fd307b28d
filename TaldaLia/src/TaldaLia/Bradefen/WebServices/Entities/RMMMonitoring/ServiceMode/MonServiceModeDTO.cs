/*
 * Describes a service mode entry as a data contract. The entry is bound to a customer and may also
 * name a site, a device, a device category or an assigned object of a given type. Timing appears
 * twice: as a nested TimingSettingDTO and as the integer TimingSettingI3D.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.RMMMonitoring.SerivceMode;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ServiceMode;
using TaldaLia.Bradefen.WebServices.Entities.Time;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ServiceMode
{
    [DataContract]
    public class MonServiceModeDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? DeviceI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public ChecklistVirtualObjectKind? DeviceCategory { get; set; }

        [DataMember]
        public TimingSettingDTO TimingSetting { get; set; }

        [DataMember]
        public MonServiceModeAssignedObjectType? AssignedObjectType { get; set; }

        [DataMember]
        public int? AssignedObjectI3D { get; set; }

        /// <summary>
        /// A nullable bool, so readers must handle an unset state besides true and false.
        /// </summary>
        [DataMember]
        public bool? PreventCheckExecution { get; set; }

        [DataMember]
        public int TimingSettingI3D { get; set; }
    }
}

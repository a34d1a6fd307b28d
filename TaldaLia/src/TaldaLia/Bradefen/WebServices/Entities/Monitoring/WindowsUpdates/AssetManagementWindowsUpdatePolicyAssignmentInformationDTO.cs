/*
 * Describes one Windows update policy assignment for a customer, with an optional site, device
 * category and device, and an active flag.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdatePolicyAssignmentInformationDTO
    {
        [DataMember()]
        public int CustomerI3D { get; set; }

        [DataMember()]
        public int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// global:: is needed because, inside the TaldaLia.Bradefen namespace, an unqualified
        /// Bradefen would resolve to TaldaLia.Bradefen.
        /// </summary>
        [DataMember()]
        public global::Bradefen.Interfaces.ItPlaner.ChecklistVirtualObjectKind? DeviceCategory { get; set; }

        [DataMember()]
        public int? DeviceI3D { get; set; }

        [DataMember()]
        public bool IsActive { get; set; }
    }
}

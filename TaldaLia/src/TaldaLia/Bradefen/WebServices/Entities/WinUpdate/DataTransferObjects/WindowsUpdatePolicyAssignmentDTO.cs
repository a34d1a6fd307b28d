using System.Runtime.Serialization;
using Bradefen.Interfaces.ItPlaner;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    /// <summary>
    /// Assigns a policy to a scope: global, customer, site, device category or device. Unused scope
    /// fields are null.
    /// </summary>
    [DataContract]
    public class WindowsUpdatePolicyAssignmentDTO : BaseLongDTO
    {
        /// <summary>
        /// Identifier of the policy
        /// </summary>
        [DataMember]
        public int PolicyI3D { get; set; }

        /// <summary>
        /// Indicates whether the policy is global (for all devices) or not
        /// </summary>
        [DataMember]
        public bool IsGlobal { get; set; }

        /// <summary>
        /// Identifier of the customer
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        /// <summary>
        /// Identifier of the customer site
        /// </summary>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// Category of the device
        /// </summary>
        [DataMember]
        public ChecklistVirtualObjectKind? DeviceCategory { get; set; }

        /// <summary>
        /// Identifier of the device
        /// </summary>
        [DataMember]
        public int? DeviceI3D { get; set; }
        
    }
}

/*
 * Single-valued criteria for policies: one optional policy, customer, site, device and category
 * each, plus a global flag and an EmptyFilter switch.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.ItPlaner;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    [DataContract]
    public class WindowsUpdatePolicyFilter
    {
        [DataMember]
        public bool EmptyFilter { get; set; }

        [DataMember]
        public int? PolicyI3D { get; set; }

        /// <summary>
        /// Nullable, unlike the plain IsGlobal of assignment records, so the global scope can be
        /// left unset.
        /// </summary>
        [DataMember]
        public bool? Global { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public ChecklistVirtualObjectKind? DeviceCategory { get; set; }

        [DataMember]
        public int? DeviceI3D { get; set; }
    }
}

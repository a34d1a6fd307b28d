/*
 * Holds a policy template id together with a global flag and optional customer, site, device class
 * and device values, set in one constructor call and changeable afterwards through public setters.
 */
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Helper
{
    public class WindowsUpdatePolicyAssignmentModel
    {

        /// <summary>
        /// Copies each argument unchanged; nothing checks that IsGlobal agrees with which nullable
        /// values are null.
        /// </summary>
        public WindowsUpdatePolicyAssignmentModel(
            int policyTemplateI3D,
            bool isGlobal,
            int? customerI3D,
            int? customerSiteI3D,
            ChecklistVirtualObjectKind? deviceClass,
            int? deviceI3D)
        {
            this.PolicyTemplateI3D = policyTemplateI3D;
            this.IsGlobal = isGlobal;
            this.CustomerI3D = customerI3D;
            this.CustomerSiteI3D = customerSiteI3D;
            this.DeviceClass = deviceClass;
            this.DeviceI3D = deviceI3D;
        }

        public int PolicyTemplateI3D { get; set; }
        public bool IsGlobal { get; set; }

        /// <summary>
        /// Null means no value for that level.
        /// </summary>
        public int? CustomerI3D { get; set; }
        public int? CustomerSiteI3D { get; set; }

        public ChecklistVirtualObjectKind? DeviceClass { get; set; }
        public int? DeviceI3D { get; set; }
    }
}

/*
 * Carries Windows update policy query criteria; the class has no DataContract attribute, so
 * DataContractSerializer treats it as a plain type and serializes its public properties by its
 * default rules.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    public class AssetManagementWindowsUpdatePolicyFilter
    {
        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public List<int> CustomerI3Ds { get; set; }

        /// <summary>
        /// Element types are int?, so this list and DeviceI3Ds may carry null entries.
        /// </summary>
        [DataMember()]
        public List<int?> CustomerSiteI3Ds { get; set; }

        [DataMember()]
        public List<int?> DeviceI3Ds { get; set; }
    }
}

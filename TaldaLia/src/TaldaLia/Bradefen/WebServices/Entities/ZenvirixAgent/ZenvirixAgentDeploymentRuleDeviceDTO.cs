/*
 * Names one device entry of a deployment rule's Devices list, beside the members it inherits from
 * BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    [DataContract]
    public class ZenvirixAgentDeploymentRuleDeviceDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string DeviceName
        {
            get;
            set;
        }

        #endregion
    }
}

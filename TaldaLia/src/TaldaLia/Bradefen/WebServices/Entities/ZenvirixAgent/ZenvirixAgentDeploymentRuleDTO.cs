/*
 * Describes an agent deployment rule: the owning customer and an optional site, a name, an off
 * switch, a Kind, an IP range, a parent OU, the target devices and proxy settings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.DocuBoard.Misc;
using Bradefen.Interfaces.ZenvirixAgent;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    [DataContract]
    public class ZenvirixAgentDeploymentRuleDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int CustomerI3D
        {
            get;
            set;
        }

        [DataMember]
        public int? CustomerSiteI3D
        {
            get;
            set;
        }

        [DataMember]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public bool IsDeactivated
        {
            get;
            set;
        }

        [DataMember]
        public ZenvirixAgentDeploymentRuleKind Kind
        {
            get;
            set;
        }

        /// <summary>
        /// IPRangeStart and IPRangeEnd are free strings. This class neither parses them nor checks
        /// that the start comes before the end.
        /// </summary>
        [DataMember]
        public string IPRangeStart
        {
            get;
            set;
        }

        [DataMember]
        public string IPRangeEnd
        {
            get;
            set;
        }

        [DataMember]
        public string ActiveDirectoryParentOU
        {
            get;
            set;
        }

        /// <summary>
        /// Devices is null until assigned, since no constructor creates the list.
        /// </summary>
        [DataMember]
        public List<ZenvirixAgentDeploymentRuleDeviceDTO> Devices
        {
            get;
            set;
        }

        [DataMember]
        public ProxySettingDTO ProxySetting
        {
            get;
            set;
        }

        #endregion
    }
}

/*
 * Stores one log entry of a deployment rule: the rule id, a time stamp, the device id and message
 * text. TimeStamp is a non-nullable System.DateTime, so an unset entry reads as DateTime.MinValue.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    [DataContract]
    public class ZenvirixAgentDeploymentRuleLogDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int ZenvirixAgentDeploymentRuleI3D
        {
            get;
            set;
        }

        [DataMember]
        public System.DateTime TimeStamp
        {
            get;
            set;
        }

        [DataMember]
        public int DeviceI3D
        {
            get;
            set;
        }

        [DataMember]
        public string Message
        {
            get;
            set;
        }
        #endregion
    }
}

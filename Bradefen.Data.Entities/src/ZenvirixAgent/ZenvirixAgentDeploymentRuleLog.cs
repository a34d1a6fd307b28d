/*
 * A log entry for a deployment rule with a TimeStamp, a DeviceI3D and a message, tied to the rule
 * through ZenvirixAgentDeploymentRuleI3D.
 */
using System;

namespace Bradefen.Data.Entities.ZenvirixAgent
{
	public class ZenvirixAgentDeploymentRuleLog : BaseEntity
	{
		public virtual int ZenvirixAgentDeploymentRuleI3D
		{
			get;
			set;
		}
		public virtual DateTime TimeStamp
		{
			get;
			set;
		}
		public virtual int DeviceI3D
		{
			get;
			set;
		}
		public virtual string Message
		{
			get;
			set;
		}
	}
}

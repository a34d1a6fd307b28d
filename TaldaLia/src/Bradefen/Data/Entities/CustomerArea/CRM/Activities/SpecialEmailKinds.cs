/*
 * Two email kinds marked EnumMember; AnswerHelpdesk is 0, RequestionHelpdesk 1.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities
{
	public enum SpecialEmailKinds
	{
		[EnumMember]AnswerHelpdesk, [EnumMember]RequestionHelpdesk
	}
}

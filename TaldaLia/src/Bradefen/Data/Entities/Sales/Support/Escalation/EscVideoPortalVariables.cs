/*
 * Builds the video portal escalation variable list: the video portal variables first, then all
 * common variables appended after them.
 */
namespace Bradefen.Data.Entities.Sales.Support.Escalation
{
    public class EscVideoPortalVariables : EscalationvariablesBasic
    {
        public EscVideoPortalVariables()
        {
            this.Variables.AddRange(EscalationVideoPortalVariables.Variables);
            this.Variables.AddRange(EscalationCommonVariables.Variables);
        }
    }
}

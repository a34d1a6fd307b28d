/*
 * Builds the variable list for article import escalations from the common variables followed by
 * the TDLVariables set, in that order.
 */
namespace Bradefen.Data.Entities.Sales.Support.Escalation
{
    public class EscArticleImportVariables : EscalationvariablesBasic
    {
        public EscArticleImportVariables()
        {
            this.Variables.AddRange(EscalationCommonVariables.Variables);
            this.Variables.AddRange(TDLVariables.Variables);
        }
    }
}

/*
 * Builds the ticket escalation variable list: all ticket variables first, then numbered subsets of
 * the common, TDLVariables and asset sets, and all customer variables last.
 */
namespace Bradefen.Data.Entities.Sales.Support.Escalation
{
    using System.Linq;

    public class EscTicketVariables : EscalationvariablesBasic
    {
        public EscTicketVariables()
        {
            this.Variables.AddRange(EscalationTicketVariables.Variables);
            this.Variables.AddRange(EscalationCommonVariables.Variables.Where(f => f.Number > 1));
            this.Variables.AddRange(TDLVariables.Variables.Where(f => f.Number > 2));
            // Only numbers above 5 pass, so 5 is dropped and 6 is kept.
            this.Variables.AddRange(EscalationAssetVariables.Variables.Where(f => f.Number > 5));
            this.Variables.AddRange(CustomerVariables.Variables);
        }
    }
}

/*
 * Builds the variable list for other escalations: all common and TDLVariables entries first, then
 * numbered subsets of the asset and customer variables.
 */
namespace Bradefen.Data.Entities.Sales.Support.Escalation
{
    using System.Linq;

    public class EscOthersVariables : EscalationvariablesBasic
    {
        public EscOthersVariables()
        {
            this.Variables.AddRange(EscalationCommonVariables.Variables);
            this.Variables.AddRange(TDLVariables.Variables);
            // Of numbers 5 to 9, this keeps 6, 8 and 9, because 7 and below pass only when equal
            // to 6.
            this.Variables.AddRange(EscalationAssetVariables.Variables.Where(f => f.Number == 6 || f.Number > 7));
            this.Variables.AddRange(CustomerVariables.Variables.Where(f => f.Number < 5));
        }
    }
}

/*
 * Appends the article variables after the customer asset variables, which the base constructor has
 * already added.
 */
namespace Bradefen.Data.Entities.Sales.Support.Escalation
{
    public class EscLicenceEndVariables : EscCustomerAssetVariables
    {
        public EscLicenceEndVariables()
        {
            this.Variables.AddRange(EscalationArticleVariables.Variables);
        }
    }
}

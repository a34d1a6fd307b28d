/*
 * Appends the licence remember variables after the list that EscOthersVariables has already built.
 */
namespace Bradefen.Data.Entities.Sales.Support.Escalation
{
    public class EscLicenceRememberVariables : EscOthersVariables
    {
        public EscLicenceRememberVariables()
        {
            this.Variables.AddRange(EscalationLicenceRememberVariables.Variables);
        }
    }
}

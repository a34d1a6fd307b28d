/*
 * Gives an EDI head's state, Open 0, Assigned 1 or Ignored 2, with German descriptions.
 */
namespace Bradefen.Interfaces.EDI
{
    public enum EDIHeadState
    {
        [System.ComponentModel.Description("offen")] Open = 0,
        [System.ComponentModel.Description("akzeptiert")] Assigned = 1,
        [System.ComponentModel.Description("abgelehnt")] Ignored = 2
    }
}

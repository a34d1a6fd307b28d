/*
 * Names the multidistributor source for EDI; None is the zero default.
 */
namespace Bradefen.Interfaces.EDI
{
    public enum EDIMultidistributors
    {
        None = 0,
        Orderowner = 1,
        [System.ComponentModel.Description("ITScope")] ITScope = 2,
        [System.ComponentModel.Description("EGIS")] EGIS = 3
    }
}

/*
 * Source of a receipt's branch: Creator (zero) or Adviser2 (one).
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public enum BranchOrigin
    {
        Creator,
        Adviser2
    }
}

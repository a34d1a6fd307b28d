/*
 * Pairs an optional secondary material group with an optional branch as selection keys; both
 * default to null.
 */
namespace Bradefen.BusinessLogic.Administration.Company
{
    public class SecondaryMaterialGroupBranchRevenueAndExpenseAccountFilter
    {
        public int? SecondaryMaterialGroupI3D
        {
            get;
            set;
        }

        public int? BranchI3D
        {
            get;
            set;
        }
    }
}

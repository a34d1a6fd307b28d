/*
 * Pairs an optional branch and an optional material group as selection keys, with no data contract
 * attributes.
 */
namespace Bradefen.BusinessLogic.Administration.Company
{
    public class MaterialGroupBranchRevenueAndExpenseAccountFilter
    {
        public int? BranchI3D
        {
            get;
            set;
        }

        public int? MaterialGroupI3D
        {
            get;
            set;
        }
    }
}

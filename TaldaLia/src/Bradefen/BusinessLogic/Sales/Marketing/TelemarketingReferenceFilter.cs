/*
 * Filter for telemarketing references by status and kind enums from the marketing entities, a
 * telemarketing key and a parent key.
 */
using Bradefen.Data.Entities.Sales.Marketing;

namespace Bradefen.BusinessLogic.Sales.Marketing
{
    public class TelemarketingReferenceFilter
    {
        public TelemarketingStatus? Status { get; set; }
        public TelemarketingReferenceKind? Kind { get; set; }
        public int? TelemarketingI3D { get; set; }
        public int? ParentI3D { get; set; }
    }
}

/*
 * Pairs an exclusion kind with a free-text Value; AssetManagementAntivirusPolicy holds these in
 * its Exclusions list.
 */
using Bradefen.Interfaces.DocuBoard.AntiVirus;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AssetManagementAntivirusPolicyExclusion : BaseEntity
    {
        public virtual AssetManagementAntivirusPolicyExclusionKindEnum ExclusionKind { get; set; }
        public virtual string Value { get; set; }
    }
}

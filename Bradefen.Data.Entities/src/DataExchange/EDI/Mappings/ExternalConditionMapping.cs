/*
 * Maps an external condition name of a given kind to a nullable internal condition key, with a
 * status value.
 */
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.EDI;
namespace Bradefen.Data.Entities.DataExchange.EDI.Mappings
{
    public class ExternalConditionMapping : BaseEntity
    {
        public virtual string ExternalConditionName { get; set; }

        public virtual ExternalConditionKind Kind { get; set; }

        public virtual int? AssetConditionI3D { get; set; }

        public virtual int Status { get; set; }
    }
}

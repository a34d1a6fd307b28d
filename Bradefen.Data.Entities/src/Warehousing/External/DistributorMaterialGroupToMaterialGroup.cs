/*
 * Maps a distributor's three-level material group path, given as plain strings under a distributor
 * key, to an internal material group ID and a secondary material group key.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.External
{
    public class DistributorMaterialGroupToMaterialGroup : BaseEntity
    {
        public virtual int DistributorI3D { get; set; }

        public virtual string DistributorMaterialGroup { get; set; }

        public virtual string DistributorSecondaryMaterialGroup { get; set; }

        public virtual string DistributorSecondSecondaryMaterialGroup { get; set; }

        public virtual int MaterialGroupID { get; set; }

        public virtual int SecondaryMaterialGroupI3D { get; set; }
    }
}

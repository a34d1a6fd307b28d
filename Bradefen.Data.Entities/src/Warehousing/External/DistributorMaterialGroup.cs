/*
 * Holds one distributor's material group path of up to three levels, a main group and two sub
 * groups, keyed by I3D and linked to its Distributor entity.
 */
using System;
using Bradefen.Data.Entities.Buying.External;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.External
{
    [Serializable]
    public class DistributorMaterialGroup : PersistedEntity
    {
        public virtual int I3D { get; set; }

        public virtual Distributor Distributor { get; set; }

        public virtual string MaterialGroup { get; set; }

        public virtual string SubMaterialGroup1 { get; set; }

        public virtual string SubMaterialGroup2 { get; set; }
    }
}

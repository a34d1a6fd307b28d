/*
 * Defines a cost object with the same I3D, state, number and description fields as CostCenter, but
 * with no DisplayText property and no ToString override.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing
{
    [Serializable]
    public class CostObject : PersistedEntity
    {
        #region Properties

        public virtual int I3D { get; set; }

        public virtual int State { get; set; }

        public virtual string Number { get; set; }

        public virtual string Description { get; set; }

        #endregion
    }
}

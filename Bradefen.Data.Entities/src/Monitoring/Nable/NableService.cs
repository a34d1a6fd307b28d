/*
 * A BaseEntity subtype with a Name and two flags, IsCustom and IsActive, both false unless set.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable
{
    public class NableService : BaseEntity
    {
        #region Properties

        public virtual string Name { get; set; }
        public virtual bool IsCustom { get; set; }
        public virtual bool IsActive { get; set; }

        #endregion
    }
}

/*
 * Gives a lighter form of a right that names its owner by the integer OwnerRight instead of a
 * Parent object. It still lists Children of the same compact type and the groups that hold it.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Administration
{
    [Serializable]
    public class AppRightCompact : BaseEntity
    {
        public virtual int Number { get; set; }
        public virtual string FormName { get; set; }
        public virtual string FormControl { get; set; }
        public virtual string Text { get; set; }
        public virtual int OwnerRight { get; set; }
        public virtual int numChildren { get; set; }
        public virtual string Description { get; set; }
        public virtual IList<AppGroup> Groups { get; set; }
        public virtual IList<AppRightCompact> Children { get; set; }
        public override string ToString()
        {
            return Text;
        }
    }

}

/*
 * Describes an application right as a node in a tree: Parent points up and Children point down,
 * Groups lists the groups that hold it, and ToString returns Text.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Administration
{
    [Serializable]
    public class AppRight : BaseEntity
    {
        public virtual int Number { get; set; }
        public virtual string FormName { get; set; }
        public virtual string FormControl { get; set; }
        public virtual string Text { get; set; }
        /// <summary>
        /// This is a stored count, not computed from Children, and this class does not keep the two
        /// in step.
        /// </summary>
        public virtual int numChildren { get; set; }
        public virtual string Description { get; set; }
        public virtual IList<AppGroup> Groups { get; set; }
        public virtual IList<AppRight> Children { get; set; }
        public override string ToString()
        {
            return Text;
        }

        public virtual AppRight Parent { get; set; }

        public virtual bool Obsolete { get; set; }
    }
}

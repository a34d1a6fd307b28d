using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Represents a skillgroup. A skillgroup can have subgroups
    /// </summary>
    [Serializable]
    public class SkillGroup : DBEntity
    {
        #region Public Properties

        public virtual int? ObjectKind { get; set; }

        public virtual int? Status { get; set; }

        public virtual int OwnerI3D { get; set; }

        public virtual int OwnerDirI3D { get; set; }

        public virtual string Kind { get; set; }

        public virtual string DescriptionShort { get; set; }

        /// <summary>
        /// Subgroups of this group; the tree is walked through Children.
        /// </summary>
        public virtual IList<SkillGroup> Children { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the short description. Used in BoardControls
        /// </summary>
        /// <returns>DescriptionShort</returns>
        public override string ToString()
        {
            // Returns null when DescriptionShort is unset.
            return DescriptionShort;
        }

        #endregion
    }
}

/*
 * Holds one skill record that links an employee to a skill group, with its creator, validity dates
 * and texts; ToString returns DescriptionLong, so lists show the long description.
 */
using System;

namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Comment for EmployeeSkills
    /// </summary>
    [Serializable]
    public class EmployeeSkills : BaseEntity
    {
        #region Public Properties

        public virtual int SkillgroupI3D { get; set; }

        public virtual int PersonalI3D { get; set; }

        public virtual int CreatorI3D { get; set; }

        public virtual int? ObjektKind { get; set; }

        public virtual int OwnerDirI3D { get; set; }

        public virtual string DescriptionLong { get; set; }

        public virtual string CreatorShortSign { get; set; }

        public virtual string Comment { get; set; }

        /// <summary>
        /// ValidFrom and ValidUntil are nullable, so either end of the validity range can be unset.
        /// </summary>
        public virtual DateTime? ValidFrom { get; set; }

        public virtual DateTime? ValidUntil { get; set; }

        public virtual DateTime? CreateDate { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns DescriptionLong as is, so this is null when no description is set.
        /// </summary>
        public override string ToString()
        {
            return this.DescriptionLong;
        }

        #endregion
    }
}

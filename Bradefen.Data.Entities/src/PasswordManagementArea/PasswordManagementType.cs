/*
 * Named password-management type with an integer status.
 */
using System;

namespace Bradefen.Data.Entities.PasswordManagementArea
{
    [Serializable]
    public class PasswordManagementType : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual int Status { get; set; }
    }
}

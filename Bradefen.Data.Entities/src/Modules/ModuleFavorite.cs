/*
 * Records that one employee has marked one module as a favourite, with a size flag and a Sort
 * position for ordering.
 */
using Bradefen.Data.Entities.EmployeeArea;
using System;

namespace Bradefen.Data.Entities.Modules
{
    [Serializable]
    public class ModuleFavorite : BaseEntity
    {
        public virtual EmployeeBase Employee { get; set; }
        public virtual Module Module { get; set; }
        public virtual Boolean BigSize { get; set; }
        public virtual int Sort { get; set; }
    }

}

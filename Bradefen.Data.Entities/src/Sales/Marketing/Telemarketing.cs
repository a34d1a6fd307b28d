/*
 * Describes a telemarketing campaign: number, caption, description, status, start and end dates, a
 * root directory id, its references and a read-only view of its editors.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.Sales.Marketing
{
    public class Telemarketing : DBEntity
    {
        private IList<EmployeeCompact> _editors = new List<EmployeeCompact>();
        private ReadOnlyCollection<EmployeeCompact> _readOnlyEditors;
        public virtual int Number { get; set; }
        public virtual string Caption { get; set; }
        public virtual string Description { get; set; }
        public virtual int Status { get; set; }
        public virtual System.DateTime Start { get; set; }
        public virtual System.DateTime End { get; set; }
        public virtual int RootDirI3D { get; set; }

        /// <summary>
        /// TelemarketingRef has no initializer, so it is null until assigned.
        /// </summary>
        public List<TelemarketingReference> TelemarketingRef { get; set; }

        public ReadOnlyCollection<Bradefen.Data.Entities.EmployeeArea.EmployeeCompact> Editors
        {
            get
            {
                // The wrapper is built on first read and cached; it is a live view over _editors,
                // so later changes to that list show through it while callers cannot modify it.
                if (_readOnlyEditors == null)
                {
                    _readOnlyEditors = new ReadOnlyCollection<Bradefen.Data.Entities.EmployeeArea.EmployeeCompact>(_editors);
                }
                return _readOnlyEditors;
            }
        }

    }
}

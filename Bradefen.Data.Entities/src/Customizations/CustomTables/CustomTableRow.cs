/*
 * One row of a custom table as a list of columns, which ICustomTableRow sees through
 * interface-typed copies.
 */
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces.Customizations.CustomTables;

namespace Bradefen.Data.Entities.Customizations.CustomTables
{
    public class CustomTableRow : ICustomTableRow
    {
        #region Properties

        public IList<CustomTableColumn> Columns { get; set; }
        IList<ICustomTableColumn> ICustomTableRow.Columns
        {
            // Each get builds a new list, so changes to it do not reach Columns. Setting a list
            // that holds any element other than a CustomTableColumn throws InvalidCastException.
            get { return Columns?.Cast<ICustomTableColumn>().ToList(); }
            set { Columns = value?.Cast<CustomTableColumn>().ToList(); }
        }

        #endregion
        #region Constructor

        public CustomTableRow()
        {
            Columns = new List<CustomTableColumn>();
        }
        #endregion
    }
}

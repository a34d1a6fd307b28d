/*
 * Named table in a schema holding rows, which ICustomTable sees as ICustomTableRow.
 */
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces.Customizations.CustomTables;

namespace Bradefen.Data.Entities.Customizations.CustomTables
{
    public class CustomTable : ICustomTable
    {
        #region Properties

        public string Name { get; set; }

        public string Schema { get; set; }

        public IList<CustomTableRow> Rows { get; set; }
        IList<ICustomTableRow> ICustomTable.Rows
        {
            // The interface getter returns a new list on each call, so adding to that list leaves
            // Rows unchanged. The setter throws InvalidCastException for any element that is not a
            // CustomTableRow.
            get { return Rows?.Cast<ICustomTableRow>().ToList(); }
            set { Rows = value?.Cast<CustomTableRow>().ToList(); }
        }

        #endregion
        #region Constructor

        public CustomTable()
        {
            Rows = new List<CustomTableRow>();
        }
        #endregion
    }
}

/*
 * One column of a custom table row: its name, DbType, identity and auto-increment flags, and a
 * current value and a default value, both stored as object.
 */
using System;
using System.Data;
using Bradefen.Interfaces.Customizations.CustomTables;

namespace Bradefen.Data.Entities.Customizations.CustomTables
{
    public class CustomTableColumn : ICustomTableColumn
    {
        #region Properties

        public bool IsIdentityColumn { get; set; }

        public bool IsAutoIncrement { get; set; }

        public string Name { get; set; }

        public DbType Type { get; set; }

        public object Value { get; set; }

        public object DefaultValue { get; set; }

        #endregion
    }
}

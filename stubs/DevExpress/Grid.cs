// Stand-in for DevExpress.Xpf.Grid (GridControl, TableView, GridColumn) as used by the connection manager (002),
// built on the WPF DataGrid.
using System.Windows.Controls;
using System.Windows.Data;

namespace DevExpress.Xpf.Grid
{
    /// <summary>Display options of a grid.</summary>
    public class TableView
    {
        public bool AllowSorting { get; set; } = true;

        /// <summary>The plain DataGrid has no group panel; kept so the view can say it wants none.</summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    /// <summary>A grid column that shows its row's FieldName property as text.</summary>
    public class GridColumn : DataGridTextColumn
    {
        private string _fieldName;

        public string FieldName
        {
            get => _fieldName;
            set
            {
                _fieldName = value;
                Binding = new Binding(value) { Mode = BindingMode.OneWay };
            }
        }
    }

    public class GridControl : DataGrid
    {
        private TableView _view;

        public GridControl()
        {
            IsReadOnly = true;
        }

        public TableView View
        {
            get => _view;
            set
            {
                _view = value;
                CanUserSortColumns = value?.AllowSorting ?? true;
            }
        }
    }
}

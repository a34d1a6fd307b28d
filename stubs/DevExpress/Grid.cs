// Stand-in for DevExpress.Xpf.Grid (GridControl, TableView) as used by the connection manager (002),
// built on the WPF DataGrid.
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    /// <summary>Display options of a grid.</summary>
    public class TableView
    {
        public bool AllowSorting { get; set; } = true;

        /// <summary>The plain DataGrid has no group panel; kept so the view can say it wants none.</summary>
        public bool ShowGroupPanel { get; set; } = true;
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

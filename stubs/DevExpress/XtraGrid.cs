// Stands in for the DevExpress grid (DevExpress.XtraGrid), which cannot be had here.
// A plain DataGridView that shows the rows of its DataSource in the columns of its GridView.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.ViewCollection = new List<BaseView>();
        }

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.BaseView, ISupportInitialize
    {
        public GridView()
        {
            this.Columns = new List<GridColumn>();
            this.OptionsCustomization = new GridOptionsCustomization();
            this.OptionsView = new GridOptionsView();
        }

        public List<GridColumn> Columns { get; private set; }

        public GridOptionsCustomization OptionsCustomization { get; private set; }

        public GridOptionsView OptionsView { get; private set; }

        /// <summary>
        /// The number of rows the grid shows.
        /// </summary>
        public int RowCount
        {
            get { return GridControl.Rows.Count; }
        }

        /// <summary>
        /// The DataRow behind the shown row at rowHandle, in the grid's current order.
        /// </summary>
        public DataRow GetDataRow(int rowHandle)
        {
            return ((DataRowView)GridControl.Rows[rowHandle].DataBoundItem).Row;
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Gives the grid one column for each visible GridColumn, in VisibleIndex order.
        /// </summary>
        public void EndInit()
        {
            GridControl.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name;
                gridColumn.HeaderText = column.Caption;
                gridColumn.DataPropertyName = column.FieldName;
                gridColumn.Width = column.Width;
                GridControl.Columns.Add(gridColumn);
            }
        }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }

        public bool ShowGroupPanel { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }
    }
}

// Stand-in for DevExpress.XtraGrid (GridControl, GridView, GridColumn, CustomDrawCell): a small
// working replacement over the System.Windows.Forms DataGridView, holding only what
// Panda.Reporter.Doc uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of its DataSource (a DataTable) through its MainView: setting DataSource makes
    /// one column per DataColumn, headed by its Caption.
    /// </summary>
    public class GridControl : DataGridView
    {
        private GridView mMainView;
        private readonly List<BaseView> mViews = new List<BaseView>();

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = Color.White;
            EnableHeadersVisualStyles = false;
        }

        public List<BaseView> ViewCollection { get { return mViews; } }

        public GridView MainView
        {
            get { return mMainView; }
            set { mMainView = value; if (value != null) value.Grid = this; }
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // Every assignment rebuilds the columns here and drops their earlier settings,
                // such as alignment, whereas DevExpress keeps a view's existing columns and
                // creates them only when it has none.
                base.DataSource = null;
                Columns.Clear();
                DataTable table = value as DataTable;
                if (table != null)
                {
                    foreach (DataColumn dataColumn in table.Columns)
                    {
                        DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                        column.DataPropertyName = dataColumn.ColumnName;
                        column.Name = dataColumn.ColumnName;
                        column.HeaderText = dataColumn.Caption;
                        // Header clicks never sort in this stub, whereas DevExpress grid columns
                        // can be sorted by default.
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        Columns.Add(column);
                    }
                }
                base.DataSource = value;
                if (mMainView != null) mMainView.ResetColumns();
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (mMainView == null || e.RowIndex < 0) return;
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, e.ColumnIndex);
            mMainView.RaiseCustomDrawCell(args);
            if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = args.Appearance.BackColor;
            if (!args.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = args.Appearance.ForeColor;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            Invalidate();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, int columnIndex)
        {
            RowHandle = rowHandle;
            ColumnIndex = columnIndex;
            Appearance = new AppearanceObject();
        }
        public int RowHandle { get; private set; }
        public int ColumnIndex { get; private set; }
        /// <summary>The colours set here paint the cell.</summary>
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Layout
{
    // The files name this namespace in a using only.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        private readonly GridView mView;
        private bool mShowIndicator = true;
        internal GridOptionsView(GridView view) { mView = view; }
        /// <summary>
        /// Has no effect in this stub, which has no group panel; in DevExpress it shows or hides
        /// that panel.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator
        {
            get { return mShowIndicator; }
            set { mShowIndicator = value; mView.Apply(); }
        }
    }

    public class GridOptionsBehavior
    {
        private readonly GridView mView;
        private bool mReadOnly;
        private bool mEditable = true;
        internal GridOptionsBehavior(GridView view) { mView = view; }
        public bool ReadOnly { get { return mReadOnly; } set { mReadOnly = value; mView.Apply(); } }
        public bool Editable { get { return mEditable; } set { mEditable = value; mView.Apply(); } }
    }

    public class GridOptionsSelection
    {
        /// <summary>
        /// Has no effect in this stub.
        /// </summary>
        public bool InvertSelection { get; set; }
    }

    /// <summary>The grid's view: its columns, options, focused row and cell drawing.</summary>
    public class GridView : BaseView
    {
        private GridControl mGrid;
        private readonly List<GridColumn> mColumns = new List<GridColumn>();

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection();
        }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        /// <summary>
        /// This and PaintStyleName are stored but never applied to the grid in this stub.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public string PaintStyleName { get; set; }
        public List<GridColumn> Columns { get { return mColumns; } }

        public GridControl GridControl
        {
            get { return mGrid; }
            set { if (value != null) value.MainView = this; else mGrid = null; }
        }

        internal GridControl Grid
        {
            set { mGrid = value; ResetColumns(); Apply(); }
        }

        /// <summary>The current row, or -1 when there is none.</summary>
        public int FocusedRowHandle
        {
            // Gives -1 when nothing is focused in this stub, whereas DevExpress returns
            // GridControl.InvalidRowHandle.
            get { return mGrid == null ? -1 : mGrid.CurrentCellAddress.Y; }
            set
            {
                if (mGrid == null || value < 0 || value >= mGrid.Rows.Count || mGrid.Columns.Count == 0) return;
                mGrid.CurrentCell = mGrid.Rows[value].Cells[0];
            }
        }

        internal void ResetColumns()
        {
            mColumns.Clear();
            if (mGrid == null) return;
            foreach (DataGridViewColumn column in mGrid.Columns) mColumns.Add(new GridColumn(column));
        }

        internal void Apply()
        {
            if (mGrid == null) return;
            mGrid.RowHeadersVisible = OptionsView.ShowIndicator;
            mGrid.ReadOnly = OptionsBehavior.ReadOnly || !OptionsBehavior.Editable;
        }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            if (CustomDrawCell != null) CustomDrawCell(this, e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly DataGridViewColumn mColumn;
        internal OptionsColumn(DataGridViewColumn column) { mColumn = column; }
        /// <summary>
        /// Both are stored only; AllowFocus set to false does not keep the column's cells from
        /// taking focus here, as it does in DevExpress.
        /// </summary>
        public bool ShowInCustomizationForm { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowEdit
        {
            get { return !mColumn.ReadOnly; }
            set { mColumn.ReadOnly = !value; }
        }
    }

    /// <summary>One grid column; its appearance settings align its header and cells.</summary>
    public class GridColumn
    {
        internal GridColumn(DataGridViewColumn column)
        {
            OptionsColumn = new OptionsColumn(column);
            AppearanceHeader = new AppearanceObject();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader.Changed += delegate
            {
                column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)AppearanceObject.ToContentAlignment(AppearanceHeader.TextOptions.HAlignment);
            };
            AppearanceCell.Changed += delegate
            {
                column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)AppearanceObject.ToContentAlignment(AppearanceCell.TextOptions.HAlignment);
            };
        }
        public OptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
    }
}

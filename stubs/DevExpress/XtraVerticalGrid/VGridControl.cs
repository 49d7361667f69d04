// Stand-in for DevExpress (not to be had here): the vertical grid. It shows one record of its data source as
// caption/value rows, with category rows as headings.
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public RepositoryItem RowEdit { get; set; }
    }

    public abstract class BaseRow
    {
        public RowProperties Properties { get; } = new RowProperties();
    }

    public class EditorRow : BaseRow
    {
    }

    public class CategoryRow : BaseRow
    {
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView }

    public class VGridRows : Collection<BaseRow>
    {
        private readonly VGridControl _owner;

        internal VGridRows(VGridControl owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, BaseRow item)
        {
            base.InsertItem(index, item);
            _owner.RefreshRows();
        }
    }

    public class VGridControl : Control
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, BorderStyle = BorderStyle.None,
            BackgroundColor = Color.White, SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells
        };
        private object _dataSource;
        private int _focusedRecord;

        public VGridControl()
        {
            _grid.Columns.Add("Caption", "");
            _grid.Columns.Add("Value", "");
            _grid.Columns[0].FillWeight = 40;
            _grid.Columns[1].FillWeight = 60;
            _grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _grid.KeyDown += (sender, e) => OnKeyDown(e);
            Controls.Add(_grid);
            Rows = new VGridRows(this);
        }

        public VGridRows Rows { get; }
        public LayoutViewStyle LayoutStyle { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; RefreshRows(); }
        }

        public int FocusedRecord
        {
            get { return _focusedRecord; }
            set { _focusedRecord = value; RefreshRows(); }
        }

        public BaseRow FocusedRow
        {
            get { return _grid.CurrentRow?.Tag as BaseRow; }
        }

        public string GetCellDisplayText(BaseRow row, int recordIndex)
        {
            object record = (_dataSource as IEnumerable)?.Cast<object>().ElementAtOrDefault(recordIndex);
            if (!(row is EditorRow) || record == null)
                return "";
            return Convert.ToString(TypeDescriptor.GetProperties(record)[row.Properties.FieldName]?.GetValue(record));
        }

        internal void RefreshRows()
        {
            _grid.Rows.Clear();
            foreach (BaseRow row in Rows)
            {
                DataGridViewRow gridRow = _grid.Rows[_grid.Rows.Add(row.Properties.Caption, GetCellDisplayText(row, _focusedRecord))];
                gridRow.Tag = row;
                if (row is CategoryRow)
                {
                    gridRow.DefaultCellStyle.BackColor = Color.Gainsboro;
                    gridRow.DefaultCellStyle.Font = new Font(_grid.Font, FontStyle.Bold);
                }
            }
        }
    }
}

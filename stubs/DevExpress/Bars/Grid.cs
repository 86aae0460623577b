// Stands in for DevExpress WinForms grid (DevExpress.XtraGrid): GridControl wrapping a DataGridView, views, columns, hit info.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
    }

    /// <summary>
    /// Holds no settings and nothing reads it, so no footer summary is computed or drawn;
    /// DevExpress's summary item carries a summary type and shows its result in the footer.
    /// </summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
    }

    public class GridColumnSummaryItemCollection : RangeCollection<GridSummaryItem>
    {
    }

    public class GridControlNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class ViewRepositoryCollection : RangeCollection<BaseView>
    {
    }

    /// <summary>Shows the data source's rows through its MainView in a DataGridView that fills the control.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;
        private ToolTipController toolTipController;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window,
            };
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Controls.Add(Grid);
        }

        public const int InvalidRowHandle = int.MinValue;

        internal DataGridView Grid { get; }
        internal bool Initializing { get; private set; }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; mainView?.Populate(); }
        }

        public BaseView MainView
        {
            get
            {
                return mainView;
            }

            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    value.Populate();
                }
            }
        }

        /// <summary>The controller asks GetActiveObjectInfo with this control as the selected control.</summary>
        public ToolTipController ToolTipController
        {
            get
            {
                return toolTipController;
            }

            set
            {
                toolTipController = value;
                value?.AttachControl(this);
            }
        }

        public void RefreshDataSource() => mainView?.Populate();

        public void BeginInit() => Initializing = true;

        public void EndInit()
        {
            Initializing = false;
            mainView?.Populate();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private bool allowEdit = true;

        internal event Action Changed;

        /// <summary>Applies at once to the shown column.</summary>
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
    }

    /// <summary>Column bound to FieldName, or unbound (UnboundType set) with values from CustomUnboundColumnData.</summary>
    public class GridColumn : Component
    {
        private string caption = "";
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int MinWidth { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public XtraGrid.GridColumnSummaryItemCollection Summary { get; } = new XtraGrid.GridColumnSummaryItemCollection();
        public ColumnView View { get; internal set; }

        public GridColumn()
        {
            OptionsColumn.Changed += () => View?.ApplyAllowEdit(this);
        }

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }

        /// <summary>A visible column gets the next visible index.</summary>
        public bool Visible
        {
            get
            {
                return visible;
            }

            set
            {
                if (visible == value)
                {
                    return;
                }

                visible = value;
                visibleIndex = value ? View?.Columns.Count(c => c.visible && c != this) ?? -1 : -1;
                Changed();
            }
        }

        /// <summary>Position among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        /// <summary>A column made visible before it joined a view gets its index when it joins.</summary>
        internal void Joined(ColumnView view)
        {
            View = view;
            if (visible && visibleIndex < 0)
            {
                visibleIndex = view.Columns.Count(c => c.visible && c != this);
            }
        }

        private void Changed() => View?.Populate();
    }

    public class GridColumnCollection : RangeCollection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>The column with this field name (or name), or null.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.Joined(view);
            view.Populate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.Populate();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; OnGridControlChanged(); }
        }

        /// <summary>True for the main view of its grid control, the one that is shown.</summary>
        internal bool IsActive => gridControl != null && gridControl.MainView == this;

        /// <summary>Reads the data source again and shows its current rows.</summary>
        public virtual void RefreshData() => Populate();

        public void BeginInit()
        {
        }

        public void EndInit() => Populate();

        internal abstract void Populate();

        protected virtual void OnGridControlChanged()
        {
        }
    }

    /// <summary>
    /// View of rows and columns. Row handles are indexes in the data source's list; bound columns read the row's
    /// property named FieldName, unbound columns ask CustomUnboundColumnData.
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        private readonly List<DataGridView> attached = new List<DataGridView>();
        private IList rows = new object[0];
        private bool populating;
        private GridColumn filling;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public bool ActiveFilterEnabled { get; set; } = true;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public int RowCount => rows.Count;

        protected DataGridView Grid => GridControl?.Grid;

        public int FocusedRowHandle
        {
            get
            {
                return IsActive && Grid.CurrentCell != null ? Grid.CurrentCell.RowIndex : GridControl.InvalidRowHandle;
            }

            set
            {
                if (IsActive && value >= 0 && value < Grid.RowCount && Grid.ColumnCount > 0)
                {
                    Grid.CurrentCell = Grid[Grid.CurrentCell?.ColumnIndex ?? 0, value];
                }
            }
        }

        public GridColumn FocusedColumn => IsActive ? Grid.CurrentCell?.OwningColumn.Tag as GridColumn : null;

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = Columns[fieldName];
            if (column != null)
            {
                return GetRowCellValue(rowHandle, column);
            }

            object row = GetRow(rowHandle);
            return row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, false)?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null)
            {
                return null;
            }

            if (column.UnboundType != UnboundColumnType.Bound)
            {
                // A handler that reads the column it is filling gets the text of the column's editor:
                // a link editor's caption.
                if (filling == column)
                {
                    return (column.ColumnEdit as RepositoryItemHyperLinkEdit)?.Caption;
                }

                CustomColumnDataEventArgs args = new CustomColumnDataEventArgs(column, rowHandle, row, null, true);
                filling = column;
                try
                {
                    CustomUnboundColumnData?.Invoke(this, args);
                }
                finally
                {
                    filling = null;
                }

                return args.Value;
            }

            return TypeDescriptor.GetProperties(row).Find(column.FieldName, false)?.GetValue(row);
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        /// <summary>Writes a bound column's property, or gives an unbound value to CustomUnboundColumnData.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null)
            {
                return;
            }

            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, row, value, false));
                return;
            }

            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(column.FieldName, false);
            property?.SetValue(row, ConvertTo(value, property.PropertyType));
            Grid?.InvalidateRow(rowHandle);
        }

        /// <summary>Shows an error on the focused row's cell of the column.</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            int row = FocusedRowHandle;
            if (row < 0)
            {
                return;
            }

            DataGridViewColumn shown = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (shown != null)
            {
                Grid.Rows[row].Cells[shown.Index].ErrorText = errorText;
            }
            else
            {
                Grid.Rows[row].ErrorText = errorText;
            }
        }

        internal void ApplyAllowEdit(GridColumn column)
        {
            DataGridViewColumn shown = Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (shown != null)
            {
                shown.ReadOnly = !column.OptionsColumn.AllowEdit;
            }
        }

        /// <summary>Clears the errors of the focused row.</summary>
        public void ClearColumnErrors()
        {
            int row = FocusedRowHandle;
            if (row < 0)
            {
                return;
            }

            Grid.Rows[row].ErrorText = "";
            foreach (DataGridViewCell cell in Grid.Rows[row].Cells)
            {
                cell.ErrorText = "";
            }
        }

        internal override void Populate()
        {
            if (!IsActive || GridControl.Initializing || populating)
            {
                return;
            }

            populating = true;
            try
            {
                object source = GridControl.DataSource;
                rows = ListOf(source);
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
                {
                    foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(source))
                    {
                        Columns.Add(new GridColumn { FieldName = property.Name, Caption = property.DisplayName, Name = "col" + property.Name, Visible = true });
                    }
                }

                DataGridView grid = Grid;
                grid.RowCount = 0;
                grid.Columns.Clear();
                foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    grid.Columns.Add(CreateGridColumn(column, source));
                }

                ApplyOptions(grid);
                if (grid.ColumnCount > 0)
                {
                    grid.RowCount = rows.Count;
                }

                grid.Invalidate();
            }
            finally
            {
                populating = false;
            }
        }

        protected override void OnGridControlChanged()
        {
            DataGridView grid = Grid;
            if (grid == null || attached.Contains(grid))
            {
                return;
            }

            attached.Add(grid);
            grid.CellValueNeeded += (s, e) =>
            {
                if (IsActive)
                {
                    e.Value = GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex));
                }
            };
            grid.CellValuePushed += (s, e) =>
            {
                if (IsActive)
                {
                    SetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex), e.Value);
                }
            };
            grid.CellFormatting += (s, e) =>
            {
                if (IsActive)
                {
                    FormatCell(e);
                }
            };
            grid.CellValidating += (s, e) =>
            {
                if (IsActive && grid.IsCurrentCellInEditMode)
                {
                    e.Cancel = !ValidateEditor(ColumnAt(e.ColumnIndex), e.FormattedValue);
                }
            };
            grid.CellMouseClick += (s, e) =>
            {
                if (IsActive && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    Rectangle cell = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    OnRowCellClick(new RowCellClickEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.RowIndex, ColumnAt(e.ColumnIndex), null));
                }
            };
            // Here the event is raised only while there are no rows, with a fresh appearance that
            // carries just the grid's font; DevExpress raises it on every paint of the view, and
            // handlers check RowCount themselves.
            grid.Paint += (s, e) =>
            {
                if (IsActive && rows.Count == 0)
                {
                    int top = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
                    Rectangle bounds = new Rectangle(0, top, grid.ClientSize.Width, Math.Max(0, grid.ClientSize.Height - top));
                    CustomDrawEmptyForeground?.Invoke(this, new CustomDrawEventArgs(e.Graphics, bounds, new AppearanceObject { Font = grid.Font }));
                }
            };
        }

        internal virtual void OnRowCellClick(RowCellClickEventArgs e)
        {
        }

        private GridColumn ColumnAt(int index) => index >= 0 && index < Grid.ColumnCount ? Grid.Columns[index].Tag as GridColumn : null;

        /// <summary>
        /// A progress bar editor is shown here as its value followed by a percent sign, where
        /// DevExpress draws a bar in the cell.
        /// </summary>
        private void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column?.ColumnEdit is RepositoryItemProgressBar && e.Value != null)
            {
                e.Value = e.Value + " %";
                e.FormattingApplied = true;
            }
        }

        /// <summary>Raises ValidatingEditor for a value typed in a cell; false keeps the editor open.</summary>
        private bool ValidateEditor(GridColumn column, object typed)
        {
            object row = GetRow(Grid.CurrentCell.RowIndex);
            Type type = row == null || column == null ? null : TypeDescriptor.GetProperties(row).Find(column.FieldName, false)?.PropertyType;
            BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(type == null ? typed : ConvertTo(typed, type));
            ValidatingEditor?.Invoke(this, args);
            return args.Valid;
        }

        private DataGridViewColumn CreateGridColumn(GridColumn column, object source)
        {
            Type type = ListBindingHelper.GetListItemProperties(source).Find(column.FieldName, false)?.PropertyType;
            DataGridViewColumn shown;
            // Only link and check editors get a matching cell type; any other ColumnEdit falls
            // back to a plain text cell, whereas DevExpress shows and edits the cell with that
            // repository item.
            if (column.ColumnEdit is RepositoryItemHyperLinkEdit)
            {
                shown = new DataGridViewLinkColumn();
            }
            else if (column.ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool))
            {
                shown = new DataGridViewCheckBoxColumn();
            }
            else
            {
                shown = new DataGridViewTextBoxColumn();
            }

            shown.Name = column.Name ?? column.FieldName;
            shown.HeaderText = column.Caption.Length > 0 ? column.Caption : column.FieldName;
            shown.Tag = column;
            shown.MinimumWidth = Math.Max(2, column.MinWidth);
            shown.FillWeight = Math.Max(1, column.Width);
            shown.ReadOnly = !column.OptionsColumn.AllowEdit;
            return shown;
        }

        /// <summary>
        /// Only these options reach the DataGridView; the find, filter, menu, detail, navigation,
        /// selection and group settings and AllowAddRows and AllowDeleteRows are stored but have no
        /// effect here, unlike in DevExpress.
        /// </summary>
        private void ApplyOptions(DataGridView grid)
        {
            grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow.BackColor : Color.Empty;
        }

        private static IList ListOf(object source)
        {
            object list = source is IListSource listSource ? listSource.GetList() : source;
            return list as IList ?? (list as IEnumerable)?.Cast<object>().ToList() ?? (IList)new object[0];
        }

        private static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || target.IsInstanceOfType(value))
            {
                return value;
            }

            try
            {
                return TypeDescriptor.GetConverter(target).ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value);
            }
            catch (Exception e) when (e is NotSupportedException || e is FormatException || e.InnerException is FormatException || e.InnerException is OverflowException)
            {
                return value;
            }
        }
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        /// <summary>
        /// The row handle and cell value arguments are dropped: this stub exposes only Column and
        /// the mouse data, whereas DevExpress's RowCellClickEventArgs also offers RowHandle and
        /// CellValue.
        /// </summary>
        public RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle, GridColumn column, object cellValue)
            : base(button, clicks, x, y, 0)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
    }

    public class GridView : ColumnView
    {
        public event RowCellClickEventHandler RowCellClick;

        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        /// <summary>What is under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            if (!IsActive)
            {
                return new GridHitInfo(GridHitTest.None, GridControl.InvalidRowHandle);
            }

            DataGridView.HitTestInfo hit = Grid.HitTest(point.X, point.Y);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    return new GridHitInfo(GridHitTest.RowCell, hit.RowIndex);
                case DataGridViewHitTestType.ColumnHeader:
                    return new GridHitInfo(GridHitTest.Column, GridControl.InvalidRowHandle);
                case DataGridViewHitTestType.RowHeader:
                    return new GridHitInfo(GridHitTest.RowIndicator, hit.RowIndex);
                // A point in the blank area below the rows gives EmptyRow here only when the view
                // has no rows at all; DevExpress reports EmptyRow for that area whatever the row
                // count.
                default:
                    return new GridHitInfo(RowCount == 0 ? GridHitTest.EmptyRow : GridHitTest.None, GridControl.InvalidRowHandle);
            }
        }

        internal override void OnRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Column, ColumnButton, RowIndicator, EmptyRow, Row }

    public class GridHitInfo
    {
        public GridHitInfo(GridHitTest hitTest, int rowHandle)
        {
            HitTest = hitTest;
            RowHandle = rowHandle;
        }

        public GridHitTest HitTest { get; }
        public int RowHandle { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Card layout view; the stand-in shows its rows like a grid view.</summary>
    public class LayoutView : ColumnView
    {
    }
}

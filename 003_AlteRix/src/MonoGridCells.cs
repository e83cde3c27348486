using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace AlteRix
{
    /// <summary>
    /// Cells for the grids under Mono (Utils.FixFormWindowProperties hands them to each grid of a
    /// child form), where these differ from Windows:
    /// - a check box cell knows only bool values and ignores TrueValue and FalseValue, so a column
    ///   bound to the text "1"/"0" is drawn unticked and a click on it cannot be stored;
    /// - a bound cell raises CellValueChanged whenever it is set, even to the value it holds, so a
    ///   handler that sets its own cell again (the amount columns) calls itself without end;
    /// - a bound text cell left empty hands its field "" instead of null (an empty narrative);
    /// - every row shares its template's style, so the colour one row is given paints them all;
    /// - while a row is removed, the grid begins an edit on the row below it at that row's old
    ///   index, past the end of the shortened list, so a tick read then is lost.
    /// Rows bound before the form's Load are made again with these cells, and DataBindingComplete
    /// is raised for them, as Windows does when rows are made again (Mono does not), so the forms
    /// set their unbound cells (the ticks) on them again.
    /// </summary>
    internal static class MonoGridCells
    {
        public static void Fix(DataGridView grid)
        {
            OwnStyleRow rowTemplate = new OwnStyleRow();
            rowTemplate.DefaultCellStyle = grid.RowTemplate.DefaultCellStyle;
            grid.RowTemplate = rowTemplate;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                DataGridViewCheckBoxColumn checkColumn = column as DataGridViewCheckBoxColumn;
                DataGridViewTextBoxColumn textColumn = column as DataGridViewTextBoxColumn;
                if (checkColumn != null && checkColumn.TrueValue != null)
                {
                    object trueValue = checkColumn.TrueValue;
                    object falseValue = checkColumn.FalseValue;
                    checkColumn.CellTemplate = new TextCheckBoxCell();
                    checkColumn.TrueValue = trueValue;
                    checkColumn.FalseValue = falseValue;
                }
                else if (textColumn != null && !String.IsNullOrEmpty(textColumn.DataPropertyName))
                {
                    int maxInputLength = textColumn.MaxInputLength;
                    textColumn.CellTemplate = new BoundTextBoxCell();
                    textColumn.MaxInputLength = maxInputLength;
                }
            }
            if (grid.Rows.Count > 0 && grid.DataSource is BindingSource)
            {
                ((BindingSource)grid.DataSource).ResetBindings(false);
                typeof(DataGridView).GetMethod("OnDataBindingComplete", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset) });
            }
        }

        private class OwnStyleRow : DataGridViewRow
        {
            // As on Windows, where a row made from the template gets a copy of its style.
            public override object Clone()
            {
                DataGridViewRow row = (DataGridViewRow)base.Clone();
                row.DefaultCellStyle = new DataGridViewCellStyle(DefaultCellStyle);
                return row;
            }
        }

        private class BoundTextBoxCell : DataGridViewTextBoxCell
        {
            // As on Windows, where the bound item tells of a change only when the value differs.
            protected override bool SetValue(int rowIndex, object value)
            {
                return Object.Equals(GetValue(rowIndex), value) || base.SetValue(rowIndex, value);
            }

            // As on Windows, where text left empty hands a text field (not a number) null.
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                if (Object.Equals(formattedValue, cellStyle.NullValue) && !(GetValue(RowIndex) is ValueType))
                    return null;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        private class TextCheckBoxCell : DataGridViewCheckBoxCell
        {
            // Whether a click has turned the tick since the edit began; the tick itself is read
            // from the value when it is needed, not when the edit begins (see above).
            private bool toggled;

            // "True" is what Windows stores when code sets the text cell to a bool.
            private bool IsChecked(object value)
            {
                string text = Convert.ToString(value);
                return text == Convert.ToString(TrueValue) || text == Boolean.TrueString;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return IsChecked(value);
            }

            private bool IsEditedChecked(object value)
            {
                return IsChecked(value) != (IsInEditMode && toggled);
            }

            public override object GetEditingCellFormattedValue(DataGridViewDataErrorContexts context)
            {
                return IsEditedChecked(Value);
            }

            public override void PrepareEditingCellForEdit(bool selectAll)
            {
                toggled = false;
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return (bool)formattedValue ? TrueValue : FalseValue;
            }

            protected override bool SetValue(int rowIndex, object value)
            {
                // A value set, by a commit or by code (the header tick), is what the tick shows.
                toggled = false;
                return base.SetValue(rowIndex, (value is bool) ? value.ToString() : value);
            }

            protected override void OnContentClick(DataGridViewCellEventArgs e)
            {
                if (ReadOnly)
                    return;
                if (!IsInEditMode)
                    DataGridView.BeginEdit(false);
                toggled = !toggled;
                EditingCellValueChanged = true;
                DataGridView.InvalidateCell(this);
            }

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
                bool isChecked = IsEditedChecked(value);
                Point location = new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2);
                CheckBoxRenderer.DrawCheckBox(graphics, location, isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
            }
        }
    }
}

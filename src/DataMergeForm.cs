/*
 * A Windows Forms dialog built on the DotNetBar OfficeForm, holding date inputs, text boxes,
 * checkboxes and grids, together with two helpers that combine DataTables. MergeTables stacks a
 * list of tables into one through DataTable.Merge and, when given a key column, folds rows that
 * share a key into the first such row, filling its nulls from the later rows. JoinTablesByKey
 * copies the target table's rows and fills the source's extra columns from source rows whose key
 * matches as text. Neither helper reads or changes the form's controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
namespace App
{
    public sealed partial class DataMergeForm : OfficeForm
    {
        public string OutputName;
        GroupBox optionsGroup;
        private DateTimeInput startDateInput;
        private DateTimeInput endDateInput;
        public TextBoxX PrimaryTextBox;
        public TextBoxX CodeTextBox;
        private CheckBoxX activeOnlyCheck;
        private CheckBoxX allRecordsCheck;
        private CheckBoxX ignoreCaseCheck;
        private GroupPanel leftPanel;
        private DataGridViewX leftGrid;
        private GroupPanel rightPanel;
        private DataGridViewX previewGrid;
        private CheckBoxX detailCheck;
        private GroupPanel resultPanel;
        private GroupPanel optionsPanel;
        private DataAccess dataService = new DataAccess();
        private System.ComponentModel.IContainer components = null;
        public DataMergeForm()
        {
            InitializeComponent();
        }
        void SetDefaultDates(object sender, EventArgs e)
        {
            // Both bounds are set to the same DateTime.Now, time of day included, so the starting
            // range is a single instant.
            startDateInput.Value = DateTime.Now;
            endDateInput.Value = DateTime.Now;
        }
        public static DataTable MergeTables(IList<DataTable> tables, string primaryKey)
        {
            // An empty list is rejected; a null key skips this column check and also the row
            // folding below.
            if (!tables.Any()) throw new ArgumentException("No tables", "tables");
            if (primaryKey != null)
                foreach (DataTable t in tables)
                    if (!t.Columns.Contains(primaryKey))
                        throw new ArgumentException(
                                    string.Format("Not all tables have the primary key column {0}",
                                                  primaryKey), "primaryKey");

            // A single table is returned as the same object, not a copy.
            if (tables.Count == 1) return tables[0];

            var output = new DataTable("OutputTable");
            output.BeginLoadData();
            foreach (DataTable t in tables)
            {
                // This changes the caller's own tables; the columns must be writable for the
                // null-filling assignments below.
                foreach (DataColumn col in t.Columns)
                    col.ReadOnly = false;
                // The output table has no primary key, so Merge appends every row and adds any
                // columns the output does not yet have.
                output.Merge(t);
            }
            output.EndLoadData();

            if (primaryKey != null)
            {
                //Merge all tables using the primary key to match rows
                foreach (var rowGroup in output.AsEnumerable().GroupBy(r => r[primaryKey]).Where(g => g.Count() > 1))
                {
                    // Example: rows (7, null, "b") and (7, "a", null) turn the first row into (7,
                    // "a", "b"), and the second row is removed; for each column, the earliest
                    // later non-null value wins.
                    DataRow firstDataRow = rowGroup.First();
                    foreach (DataColumn col in output.Columns)
                        if (firstDataRow.IsNull(col))
                        {
                            DataRow secondDataRow = rowGroup.Skip(1).FirstOrDefault(r => !r.IsNull(col));
                            if (secondDataRow != null)
                                firstDataRow[col] = secondDataRow[col];
                        }
                    // GroupBy has already buffered its groups, so removing rows from output does
                    // not disturb this enumeration.
                    foreach (DataRow row in rowGroup.Skip(1))
                        output.Rows.Remove(row);
                }
            }

            return output;
        }

        public DataTable JoinTablesByKey(DataTable targetTable, DataTable sourceTable, string primaryKeyColumnName)
        {
            // Clone copies the target's schema only, not its rows.
            DataTable result = targetTable.Clone();
            int newColumnCount = 0;
            for (int i = 0; i < sourceTable.Columns.Count; i++)
            {
                // Columns are matched by name alone, so a same-named source column is skipped even
                // when its type differs.
                if (!targetTable.Columns.Contains(sourceTable.Columns[i].ColumnName))
                {
                    result.Columns.Add(sourceTable.Columns[i].ColumnName, sourceTable.Columns[i].DataType);
                    newColumnCount = newColumnCount + 1;
                }
            }
            DataColumn[] newColumns;
            newColumns = new DataColumn[newColumnCount];

            int j = 0;
            for (int i = 0; i < sourceTable.Columns.Count; i++)
            {
                if (!targetTable.Columns.Contains(sourceTable.Columns[i].ColumnName))
                {
                    // These are fresh, unattached columns; only their names are used to index
                    // result and source rows.
                    newColumns[j++] = new DataColumn(sourceTable.Columns[i].ColumnName, sourceTable.Columns[i].DataType);
                }
            }
            result.BeginLoadData();

            foreach (DataRow rowTarget in targetTable.Rows)
            {
                // Values are positional; the added columns come last and stay empty until a match
                // fills them.
                result.Rows.Add(rowTarget.ItemArray);
            }
            foreach (DataRow rowSource in sourceTable.Rows)
            {
                foreach (DataRow row in result.Rows)
                {
                    // The keys are compared as strings, so an int 10 and a string "10" match.
                    // Every matching result row is updated, and when several source rows share a
                    // key the last one's values remain. A key column missing from either table
                    // makes the indexer throw.
                    if (row[primaryKeyColumnName].ToString().Equals(rowSource[primaryKeyColumnName].ToString()))
                    {
                        foreach (DataColumn column in newColumns)
                        {
                            row[column.ColumnName] = rowSource[column.ColumnName];
                        }
                    }
                }
            }
            result.EndLoadData();

            return result;
        }
    }
}

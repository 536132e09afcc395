/*
 * Fills a report form's grids and text boxes from database queries built by joining fixed strings
 * from StringTable with values taken from the form's controls. The date-range handler resets both
 * date pickers, fills the filter combo, and then loads the results grid from the combo's selected
 * value. RunReportQuery combines the date range with a key from the selected results row and
 * writes one value into invoiceDateBox. Every query method shares one DataAccess instance. Each
 * one catches its own exceptions, shows the full text in a message box and writes it to the log,
 * so a failed query leaves the controls as they were.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    public sealed partial class ReportForm2 : OfficeForm
    {
        /// <summary>
        /// Created in the constructor and used by every query method below for reading tables and
        /// writing error logs.
        /// </summary>
        private DataAccess dataAccess;

        public string ReportTitle;

        /// <summary>
        /// These public flags are set once in the constructor and are not read again by the code in
        /// this class.
        /// </summary>
        public bool FirstSettingApplied;
        public bool SecondSettingApplied;
        public bool AllowExport;
        public bool AllowPrint;
        public bool EnableFilters;
        public bool ShowTotals;
        public bool FourthChecked;
        public bool FifthChecked;
        public bool ShowCharts;
        public bool FieldThreeValid;
        public bool FieldFiveValid;
        public bool AutoRefresh;
        public bool FieldTwoValid;
        public bool FieldOneValid;
        public bool ConfirmBeforeSave;
        public bool IsEditing;
        public bool ExpandAll;

        private System.ComponentModel.IContainer components;
        private GroupPanel filterPanel;
        private DataGridViewX resultGrid;
        private GroupPanel dateRangePanel;
        private LabelX reportTypeLabel;
        private ComboBoxEx filterCombo;
        private GroupPanel buttonPanel;
        private ButtonX runButton;
        private GroupBox dateGroup;
        private TextBoxX firstResultBox;
        private ButtonX exportButton;
        private LabelX detailTitleLabel;
        private LabelX detailValueLabel;
        private LabelX periodLabel;
        private LabelX statusLabel;
        private DateTimeInput toDate;
        private DateTimeInput fromDate;
        private LabelX toLabel;
        private LabelX dateHintLabel;
        private GroupBox customerGroup;
        private TextBoxX customerNameBox;
        private LabelX customerNameLabel;
        private LabelX customerCodeLabel;
        private LabelX addressLabel;
        private LabelX phoneLabel;
        private LabelX emailLabel;
        private TextBoxX customerCodeBox;
        private TextBoxX addressBox;
        private TextBoxX fieldTwoBox;
        private GroupBox resultsGroup;
        private DataGridViewX summaryGrid;
        private GroupBox productGroup;
        private TextBoxX fieldThreeBox;
        private LabelX productCodeLabel;
        private TextBoxX fifthBox;
        private LabelX productNameLabel;
        private GroupBox quantityGroup;
        private TextBoxX fieldFourBox;
        private TextBoxX fieldFiveBox;
        private LabelX unitPriceLabel;
        private TextBoxX sixthBox;
        private LabelX totalLabel;
        private TextBoxX firstResultBox2;
        private LabelX taxLabel;
        private GroupBox notesGroup;
        private TextBoxX notesBox;
        private GroupBox discountGroup;
        private TextBoxX discountBox;
        private LabelX discountLabel;
        private TextBoxX discountRateBox;
        private LabelX discountRateLabel;
        private GroupBox shippingGroup;
        private TextBoxX resultBox;
        private LabelX shippingLabel;
        private LabelX shippingDateLabel;
        private LabelX shippingNoteLabel;
        private TextBoxX fifthResultBox;
        private TextBoxX fourthResultBox;
        private GroupBox paymentGroup;
        private TextBoxX firstSettingBox;
        private LabelX paymentLabel;
        private LabelX paymentDueLabel;
        private TextBoxX paymentDueBox;
        private LabelX paymentNoteLabel;
        private TextBoxX paymentNoteBox;
        private LabelX paymentMethodLabel;
        private TextBoxX paymentMethodBox;
        private LabelX invoiceLabel;
        private LabelX invoiceNoLabel;
        private TextBoxX invoiceNoBox;
        private LabelX invoiceDateLabel;
        private TextBoxX invoiceDateBox;
        private LabelX invoiceTotalLabel;
        private LabelX invoiceStatusLabel;
        private GroupBox actionGroup;
        private ButtonX printButton;
        private ButtonX closeButton;
        private TextBoxX reportNameBox;
        private TextBoxX averageTextBox;
        private LabelX reportCodeLabel;
        private TextBoxX reportDescriptionBox;
        private LabelX reportDescriptionLabel;
        private TextBoxX reportOwnerBox;
        private LabelX reportOwnerLabel;
        private TextBoxX reportStatusBox;
        private LabelX reportStatusLabel;
        private LabelX reportDateLabel;
        private LabelX reportSecondaryLabel;
        private TextBoxX inputTextBox;
        private LabelX reportTotalLabel;
        private LabelX reportNoteLabel;
        private DataGridViewX detailGrid;
        private DataGridViewX historyGrid;
        private TextBoxX historyFilterBox;
        private LabelX historyFilterLabel;

        public ReportForm2()
        {
            dataAccess = new DataAccess();

            // Each flag is true exactly when Constants.Get returns a nonzero value for its key.
            FirstSettingApplied = Constants.Get(39744) != 0;
            SecondSettingApplied = Constants.Get(39748) != 0;
            AllowExport = Constants.Get(39752) != 0;
            AllowPrint = Constants.Get(39756) != 0;
            EnableFilters = Constants.Get(39760) != 0;
            ShowTotals = Constants.Get(39764) != 0;
            FourthChecked = Constants.Get(39768) != 0;
            FifthChecked = Constants.Get(39772) != 0;
            ShowCharts = Constants.Get(39776) != 0;
            FieldThreeValid = Constants.Get(39780) != 0;
            FieldFiveValid = Constants.Get(39784) != 0;
            AutoRefresh = Constants.Get(39788) != 0;
            FieldTwoValid = Constants.Get(39792) != 0;
            FieldOneValid = Constants.Get(39796) != 0;
            ConfirmBeforeSave = Constants.Get(39800) != 0;
            IsEditing = Constants.Get(39804) != 0;
            ExpandAll = Constants.Get(39808) != 0;

            // Cleared before InitializeComponent, which may assign it when the designer adds
            // components that need disposal.
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Runs as an event handler with no use of sender or e, so any event wired to it triggers
        /// the same reset and reload.
        /// </summary>
        private void OnDateRangeChanged(object sender, EventArgs e)
        {
            // Both pickers are set to the current moment, so the range starts out empty apart from
            // the gap between the two calls.
            fromDate.Value = DateTime.Now;
            toDate.Value = DateTime.Now;
            // The order is required: LoadResultsGrid builds its query from
            // filterCombo.SelectedValue, which only holds a current value after LoadReportTypes
            // has bound the combo.
            LoadReportTypes();
            LoadResultsGrid();
        }

        /// <summary>
        /// Needs a selected row in resultGrid. If CurrentRow is null, the NullReferenceException is
        /// caught below and shown, and invoiceDateBox is left unchanged.
        /// </summary>
        private void RunReportQuery()
        {
            try
            {
                string key = Convert.ToString(resultGrid.CurrentRow.Cells[Constants.Get(33248)].Value);
                // The "s" format with the invariant culture gives a culture-independent
                // yyyy-MM-ddTHH:mm:ss text, so the SQL does not depend on the user's regional
                // settings.
                string sql = string.Concat(new object[] { StringTable.Get(10502), fromDate.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10648), toDate.Value.ToString("s", CultureInfo.InvariantCulture), StringTable.Get(10663), key, StringTable.Get(648) });
                DataTable table = dataAccess.GetDataTable(sql);
                // With at least one row, the box first gets a cell from the row chosen by
                // Constants.Get(33292). It is then overwritten with StringTable.Get(4914) if the
                // named column of the row chosen by Constants.Get(33300) is empty.
                if (table.Rows.Count > 0)
                {
                    invoiceDateBox.Text = Convert.ToString(table.Rows[Constants.Get(33292)][Constants.Get(33296)]);
                    DataRow row = table.Rows[Constants.Get(33300)];
                    // Convert.ToString turns DBNull into an empty string, so a NULL column also
                    // takes this branch.
                    if (Convert.ToString(row[StringTable.Get(10696)]) == "")
                    {
                        invoiceDateBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    // When no rows are returned, the box gets the same fallback text used for an
                    // empty column.
                    invoiceDateBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(10721));
                dataAccess.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Binds the combo to the query's whole table. The two StringTable keys set which columns
        /// give the stored value and the shown text.
        /// </summary>
        private void LoadReportTypes()
        {
            try
            {
                string sql = StringTable.Get(6172);
                DataTable dt = dataAccess.GetDataTable(sql);
                // DataSource is set before ValueMember and DisplayMember. SelectedValue, which the
                // grid loaders read, comes from the ValueMember column.
                filterCombo.DataSource = dt;
                filterCombo.ValueMember = StringTable.Get(6215);
                filterCombo.DisplayMember = StringTable.Get(6230);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(10760));
                dataAccess.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the results grid for the value currently selected in filterCombo.
        /// RunReportQuery later reads its key from this grid's current row.
        /// </summary>
        private void LoadResultsGrid()
        {
            try
            {
                string sql = StringTable.Get(10805);
                // Doubling single quotes keeps the filter value inside its SQL string literal, so
                // a value such as O'Neil is sent as O''Neil. A null SelectedValue becomes an empty
                // string.
                sql = string.Concat(new object[] { sql, StringTable.Get(11009), Convert.ToString(filterCombo.SelectedValue).Replace("'", "''"), StringTable.Get(648) });
                // The grid is bound even when the table has no rows, unlike LoadSummaryGrid, which
                // clears its grid in that case.
                resultGrid.DataSource = dataAccess.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.Get(267));
                dataAccess.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Loads summaryGrid using the same filter value and the same quote doubling as
        /// LoadResultsGrid.
        /// </summary>
        private void LoadSummaryGrid()
        {
            try
            {
                string sql = string.Concat(StringTable.Get(34266), Convert.ToString(filterCombo.SelectedValue).Replace("'", "''"), StringTable.Get(648));
                DataTable dt = dataAccess.GetDataTable(sql);
                // Only a table with rows is bound, so an empty result shows no columns rather than
                // empty column headers.
                if (dt.Rows.Count > 0)
                {
                    summaryGrid.DataSource = dt;
                }
                else
                {
                    // Setting null unbinds any earlier table, so rows from a previous filter do
                    // not remain visible.
                    summaryGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Shows the error to the user and logs it, using the same pattern as the other
                // loaders, but with its own caption key.
                MessageBox.Show(ex.ToString(), StringTable.Get(11683));
                dataAccess.WriteLog(ex.ToString());
            }
        }
    }
}

/*
 * Loads database query results into a DotNetBar form. Each query is StringTable text joined with
 * user values that first pass through EscapeSql. It runs on one shared DataAccess instance, and
 * the returned DataTable goes to the results grid, the category combo box or the five public item
 * text boxes. OnFormLoad calls LoadGridData, LoadCategories and LoadItemDetails in that order,
 * then creates a checkbox column whose key string is also used by CheckAllRows to reach each row's
 * cell. Every query method catches any exception and passes it to a dialog helper together with a
 * message from StringTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace App
{
    public sealed partial class ConfigurationForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// LoadItemDetails reads this during OnFormLoad, so a caller has to assign it before the
        /// form loads; it is escaped before it goes into the query text.
        /// </summary>
        public string FilterValue;
        bool isSelected = false;
        private GroupPanel criteriaPanel;
        private CheckBoxX includeCheckBox;
        private System.Windows.Forms.GroupBox filterGroupBox;
        private System.Windows.Forms.GroupBox resultGroupBox;
        private LabelX codeLabel;
        private ComboBoxEx categoryComboBox;
        private DataGridViewX resultsGrid;
        private System.Windows.Forms.Panel detailPanel;
        private System.Windows.Forms.MonthCalendar dateCalendar;
        private TextBoxX firstTextBox;
        private TextBoxX endDateBox;
        private TextBoxX sourceTextBox;
        private System.Windows.Forms.Panel footerPanel;
        private TextBoxX noteBox;
        private GroupPanel optionsPanel;
        private GroupPanel actionsPanel;
        private ButtonX closeButton;
        private DataGridViewX detailGrid;
        private GroupPanel gridPanel;
        private TextBoxX fourthTextBox;
        private LabelX keywordLabel;
        private System.Windows.Forms.GroupBox editGroupBox;
        /// <summary>
        /// These boxes are public so code outside the form can read them; LoadItemDetails either
        /// fills all five from its query result or clears all five.
        /// </summary>
        public TextBoxX DescriptionTextBox;
        public TextBoxX QuantityTextBox;
        public LabelX QuantityLabel;
        public LabelX PriceLabel;
        public LabelX AmountLabel;
        public TextBoxX PriceTextBox;
        public TextBoxX TaxTextBox;
        public LabelX TaxLabel;
        public TextBoxX AmountTextBox;
        public LabelX DescriptionLabel;
        private CheckBoxX autoRefreshCheckBox;
        private TextBoxX codeBox;
        private LabelX statusLabel;
        private LabelX hintLabel;
        /// <summary>
        /// One DataAccess instance is shared by every query method of the form.
        /// </summary>
        private DataAccess ReportRepository = new DataAccess();
        private System.ComponentModel.IContainer components = null;
        public ConfigurationForm()
        {
            InitializeControls();
        }
        private static string EscapeSql(object value)
        {
            // Doubles each single quote so the value stays inside a SQL string literal, e.g. it's
            // becomes it''s; Convert.ToString turns null into an empty string, so a null value
            // adds nothing to the query.
            return Convert.ToString(value).Replace("'", "''");
        }
        private void LoadCategories()
        {
            try
            {
                // The query text comes whole from StringTable with no user input; the result table
                // and three further values are handed, one call each, to helpers along with the
                // category combo box.
                string query = StringTable.Get(20679);
                DataTable table = ReportRepository.GetDataTable(query);
                WrenHolder.Invoke(categoryComboBox, table);
                MesaHolder.Invoke(categoryComboBox, StringTable.Get(20720));
                SingletonHolder096.Invoke(categoryComboBox, StringTable.Get(20731));
                StaticHolder58.Invoke(categoryComboBox, Constants.Get(65736));
            }
            catch (Exception ex)
            {
                // Any failure in the query or in the combo box setup is reported through the
                // dialog helper, and the method then returns normally.
                DialogResult result = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(20740));
            }
        }
        private void LoadItemDetails()
        {
            try
            {
                // The query is StringTable text around FilterValue, which goes through a helper
                // and then EscapeSql so an embedded quote cannot end the literal; the closing key
                // 648 is shared with LoadGridData and CheckDuplicateCode.
                string query = StaticHolder25.Invoke(StringTable.Get(29991), EscapeSql(SingletonHolder138.Invoke(FilterValue)), StringTable.Get(648));
                DataTable table = ReportRepository.GetDataTable(query);
                // The comparison is turned into 1 or 0 and checked against a constant; one branch
                // copies five values out of the table, the other blanks the five boxes.
                if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(65740) ? 1 : 0) != Constants.Get(65744))
                {
                    // Each box gets one value from the table, picked by a pair of constant indexes
                    // and passed through the same helper used on FilterValue.
                    TextSetter.Invoke(QuantityTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(65748)), Constants.Get(65752))));
                    TextSetter.Invoke(PriceTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(65756)), Constants.Get(65760))));
                    TextSetter.Invoke(AmountTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(65764)), Constants.Get(65768))));
                    TextSetter.Invoke(TaxTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(65772)), Constants.Get(65776))));
                    TextSetter.Invoke(DescriptionTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(65780)), Constants.Get(65784))));
                }
                else
                {
                    // Clearing all five keeps values from an earlier load from remaining when this
                    // branch is taken.
                    TextSetter.Invoke(QuantityTextBox, "");
                    TextSetter.Invoke(PriceTextBox, "");
                    TextSetter.Invoke(AmountTextBox, "");
                    TextSetter.Invoke(TaxTextBox, "");
                    TextSetter.Invoke(DescriptionTextBox, "");
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(26142));
            }
        }
        private void OnFormLoad(object sender, EventArgs e)
        {
            // The grid is loaded first, then the categories, then the item details; the checkbox
            // column is created only after LoadGridData has bound the grid.
            LoadGridData();
            LoadCategories();
            LoadItemDetails();
            DataGridViewCheckBoxColumn column = InstanceHolder044.Invoke();
            int columnIndex = StaticHolder12.Invoke(Sentinel051.Invoke(resultsGrid), column);
            // The header uses key 20661, while the next setter uses key 20672, the same string the
            // grid loaders use to find a column and CheckAllRows uses to find each row's cell.
            ColumnHeaderText.Invoke(column, StringTable.Get(20661));
            StaticHolder122.Invoke(column, StringTable.Get(20672));
        }
        private void LoadGridData()
        {
            try
            {
                // The escaped combo box value sits between the prefix key 54002, also used by
                // LoadGridByFilter, and the suffix key 648.
                string query = InstanceHolder059.Invoke(StringTable.Get(54002), EscapeSql(Sentinel106.Invoke(categoryComboBox)), StringTable.Get(648));
                DataTable table = ReportRepository.GetDataTable(query);
                if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(65788) ? 1 : 0) != Constants.Get(65792))
                {
                    // On this branch the table is bound and three columns get constant settings:
                    // one column is found by the key 20672 and two by constant indexes.
                    GridBinder.Invoke(resultsGrid, table);
                    GridColumnSetter.Invoke(SingletonHolder024.Invoke(Sentinel051.Invoke(resultsGrid), StringTable.Get(20672)), Constants.Get(65796));
                    GridColumnSetter.Invoke(SingletonHolder084.Invoke(Sentinel051.Invoke(resultsGrid), Constants.Get(65800)), Constants.Get(65804));
                    GridColumnSetter.Invoke(SingletonHolder084.Invoke(Sentinel051.Invoke(resultsGrid), Constants.Get(65808)), Constants.Get(65812));
                }
                else
                {
                    // Binding null empties the grid instead of leaving rows from a previous query
                    // in place.
                    GridBinder.Invoke(resultsGrid, null);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(21234));
            }
        }
        private void LoadGridByFilter()
        {
            try
            {
                // The query is built from five parts: LoadGridData's prefix, the escaped category,
                // a StringTable separator, the escaped sourceTextBox text and a closing piece;
                // SingletonHolder052 turns the array into the query string.
                object[] parts = new object[Constants.Get(65816)];
                parts[Constants.Get(65820)] = StringTable.Get(54002);
                parts[Constants.Get(65824)] = EscapeSql(Sentinel106.Invoke(categoryComboBox));
                parts[Constants.Get(65828)] = StringTable.Get(54300);
                parts[Constants.Get(65832)] = EscapeSql(Sentinel110.Invoke(sourceTextBox));
                parts[Constants.Get(65836)] = StringTable.Get(54349);
                string query = SingletonHolder052.Invoke(parts);
                DataTable table = ReportRepository.GetDataTable(query);
                // From here on the method follows LoadGridData's bind-or-clear pattern and column
                // settings, so both loaders leave the grid in the same shape.
                if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(65840) ? 1 : 0) != Constants.Get(65844))
                {
                    GridBinder.Invoke(resultsGrid, table);
                    GridColumnSetter.Invoke(SingletonHolder024.Invoke(Sentinel051.Invoke(resultsGrid), StringTable.Get(20672)), Constants.Get(65848));
                    GridColumnSetter.Invoke(SingletonHolder084.Invoke(Sentinel051.Invoke(resultsGrid), Constants.Get(65852)), Constants.Get(65856));
                    GridColumnSetter.Invoke(SingletonHolder084.Invoke(Sentinel051.Invoke(resultsGrid), Constants.Get(65860)), Constants.Get(65864));
                }
                else
                {
                    GridBinder.Invoke(resultsGrid, null);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(54428));
            }
        }
        private void CheckDuplicateCode()
        {
            try
            {
                // The same StringTable text serves as both prefix and suffix here, with the
                // escaped fourthTextBox value between them.
                string query = StaticHolder25.Invoke(StringTable.Get(648), EscapeSql(Sentinel110.Invoke(fourthTextBox)), StringTable.Get(648));
                DataTable table = ReportRepository.GetDataTable(query);
                if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(65868) ? 1 : 0) != Constants.Get(65872))
                {
                    // When the check on the table passes, one value from the table is passed to a
                    // dialog helper; nothing else in the form changes.
                    DialogResult answer = ErrorDialog2.Invoke(SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(65876)), Constants.Get(65880))));
                }
            }
            catch (Exception ex)
            {
                // This shares its error message key, 54428, with LoadGridByFilter.
                DialogResult result = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(54428));
            }
        }
        private void CheckAllRows(object sender, EventArgs e)
        {
            // Walks the rows of the results grid from a constant start by a constant step,
            // rereading the bound on every pass.
            for (int index = Constants.Get(65884); index < Sentinel065.Invoke(SingletonHolder040.Invoke(resultsGrid)); index += Constants.Get(65888))
            {
                // Writes the include check box's value, boxed as object, into the cell found by
                // key 20672, so one change to the check box gives every row's checkbox cell the
                // same value.
                KelpHolder.Invoke(StaticHolder142.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(resultsGrid), index)), StringTable.Get(20672)), (object)StaticHolder46.Invoke(includeCheckBox));
            }
        }
    }
}

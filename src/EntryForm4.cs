using System;
using System.Windows.Forms;
using System.Data;
using Npgsql;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    public sealed partial class EntryForm4 : OfficeForm
    {
        /// <summary>
        /// Shared by every query in the form: it supplies the data tables and, in most handlers,
        /// the error log.
        /// </summary>
        DataAccess dataAccess = new DataAccess();
        /// <summary>
        /// Key used to build LoadRecord's query, so it must be set before the form is shown, since
        /// OnFormShown calls LoadRecord first.
        /// </summary>
        public string Keyword;
        /// <summary>
        /// Read and rewritten by OnTimeValidated, so its value carries over from one validation to
        /// the next; it starts from the constant table.
        /// </summary>
        public bool IsEditMode = Constants.GetInt32(22432) != 0;
        public bool AllowDelete = Constants.GetInt32(22436) != 0;
        public bool AllowPrint = Constants.GetInt32(22440) != 0;
        NpgsqlConnection connection;
        NpgsqlCommand command;
        private System.ComponentModel.IContainer components = null;
        private GroupPanel MainPanel;
        public LabelX CodeLabel;
        public LabelX NameLabel;
        public LabelX DateLabel;
        public TextBoxX CategoryBox;
        public TextBoxX TitleBox;
        public TextBoxX AmountBox;
        private GroupPanel DetailPanel;
        public DateTimeInput DatePicker;
        public LabelX TimeLabel;
        private ButtonX SaveButton;
        private TextBoxX ElapsedBox;
        public LabelX PageLabel;
        public LabelX TitleLabel;
        public TextBoxX FilePathTextBox;
        public TextBoxX FirstValueTextBox;
        private TextBoxX EndTimeBox;
        public LabelX ElapsedLabel;
        private TextBoxX StartTimeBox;
        public LabelX StartLabel;
        private GroupBox TimeGroup;
        public LabelX EndLabel;
        private GroupBox ResultGroup;
        public TextBoxX PrimaryValueBox;
        public TextBoxX SecondaryValueBox;
        public LabelX TotalLabel;
        public LabelX CountLabel;
        public TextBoxX ThirdValueBox;
        public LabelX NoteLabel;
        public TextBoxX FourthValueBox;
        public LabelX CategoryLabel;

        /// <summary>
        /// Builds the controls through InitializeLayout; no data is loaded until the form is shown.
        /// </summary>
        public EntryForm4()
        {
            InitializeLayout();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Brien becomes O''Brien. A null input comes back as null.
        /// </summary>
        static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs one query for Keyword and copies three cells of the result into the secondary,
        /// third and primary boxes. Row and column positions come from the constant table. Any
        /// failure, whether in the query or in reading a cell, is shown in a message box. Unlike
        /// the other handlers, it does not call WriteLog.
        /// </summary>
        void LoadRecord()
        {
            try
            {
                DataTable table4;
                // The query text is the prefix, the escaped keyword and the suffix joined
                // together. The keyword is escaped because it ends up inside a quoted literal.
                string sCheck4 = StaticHolder25.Call(StringTable.Get(25860), EscapeSqlLiteral(SingletonHolder138.Invoke(Keyword)), StringTable.Get(648));
                table4 = dataAccess.GetDataTable(sCheck4);

                TextSetter.Invoke(SecondaryValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table4), Constants.GetInt32(20560)), Constants.GetInt32(20564))));
                TextSetter.Invoke(ThirdValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table4), Constants.GetInt32(20568)), Constants.GetInt32(20572))));
                TextSetter.Invoke(PrimaryValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table4), Constants.GetInt32(20576)), Constants.GetInt32(20580))));
            }
            catch (Exception ex)
            {
                DialogResult dlgResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(26142));
            }
        }
        /// <summary>
        /// Callback target for ReportFilterForm, so its parameter list must match
        /// FillFieldsHandler. It writes five values into five boxes, including AmountBox, which
        /// LookupCode reads later.
        /// </summary>
        public void FillFields(string pFilePath, string pAmount, string pTitle, string pCategory, string pStartTime)
        {
            TextSetter.Invoke(FilePathTextBox, pFilePath);
            TextSetter.Invoke(AmountBox, pAmount);
            TextSetter.Invoke(TitleBox, pTitle);
            TextSetter.Invoke(CategoryBox, pCategory);
            TextSetter.Invoke(StartTimeBox, pStartTime);
        }
        /// <summary>
        /// Opens a ReportFilterForm with FillFields as its selection callback, so the values picked
        /// there come back into this form's fields. Errors are both shown and logged.
        /// </summary>
        void OnSaveClick(object sender, EventArgs e)
        {
            try
            {
                ReportFilterForm filterForm = new ReportFilterForm();
                filterForm.SelectionCallback = new ReportFilterForm.FillFieldsHandler(FillFields);
                ExportQueue.Invoke(filterForm);
            }
            catch (Exception ex)
            {
                DialogResult dlgResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(19597));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Key filter. The first test classifies the typed character with two helper checks and
        /// decides whether a second test runs. That second test compares the key with keyChar and
        /// checks EndTimeBox's text against that character. EndTimeBox is checked whatever control
        /// raised the event.
        /// </summary>
        void OnNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = (char)Constants.GetInt32(20584);
            bool proceed = (Sentinel049.Call(Sentinel070.Invoke(e)) ? Constants.GetInt32(20592) : ((Sentinel087.Call(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.GetInt32(20588) ? 1 : 0)) != 0;
            if (proceed)
            {
                proceed = (Sentinel070.Invoke(e) != keyChar ? Constants.GetInt32(20604) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(EndTimeBox), Sentinel050.Call(ref keyChar)) == Constants.GetInt32(20596) ? 1 : 0) == Constants.GetInt32(20600) ? 1 : 0)) != 0;
                if (!proceed)
                {
                    return;
                }
                // This point is reached only when the second test passes. A message is shown, then
                // the event argument is updated through LichenHolder.
                DialogResult dlgResult = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt32(20608));
                LichenHolder.Invoke(e, Constants.GetInt32(20612) != 0);
            }
        }
        /// <summary>
        /// Looks up a value for the text in AmountBox and writes it into StartTimeBox. Nothing
        /// happens when AmountBox is empty or null. In the shown code, only FillFields writes
        /// AmountBox, so the lookup runs only after that callback or after designer-set text.
        /// </summary>
        void LookupCode()
        {
            string sQuery;
            DataTable table;
            bool isEmpty = (!StringComparer.Call(Sentinel110.Invoke(AmountBox), "") ? Constants.GetInt32(20616) : ((object)Sentinel110.Invoke(AmountBox) == null ? 1 : 0)) != 0;
            if (!isEmpty)
            {
                try
                {
                    // The amount text is escaped before being joined into the query, the same way
                    // LoadRecord handles the keyword.
                    sQuery = StaticHolder25.Call(StringTable.Get(26203), EscapeSqlLiteral(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(Sentinel110.Invoke(AmountBox)))), StringTable.Get(648));
                    table = dataAccess.GetDataTable(sQuery);
                    // Compares the row count with a constant. When the result is treated as having
                    // no rows, StartTimeBox gets a fixed text from the string table instead of a
                    // cell value.
                    bool noRows = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt32(20620) ? 1 : 0) == Constants.GetInt32(20624);
                    if (!noRows)
                    {
                        TextSetter.Invoke(StartTimeBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt32(20628)), Constants.GetInt32(20632))));
                    }
                    else
                    {
                        TextSetter.Invoke(StartTimeBox, StringTable.Get(4914));
                    }
                }
                catch (Exception ex)
                {
                    DialogResult dlgResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(26324));
                    dataAccess.WriteLog(Sentinel035.Invoke(ex));
                }
            }
        }
        /// <summary>
        /// The order matters: LoadRecord fills three boxes, LookupCode then fills StartTimeBox from
        /// AmountBox, and finally DatePicker is set from InstanceHolder065.
        /// </summary>
        void OnFormShown(object sender, EventArgs e)
        {
            LoadRecord();
            LookupCode();
            SingletonHolder140.Invoke(DatePicker, InstanceHolder065.Call());
        }
        /// <summary>
        /// Runs only when the emptiness checks on EndTimeBox and StartTimeBox pass. It splits each
        /// box's text on the separator set and converts the pieces to a number. It then writes the
        /// constant offset plus start minus end into ElapsedBox. For example, with a zero offset, a
        /// start of 5 and an end of 3 give 2.
        /// </summary>
        private void CalculateElapsed()
        {
            if ((!StringComparer.Call(Sentinel110.Invoke(EndTimeBox), "") ? Constants.GetInt32(20640) : ((StringComparer.Call(Sentinel110.Invoke(StartTimeBox), "") ? 1 : 0) == Constants.GetInt32(20636) ? 1 : 0)) == 0)
            {
                try
                {
                    string pwString = Sentinel110.Invoke(StartTimeBox);
                    double pValue;
                    // Builds the separator array used to split the start text. The same
                    // construction is repeated below for the end text.
                    char[] separators = new char[Constants.GetInt32(20644)];
                    separators[Constants.GetInt32(20648)] = (char)Constants.GetInt32(20652);
                    pValue = StaticHolder130.Call(SingletonHolder083.Invoke(pwString, separators));
                    string pwString2 = Sentinel110.Invoke(EndTimeBox);
                    double pValue2;
                    separators = new char[Constants.GetInt32(20656)];
                    separators[Constants.GetInt32(20660)] = (char)Constants.GetInt32(20664);
                    pValue2 = StaticHolder130.Call(SingletonHolder083.Invoke(pwString2, separators));
                    double TongValue;
                    // The result starts from this constant offset before the difference is added,
                    // so the offset shifts every elapsed value.
                    TongValue = Constants.GetDouble(20668);
                    TongValue += pValue - pValue2;
                    TextSetter.Invoke(ElapsedBox, ThistleHolder.Call(ref TongValue));
                }
                catch (Exception ex)
                {
                    DialogResult dlgResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(26417));
                    dataAccess.WriteLog(Sentinel035.Invoke(ex));
                }
            }
        }
        /// <summary>
        /// Toggles between two states on each validation. In one state it parses ElapsedBox,
        /// rewrites it through the format string and flips IsEditMode. In the other it flips
        /// IsEditMode back and calls InstanceHolder137 on ElapsedBox. Errors are shown but not
        /// logged.
        /// </summary>
        void OnTimeValidated(object sender, EventArgs e)
        {
            try
            {
                string pValue;
                int l;
                string pv;
                double value;
                // The isEditing variable is reused for three unrelated tests below; each
                // assignment replaces the previous meaning.
                bool isEditing = (IsEditMode ? 1 : 0) == Constants.GetInt32(20676);
                if (!isEditing)
                {
                    pValue = Sentinel110.Invoke(ElapsedBox);
                    // Stops early when BayHolder's check on the ElapsedBox text fails. In that
                    // case IsEditMode is left unchanged.
                    isEditing = (BayHolder.Call(pValue) ? 1 : 0) == Constants.GetInt32(20680);
                    if (!isEditing)
                    {
                        return;
                    }
                    l = SingletonHolder095.Invoke(pValue, (char)Constants.GetInt32(20684));
                    isEditing = (l == Constants.GetInt32(20688) ? 1 : 0) == Constants.GetInt32(20692);
                    if (isEditing)
                    {
                        pv = Sentinel034.Invoke(pValue, l + Constants.GetInt32(20696), Constants.GetInt32(20700));
                    }
                    string current = Sentinel110.Invoke(ElapsedBox);
                    char[] separators = new char[Constants.GetInt32(20704)];
                    separators[Constants.GetInt32(20708)] = (char)Constants.GetInt32(20712);
                    value = StaticHolder130.Call(SingletonHolder083.Invoke(current, separators));
                    // This new flag value is what the next validation's first test reads, which is
                    // how the two branches alternate.
                    IsEditMode = Constants.GetInt32(20716) != 0;
                    TextSetter.Invoke(ElapsedBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    IsEditMode = Constants.GetInt32(20720) != 0;
                    InstanceHolder137.Invoke(ElapsedBox, Sentinel017.Invoke(ElapsedBox), Constants.GetInt32(20724));
                }
            }
            catch (Exception ex)
            {
                DialogResult dlgResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    /// <summary>
    /// Form that lists records of a chosen category and looks up details for the selected record.
    /// </summary>
    public sealed partial class ReportForm12 : OfficeForm
    {
        private DataAccess dataAccess;
        public string CurrentKey;
        public bool ConfigFlag01;
        public bool ConfigFlag02;
        public bool ConfigFlag03;
        public bool ConfigFlag04;
        public bool ConfigFlag05;
        public bool ConfigFlag06;
        public bool ConfigFlag07;
        public bool ConfigFlag08;
        public bool ConfigFlag09;
        public bool ConfigFlag10;
        public bool ConfigFlag11;
        public bool ConfigFlag12;
        public bool ConfigFlag13;
        public bool ConfigFlag14;
        public bool ConfigFlag15;
        public bool ConfigFlag16;
        public bool ConfigFlag17;
        public bool ConfigFlag18;
        public bool ConfigFlag19;
        private IContainer components;
        private GroupPanel filterPanel;
        private ButtonX saveButton;
        private ButtonX cancelButton;
        private GroupPanel inputPanel;
        private GroupPanel gridPanel;
        private GroupPanel detailsPanel;
        private LabelX titleLabel;
        private ComboBoxEx categoryComboBox;
        private DataGridViewX resultsGrid;
        private LabelX startDateLabel;
        private TextBoxX firstBox;
        private LabelX detailLabel;
        private LabelX endDateLabel;
        private DateTimeInput startDate;
        private LabelX toLabel;
        private DateTimeInput endDate;
        private TextBoxX codeBox;
        private LabelX statusLabel;
        private TextBoxX nameTextBox;
        private LabelX nameLabel;
        private TextBoxX codeTextBox;
        private LabelX codeLabel;
        private LabelX descriptionLabel;
        private TextBoxX descriptionTextBox;
        private LabelX amountLabel;
        private LabelX quantityLabel;
        private TextBoxX fifthBox;
        private LabelX unitLabel;
        private LabelX priceLabel;
        private LabelX headingLabel;
        private TextBoxX totalTextBox;
        private LabelX noteLabel;
        private LabelX referenceLabel;
        private GroupBox searchGroupBox;
        private GroupBox detailGroupBox;
        private LabelX vendorLabel;
        private LabelX addressLabel;
        private TextBoxX fifthInputBox;
        private TextBoxX addressTextBox;
        private GroupBox contactGroupBox;
        private LabelX phoneLabel;
        private LabelX emailLabel;
        private TextBoxX detailsBox;
        private TextBoxX emailTextBox;
        private LabelX websiteLabel;
        private TextBoxX secondInput;
        private LabelX faxLabel;
        private TextBoxX faxTextBox;
        private GroupBox linesGroupBox;
        private DataGridViewX linesGrid;
        private TextBoxX lineSearchTextBox;
        private LabelX lineSearchLabel;
        private GroupBox notesGroupBox;
        private TextBoxX eighthInputBox;
        private GroupBox taxGroupBox;
        private GroupBox totalsGroupBox;
        private LabelX taxLabel;
        private TextBoxX ninthInputBox;
        private TextBoxX countBox;
        private LabelX discountLabel;
        private TextBoxX averageBox;
        private LabelX shippingLabel;
        private TextBoxX fifthValueBox;
        private LabelX grandTotalLabel;
        private TextBoxX paidTextBox;
        private LabelX paidLabel;
        private TextBoxX balanceTextBox;
        private LabelX balanceLabel;
        private GroupBox paymentGroupBox;
        private TextBoxX fifteenthInputBox;
        private GroupBox summaryGroupBox;
        private TextBoxX sixteenthInputBox;
        private LabelX summaryLabel;
        private TextBoxX referenceTextBox;
        private LabelX dueLabel;
        private GroupBox dueGroupBox;
        private LabelX dueDateLabel;
        private TextBoxX dueDateTextBox;
        private TextBoxX nineteenthInputBox;
        private LabelX termsLabel;
        private TextBoxX currencyTextBox;
        private LabelX currencyLabel;
        private TextBoxX amountBox;
        private LabelX exchangeRateLabel;
        private LabelX statementLabel;
        private LabelX accountLabel;
        private TextBoxX accountTextBox;
        private LabelX bankLabel;
        private ButtonX printButton;
        private ButtonX exportButton;
        private DataGridViewX detailGrid;
        private DataGridViewX journalGrid;
        private TextBoxX inputBox;
        private LabelX journalLabel;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportForm12"/> class.
        /// </summary>
        public ReportForm12()
        {
            dataAccess = new DataAccess();
            ConfigFlag01 = Constants.Get(116456) != 0;
            ConfigFlag02 = Constants.Get(116460) != 0;
            ConfigFlag03 = Constants.Get(116464) != 0;
            ConfigFlag04 = Constants.Get(116468) != 0;
            ConfigFlag05 = Constants.Get(116472) != 0;
            ConfigFlag06 = Constants.Get(116476) != 0;
            ConfigFlag07 = Constants.Get(116480) != 0;
            ConfigFlag08 = Constants.Get(116484) != 0;
            ConfigFlag09 = Constants.Get(116488) != 0;
            ConfigFlag10 = Constants.Get(116492) != 0;
            ConfigFlag11 = Constants.Get(116496) != 0;
            ConfigFlag12 = Constants.Get(116500) != 0;
            ConfigFlag13 = Constants.Get(116504) != 0;
            ConfigFlag14 = Constants.Get(116508) != 0;
            ConfigFlag15 = Constants.Get(116512) != 0;
            ConfigFlag16 = Constants.Get(116516) != 0;
            ConfigFlag17 = Constants.Get(116520) != 0;
            ConfigFlag18 = Constants.Get(116524) != 0;
            ConfigFlag19 = Constants.Get(116528) != 0;
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs" /> instance containing the event data.</param>
        private void OnFormLoad(object sender, EventArgs e)
        {
            SingletonHolder140.Invoke(startDate, InstanceHolder065.Invoke());
            SingletonHolder140.Invoke(endDate, InstanceHolder065.Invoke());
            LoadCategories();
            LoadResults();
        }

        /// <summary>
        /// Loads the categories into the combo box.
        /// </summary>
        private void LoadCategories()
        {
            try
            {
                DataTable dtb;
                String sSql = StringTable.Get(6172);
                dtb = dataAccess.GetTable(sSql);

                categoryComboBox.DataSource = dtb;
                categoryComboBox.DisplayMember = StringTable.Get(6215);
                categoryComboBox.ValueMember = StringTable.Get(6230);
            }
            catch (Exception ex)
            {
                DialogResult Mess = MessageBox.Show(Convert.ToString(ex), StringTable.Get(10760));
                dataAccess.WriteEvenLog(Convert.ToString(ex));
            }
        }

        /// <summary>
        /// Loads the records of the selected category into the results grid.
        /// </summary>
        private void LoadResults()
        {
            try
            {
                string strSql = StringTable.Get(10805);
                object prefix = strSql;
                object[] sParam = new object[Constants.Get(109716)];
                sParam[Constants.Get(109720)] = prefix;
                sParam[Constants.Get(109724)] = StringTable.Get(11009);
                sParam[Constants.Get(109728)] = EscapeSqlValue(categoryComboBox.SelectedValue);
                sParam[Constants.Get(109732)] = StringTable.Get(648);

                strSql = string.Concat(sParam);

                DataTable dtbResults = dataAccess.GetTable(strSql);
                resultsGrid.DataSource = dataAccess.GetTable(strSql);
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(Convert.ToString(ex), StringTable.Get(267));
                dataAccess.WriteEvenLog(Convert.ToString(ex));
            }
        }

        /// <summary>
        /// Looks up the record of the selected row within the chosen date range and shows its code.
        /// </summary>
        private void SaveRecord()
        {
            try
            {
                string key = Convert.ToString(resultsGrid.CurrentRow.Cells[Constants.Get(109736)].Value);
                string strSql;
                DataTable dtb;
                DataRow row;
                object[] sParam = new object[Constants.Get(109740)];
                sParam[Constants.Get(109744)] = StringTable.Get(10502);
                sParam[Constants.Get(109748)] = EscapeSqlValue(startDate.Text);
                sParam[Constants.Get(109752)] = StringTable.Get(10648);
                sParam[Constants.Get(109756)] = EscapeSqlValue(endDate.Text);
                sParam[Constants.Get(109760)] = StringTable.Get(10663);
                sParam[Constants.Get(109764)] = EscapeSqlValue(key);
                sParam[Constants.Get(109768)] = StringTable.Get(648);
                strSql = string.Concat(sParam);
                dtb = dataAccess.GetTable(strSql);

                bool noMatch = (dtb.Rows.Count > Constants.Get(109772) ? 1 : 0) == Constants.Get(109776);
                if (!noMatch)
                {
                    codeBox.Text = Convert.ToString(dtb.Rows[Constants.Get(109780)][Constants.Get(109784)]);
                    row = dtb.Rows[Constants.Get(109788)];
                    noMatch = (Convert.ToString(row[StringTable.Get(10696)]) == "" ? 1 : 0) == Constants.Get(109792);
                    if (!noMatch)
                    {
                        codeBox.Text = StringTable.Get(4914);
                    }
                }
                else
                {
                    codeBox.Text = StringTable.Get(4914);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(Convert.ToString(ex), StringTable.Get(10721));
                dataAccess.WriteEvenLog(Convert.ToString(ex));
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside an SQL literal.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.filterPanel = new GroupPanel();
            this.saveButton = new ButtonX();
            this.cancelButton = new ButtonX();
            this.inputPanel = new GroupPanel();
            this.gridPanel = new GroupPanel();
            this.detailsPanel = new GroupPanel();
            this.titleLabel = new LabelX();
            this.categoryComboBox = new ComboBoxEx();
            this.resultsGrid = new DataGridViewX();
            this.startDateLabel = new LabelX();
            this.firstBox = new TextBoxX();
            this.detailLabel = new LabelX();
            this.endDateLabel = new LabelX();
            this.startDate = new DateTimeInput();
            this.toLabel = new LabelX();
            this.endDate = new DateTimeInput();
            this.codeBox = new TextBoxX();
            this.statusLabel = new LabelX();
            this.nameTextBox = new TextBoxX();
            this.nameLabel = new LabelX();
            this.codeTextBox = new TextBoxX();
            this.codeLabel = new LabelX();
            this.descriptionLabel = new LabelX();
            this.descriptionTextBox = new TextBoxX();
            this.amountLabel = new LabelX();
            this.quantityLabel = new LabelX();
            this.fifthBox = new TextBoxX();
            this.unitLabel = new LabelX();
            this.priceLabel = new LabelX();
            this.headingLabel = new LabelX();
            this.totalTextBox = new TextBoxX();
            this.noteLabel = new LabelX();
            this.referenceLabel = new LabelX();
            this.searchGroupBox = new GroupBox();
            this.detailGroupBox = new GroupBox();
            this.vendorLabel = new LabelX();
            this.addressLabel = new LabelX();
            this.fifthInputBox = new TextBoxX();
            this.addressTextBox = new TextBoxX();
            this.contactGroupBox = new GroupBox();
            this.phoneLabel = new LabelX();
            this.emailLabel = new LabelX();
            this.detailsBox = new TextBoxX();
            this.emailTextBox = new TextBoxX();
            this.websiteLabel = new LabelX();
            this.secondInput = new TextBoxX();
            this.faxLabel = new LabelX();
            this.faxTextBox = new TextBoxX();
            this.linesGroupBox = new GroupBox();
            this.linesGrid = new DataGridViewX();
            this.lineSearchTextBox = new TextBoxX();
            this.lineSearchLabel = new LabelX();
            this.notesGroupBox = new GroupBox();
            this.eighthInputBox = new TextBoxX();
            this.taxGroupBox = new GroupBox();
            this.totalsGroupBox = new GroupBox();
            this.taxLabel = new LabelX();
            this.ninthInputBox = new TextBoxX();
            this.countBox = new TextBoxX();
            this.discountLabel = new LabelX();
            this.averageBox = new TextBoxX();
            this.shippingLabel = new LabelX();
            this.fifthValueBox = new TextBoxX();
            this.grandTotalLabel = new LabelX();
            this.paidTextBox = new TextBoxX();
            this.paidLabel = new LabelX();
            this.balanceTextBox = new TextBoxX();
            this.balanceLabel = new LabelX();
            this.paymentGroupBox = new GroupBox();
            this.fifteenthInputBox = new TextBoxX();
            this.summaryGroupBox = new GroupBox();
            this.sixteenthInputBox = new TextBoxX();
            this.summaryLabel = new LabelX();
            this.referenceTextBox = new TextBoxX();
            this.dueLabel = new LabelX();
            this.dueGroupBox = new GroupBox();
            this.dueDateLabel = new LabelX();
            this.dueDateTextBox = new TextBoxX();
            this.nineteenthInputBox = new TextBoxX();
            this.termsLabel = new LabelX();
            this.currencyTextBox = new TextBoxX();
            this.currencyLabel = new LabelX();
            this.amountBox = new TextBoxX();
            this.exchangeRateLabel = new LabelX();
            this.statementLabel = new LabelX();
            this.accountLabel = new LabelX();
            this.accountTextBox = new TextBoxX();
            this.bankLabel = new LabelX();
            this.printButton = new ButtonX();
            this.exportButton = new ButtonX();
            this.detailGrid = new DataGridViewX();
            this.journalGrid = new DataGridViewX();
            this.inputBox = new TextBoxX();
            this.journalLabel = new LabelX();
            FlowLayoutPanel layoutPanel = new FlowLayoutPanel();
            layoutPanel.Dock = DockStyle.Fill;
            layoutPanel.AutoScroll = true;
            layoutPanel.Controls.Add(this.filterPanel);
            layoutPanel.Controls.Add(this.saveButton);
            layoutPanel.Controls.Add(this.cancelButton);
            layoutPanel.Controls.Add(this.inputPanel);
            layoutPanel.Controls.Add(this.gridPanel);
            layoutPanel.Controls.Add(this.detailsPanel);
            layoutPanel.Controls.Add(this.titleLabel);
            layoutPanel.Controls.Add(this.categoryComboBox);
            layoutPanel.Controls.Add(this.resultsGrid);
            layoutPanel.Controls.Add(this.startDateLabel);
            layoutPanel.Controls.Add(this.firstBox);
            layoutPanel.Controls.Add(this.detailLabel);
            layoutPanel.Controls.Add(this.endDateLabel);
            layoutPanel.Controls.Add(this.startDate);
            layoutPanel.Controls.Add(this.toLabel);
            layoutPanel.Controls.Add(this.endDate);
            layoutPanel.Controls.Add(this.codeBox);
            layoutPanel.Controls.Add(this.statusLabel);
            layoutPanel.Controls.Add(this.nameTextBox);
            layoutPanel.Controls.Add(this.nameLabel);
            layoutPanel.Controls.Add(this.codeTextBox);
            layoutPanel.Controls.Add(this.codeLabel);
            layoutPanel.Controls.Add(this.descriptionLabel);
            layoutPanel.Controls.Add(this.descriptionTextBox);
            layoutPanel.Controls.Add(this.amountLabel);
            layoutPanel.Controls.Add(this.quantityLabel);
            layoutPanel.Controls.Add(this.fifthBox);
            layoutPanel.Controls.Add(this.unitLabel);
            layoutPanel.Controls.Add(this.priceLabel);
            layoutPanel.Controls.Add(this.headingLabel);
            layoutPanel.Controls.Add(this.totalTextBox);
            layoutPanel.Controls.Add(this.noteLabel);
            layoutPanel.Controls.Add(this.referenceLabel);
            layoutPanel.Controls.Add(this.searchGroupBox);
            layoutPanel.Controls.Add(this.detailGroupBox);
            layoutPanel.Controls.Add(this.vendorLabel);
            layoutPanel.Controls.Add(this.addressLabel);
            layoutPanel.Controls.Add(this.fifthInputBox);
            layoutPanel.Controls.Add(this.addressTextBox);
            layoutPanel.Controls.Add(this.contactGroupBox);
            layoutPanel.Controls.Add(this.phoneLabel);
            layoutPanel.Controls.Add(this.emailLabel);
            layoutPanel.Controls.Add(this.detailsBox);
            layoutPanel.Controls.Add(this.emailTextBox);
            layoutPanel.Controls.Add(this.websiteLabel);
            layoutPanel.Controls.Add(this.secondInput);
            layoutPanel.Controls.Add(this.faxLabel);
            layoutPanel.Controls.Add(this.faxTextBox);
            layoutPanel.Controls.Add(this.linesGroupBox);
            layoutPanel.Controls.Add(this.linesGrid);
            layoutPanel.Controls.Add(this.lineSearchTextBox);
            layoutPanel.Controls.Add(this.lineSearchLabel);
            layoutPanel.Controls.Add(this.notesGroupBox);
            layoutPanel.Controls.Add(this.eighthInputBox);
            layoutPanel.Controls.Add(this.taxGroupBox);
            layoutPanel.Controls.Add(this.totalsGroupBox);
            layoutPanel.Controls.Add(this.taxLabel);
            layoutPanel.Controls.Add(this.ninthInputBox);
            layoutPanel.Controls.Add(this.countBox);
            layoutPanel.Controls.Add(this.discountLabel);
            layoutPanel.Controls.Add(this.averageBox);
            layoutPanel.Controls.Add(this.shippingLabel);
            layoutPanel.Controls.Add(this.fifthValueBox);
            layoutPanel.Controls.Add(this.grandTotalLabel);
            layoutPanel.Controls.Add(this.paidTextBox);
            layoutPanel.Controls.Add(this.paidLabel);
            layoutPanel.Controls.Add(this.balanceTextBox);
            layoutPanel.Controls.Add(this.balanceLabel);
            layoutPanel.Controls.Add(this.paymentGroupBox);
            layoutPanel.Controls.Add(this.fifteenthInputBox);
            layoutPanel.Controls.Add(this.summaryGroupBox);
            layoutPanel.Controls.Add(this.sixteenthInputBox);
            layoutPanel.Controls.Add(this.summaryLabel);
            layoutPanel.Controls.Add(this.referenceTextBox);
            layoutPanel.Controls.Add(this.dueLabel);
            layoutPanel.Controls.Add(this.dueGroupBox);
            layoutPanel.Controls.Add(this.dueDateLabel);
            layoutPanel.Controls.Add(this.dueDateTextBox);
            layoutPanel.Controls.Add(this.nineteenthInputBox);
            layoutPanel.Controls.Add(this.termsLabel);
            layoutPanel.Controls.Add(this.currencyTextBox);
            layoutPanel.Controls.Add(this.currencyLabel);
            layoutPanel.Controls.Add(this.amountBox);
            layoutPanel.Controls.Add(this.exchangeRateLabel);
            layoutPanel.Controls.Add(this.statementLabel);
            layoutPanel.Controls.Add(this.accountLabel);
            layoutPanel.Controls.Add(this.accountTextBox);
            layoutPanel.Controls.Add(this.bankLabel);
            layoutPanel.Controls.Add(this.printButton);
            layoutPanel.Controls.Add(this.exportButton);
            layoutPanel.Controls.Add(this.detailGrid);
            layoutPanel.Controls.Add(this.journalGrid);
            layoutPanel.Controls.Add(this.inputBox);
            layoutPanel.Controls.Add(this.journalLabel);
            this.Controls.Add(layoutPanel);
            this.Load += new EventHandler(this.OnFormLoad);
            this.categoryComboBox.SelectedIndexChanged += new EventHandler(this.OnRecalculateRequested);
            this.resultsGrid.Click += new EventHandler(this.LoadRecordFields);
            this.saveButton.Click += new EventHandler(this.SaveIfHeadingFilled);
            this.exportButton.Click += new EventHandler(this.OnGenerateClick);
            this.startDate.ValueChanged += new EventHandler(this.OnDiscountChanged);
            this.endDate.ValueChanged += new EventHandler(this.OnTaxChanged);
            this.codeBox.KeyPress += new KeyPressEventHandler(this.HandleCodeKeyPress);
            this.codeBox.TextChanged += new EventHandler(this.OnRefreshRequested2);
            this.firstBox.TextChanged += new EventHandler(this.ValidateFirstValue);
            this.nameTextBox.TextChanged += new EventHandler(this.ValidateSecondValue);
            this.emailTextBox.TextChanged += new EventHandler(this.ValidateThirdValue);
            this.detailsBox.TextChanged += new EventHandler(this.OnFirstInputValidated);
            this.secondInput.TextChanged += new EventHandler(this.OnSecondInputValidated);
            this.addressTextBox.TextChanged += new EventHandler(this.OnThirdInputValidated);
            this.fifthInputBox.TextChanged += new EventHandler(this.OnFourthInputValidated);
            this.faxTextBox.TextChanged += new EventHandler(this.OnFifthInputValidated);
            this.lineSearchTextBox.TextChanged += new EventHandler(this.OnSixthInputValidated);
            this.inputBox.TextChanged += new EventHandler(this.ApplyClick);
            this.eighthInputBox.TextChanged += new EventHandler(this.HandleFirstChanged);
            this.ninthInputBox.TextChanged += new EventHandler(this.HandleSecondChanged);
            this.countBox.TextChanged += new EventHandler(this.HandleThirdChanged);
            this.fifthValueBox.TextChanged += new EventHandler(this.HandleFourthChanged);
            this.averageBox.TextChanged += new EventHandler(this.HandleFifthChanged);
            this.paidTextBox.TextChanged += new EventHandler(this.HandleSixthChanged);
            this.balanceTextBox.TextChanged += new EventHandler(this.ValidateFirstInput);
            this.fifteenthInputBox.TextChanged += new EventHandler(this.ValidateSecondInput);
            this.referenceTextBox.TextChanged += new EventHandler(this.ValidateThirdInput);
            this.sixteenthInputBox.TextChanged += new EventHandler(this.OnRefreshRequested);
            this.amountBox.TextChanged += new EventHandler(this.OnPriceChanged);
            this.accountTextBox.TextChanged += new EventHandler(this.OnQuantityChanged);
            this.detailGrid.DoubleClick += new EventHandler(this.OnEditFirstGridClick);
            this.journalGrid.DoubleClick += new EventHandler(this.OnEditSecondGridClick);
        }
    }
}

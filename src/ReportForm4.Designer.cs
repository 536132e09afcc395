namespace App
{
    public sealed partial class ReportForm4 : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.Controls.GroupPanel panelRange;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.Controls.GroupPanel panelOptions;
        private DevComponents.DotNetBar.LabelX labelHeader;
        private DevComponents.DotNetBar.Controls.ComboBoxEx categoryCombo;
        private System.Windows.Forms.GroupBox groupBoxDates;
        private DevComponents.DotNetBar.Controls.TextBoxX InputAlpha;
        private DevComponents.DotNetBar.ButtonX buttonApply;
        private DevComponents.DotNetBar.LabelX firstValueLabel;
        private DevComponents.DotNetBar.LabelX labelTo;
        private DevComponents.DotNetBar.LabelX labelSearch;
        private DevComponents.DotNetBar.LabelX labelStatus;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateFrom;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTo;
        private DevComponents.DotNetBar.LabelX labelDateFrom;
        private DevComponents.DotNetBar.LabelX labelDateTo;
        private System.Windows.Forms.GroupBox groupBoxCustomer;
        private DevComponents.DotNetBar.LabelX labelCustomerCode;
        private DevComponents.DotNetBar.LabelX labelCustomerName;
        private DevComponents.DotNetBar.LabelX labelCustomerPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX secondValueBox;
        private DevComponents.DotNetBar.Controls.TextBoxX rateBox;
        private DevComponents.DotNetBar.Controls.TextBoxX codeBox;
        private System.Windows.Forms.GroupBox groupBoxItems;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridItems;
        private System.Windows.Forms.GroupBox groupBoxSupplier;
        private DevComponents.DotNetBar.Controls.TextBoxX InputBeta;
        private DevComponents.DotNetBar.LabelX labelSupplierName;
        private DevComponents.DotNetBar.Controls.TextBoxX InputGamma;
        private DevComponents.DotNetBar.LabelX labelSupplierCity;
        private System.Windows.Forms.GroupBox groupBoxWarehouse;
        private DevComponents.DotNetBar.Controls.TextBoxX ThirdResultBox;
        private DevComponents.DotNetBar.Controls.TextBoxX InputDelta;
        private DevComponents.DotNetBar.LabelX labelWarehouseZone;
        private DevComponents.DotNetBar.Controls.TextBoxX InputEpsilon;
        private DevComponents.DotNetBar.LabelX labelWarehouseBin;
        private DevComponents.DotNetBar.Controls.TextBoxX InputZeta;
        private DevComponents.DotNetBar.LabelX labelWarehouseNote;
        private System.Windows.Forms.GroupBox groupBoxVehicle;
        private DevComponents.DotNetBar.Controls.TextBoxX FourthResultBox;
        private DevComponents.DotNetBar.LabelX labelVehiclePlate;
        private DevComponents.DotNetBar.Controls.TextBoxX FlagBox;
        private DevComponents.DotNetBar.LabelX labelVehicleModel;
        private System.Windows.Forms.GroupBox groupBoxContact;
        private DevComponents.DotNetBar.Controls.TextBoxX FifthValueBox;
        private DevComponents.DotNetBar.LabelX labelContactEmail;
        private DevComponents.DotNetBar.LabelX labelContactPhone;
        private DevComponents.DotNetBar.LabelX labelContactFax;
        private DevComponents.DotNetBar.Controls.TextBoxX FourthValueBox;
        private DevComponents.DotNetBar.Controls.TextBoxX ThirdValueBox;
        private System.Windows.Forms.GroupBox groupBoxAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX FirstValueBox;
        private DevComponents.DotNetBar.LabelX labelAddressLine;
        private DevComponents.DotNetBar.LabelX labelAddressCity;
        private DevComponents.DotNetBar.Controls.TextBoxX SecondValueBox;
        private DevComponents.DotNetBar.LabelX labelAddressPostal;
        private DevComponents.DotNetBar.Controls.TextBoxX FirstResultBox;
        private DevComponents.DotNetBar.LabelX labelAddressCountry;
        private DevComponents.DotNetBar.Controls.TextBoxX summaryTextBox;
        private DevComponents.DotNetBar.LabelX labelAddressRegion;
        private DevComponents.DotNetBar.LabelX labelAddressNotes;
        private DevComponents.DotNetBar.Controls.TextBoxX InputC;
        private DevComponents.DotNetBar.LabelX labelAddressStreetNo;
        private DevComponents.DotNetBar.Controls.TextBoxX InputB;
        private DevComponents.DotNetBar.LabelX labelTaxId;
        private DevComponents.DotNetBar.LabelX labelTaxStatus;
        private DevComponents.DotNetBar.Controls.GroupPanel panelFooter;
        private DevComponents.DotNetBar.ButtonX buttonClose;
        private System.Windows.Forms.GroupBox groupBoxLog;
        private DevComponents.DotNetBar.Controls.TextBoxX SixthValueBox;
        private DevComponents.DotNetBar.Controls.TextBoxX textLogAction;
        private DevComponents.DotNetBar.Controls.TextBoxX fromCodeBox;
        private System.Windows.Forms.GroupBox groupBoxActions;
        private DevComponents.DotNetBar.ButtonX buttonDelete;
        private DevComponents.DotNetBar.ButtonX buttonSave;
        private DevComponents.DotNetBar.Controls.TextBoxX textActionCode;
        private DevComponents.DotNetBar.Controls.TextBoxX quantityBox;
        private DevComponents.DotNetBar.LabelX labelActionName;
        private DevComponents.DotNetBar.Controls.TextBoxX amountTextBox;
        private DevComponents.DotNetBar.LabelX labelActionNote;
        private DevComponents.DotNetBar.Controls.TextBoxX lineTotalBox;
        private DevComponents.DotNetBar.LabelX labelActionFee;
        private DevComponents.DotNetBar.Controls.TextBoxX descriptionBox;
        private DevComponents.DotNetBar.LabelX labelActionQty;
        private DevComponents.DotNetBar.LabelX labelActionUnit;
        private DevComponents.DotNetBar.LabelX labelActionTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX InputEta;
        private DevComponents.DotNetBar.LabelX labelActionDate;
        private DevComponents.DotNetBar.LabelX labelActionStatus;
        private DevComponents.DotNetBar.Controls.DataGridViewX detailGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridHistory;
        private DevComponents.DotNetBar.Controls.TextBoxX ValueE;
        private DevComponents.DotNetBar.LabelX labelSearchHint;

        private DataAccess dataAccess = new DataAccess();
        public bool FirstValueEnabled2 = Constants.GetValue(61288) != 0;
        public bool SecondValueEnabled2 = Constants.GetValue(61292) != 0;
        public bool ThirdValueEnabled2 = Constants.GetValue(61296) != 0;
        public bool FourthValueEnabled2 = Constants.GetValue(61300) != 0;
        public bool FifthValueEnabled = Constants.GetValue(61304) != 0;
        public bool SixthValueEnabled = Constants.GetValue(61308) != 0;
        public bool firstInputApplied = Constants.GetValue(61312) != 0;
        public bool isAllowDelete = Constants.GetValue(61316) != 0;
        public bool isAllowAdd = Constants.GetValue(61320) != 0;
        public bool fourthInputApplied = Constants.GetValue(61324) != 0;
        public bool fifthInputApplied = Constants.GetValue(61328) != 0;
        public bool isShowTooltips = Constants.GetValue(61332) != 0;
        public bool FirstValueEnabled = Constants.GetValue(61336) != 0;
        public bool SecondValueEnabled = Constants.GetValue(61340) != 0;
        public bool ThirdValueEnabled = Constants.GetValue(61344) != 0;
        public bool FourthValueEnabled = Constants.GetValue(61348) != 0;
        public bool IsDirty = Constants.GetValue(61352) != 0;

        public string caption;

        public ReportForm4()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                Sentinel040.DisposeComponents(components);
            InstanceHolder112.DisposeBase(this, disposing);
        }
    }
}

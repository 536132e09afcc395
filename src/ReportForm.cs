/*
 * Declares a DevComponents DotNetBar Office-style report form. It holds grids, date pickers, a
 * combo box, buttons, and many text boxes and labels arranged in group panels and group boxes,
 * plus a data-access helper and a set of public boolean switches. The constructor creates the
 * helper first. It then sets every switch from Constants.GetInt32, where a nonzero value means
 * true, and only after that calls InitializeComponent. Dispose releases the component container
 * when the form is disposed explicitly, then always hands off to the base form.
 */
namespace App
{
    public sealed partial class ReportForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Holds disposable components owned by the form. The constructor starts it at null, and
        /// Dispose frees it only if it was assigned later.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The results area: a group panel and the DataGridViewX declared on the next line that
        /// sits in it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelResults;
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSearch;
        private DevComponents.DotNetBar.LabelX labelSearchTitle;
        private DevComponents.DotNetBar.Controls.ComboBoxEx accountCombo;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDetails;
        private DevComponents.DotNetBar.ButtonX buttonSearch;
        /// <summary>
        /// The period group. It pairs with the startDate and endDate pickers and the period labels
        /// declared below.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPeriod;
        private DevComponents.DotNetBar.Controls.TextBoxX BaseAmountBox;
        private DevComponents.DotNetBar.ButtonX buttonExport;
        private DevComponents.DotNetBar.LabelX firstLabel;
        private DevComponents.DotNetBar.LabelX labelToDate;
        private DevComponents.DotNetBar.LabelX labelPeriodHint;
        private DevComponents.DotNetBar.LabelX labelPeriodTitle;
        /// <summary>
        /// The start and end of the period are two separate DateTimeInput controls. The field
        /// declarations themselves tie no value of one to the other.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput endDate;
        private DevComponents.DotNetBar.LabelX labelDateSeparator;
        private DevComponents.DotNetBar.LabelX labelStatus;
        private System.Windows.Forms.GroupBox groupBoxOwner;
        private DevComponents.DotNetBar.LabelX labelOwnerName;
        private DevComponents.DotNetBar.LabelX labelOwnerPhone;
        private DevComponents.DotNetBar.LabelX labelOwnerEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX amountBox;
        private DevComponents.DotNetBar.Controls.TextBoxX rateBox;
        private DevComponents.DotNetBar.Controls.TextBoxX resultBox;
        private System.Windows.Forms.GroupBox groupBoxItems;
        /// <summary>
        /// gridItems, resultGrid, firstGrid and gridReceiptTaxes are four distinct DataGridViewX
        /// fields. A change meant for one grid must target the right field.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX gridItems;
        private System.Windows.Forms.GroupBox groupBoxAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX LineFourBox;
        private DevComponents.DotNetBar.LabelX labelAddressLine;
        private DevComponents.DotNetBar.Controls.TextBoxX LineTwoBox;
        private DevComponents.DotNetBar.LabelX labelAddressCity;
        private System.Windows.Forms.GroupBox groupBoxContact;
        private DevComponents.DotNetBar.Controls.TextBoxX AdjustedBox;
        private DevComponents.DotNetBar.Controls.TextBoxX LineFiveBox;
        private DevComponents.DotNetBar.LabelX labelContactName;
        private DevComponents.DotNetBar.Controls.TextBoxX LineThreeBox;
        private DevComponents.DotNetBar.LabelX labelContactPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX LineOneBox;
        private DevComponents.DotNetBar.LabelX labelContactFax;
        private System.Windows.Forms.GroupBox groupBoxNotes;
        private DevComponents.DotNetBar.Controls.TextBoxX SummaryBox;
        private System.Windows.Forms.GroupBox groupBoxReference;
        private DevComponents.DotNetBar.Controls.TextBoxX FinalBox;
        private DevComponents.DotNetBar.LabelX labelReference;
        private DevComponents.DotNetBar.Controls.TextBoxX BalanceBox;
        private DevComponents.DotNetBar.LabelX labelReferenceCode;
        private System.Windows.Forms.GroupBox groupBoxTotals;
        private DevComponents.DotNetBar.Controls.TextBoxX ShippingBox;
        private DevComponents.DotNetBar.LabelX labelTotalNet;
        private DevComponents.DotNetBar.LabelX labelTotalTax;
        private DevComponents.DotNetBar.LabelX labelTotalGross;
        private DevComponents.DotNetBar.Controls.TextBoxX QuantityBox;
        private DevComponents.DotNetBar.Controls.TextBoxX UnitPriceBox;
        private System.Windows.Forms.GroupBox groupBoxDiscount;
        private DevComponents.DotNetBar.Controls.TextBoxX FlagBox;
        private DevComponents.DotNetBar.LabelX labelDiscountRate;
        private DevComponents.DotNetBar.LabelX labelDiscountAmount;
        private DevComponents.DotNetBar.Controls.TextBoxX TotalBox;
        private DevComponents.DotNetBar.LabelX labelDiscountNote;
        private DevComponents.DotNetBar.Controls.TextBoxX ResultBox;
        private DevComponents.DotNetBar.LabelX labelDiscountReason;
        private DevComponents.DotNetBar.Controls.TextBoxX rateBox2;
        private DevComponents.DotNetBar.LabelX labelDiscountCode;
        private DevComponents.DotNetBar.LabelX labelDiscountValid;
        private DevComponents.DotNetBar.Controls.TextBoxX DiscountBox;
        private DevComponents.DotNetBar.LabelX labelDiscountLimit;
        private DevComponents.DotNetBar.Controls.TextBoxX TaxRateBox;
        private DevComponents.DotNetBar.LabelX labelDiscountLabel;
        private DevComponents.DotNetBar.LabelX labelDiscountTitle;
        /// <summary>
        /// quantityBox and QuantityBox are two different fields that differ only in case, and the
        /// same holds for rateBox, rateBox2, resultBox, ResultBox and resultBox2. Mixing them up
        /// compiles but binds a different control.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX quantityBox;
        private DevComponents.DotNetBar.LabelX labelDiscountSub;
        private DevComponents.DotNetBar.LabelX labelDiscountFooter;
        private System.Windows.Forms.GroupBox groupBoxActions;
        private DevComponents.DotNetBar.ButtonX buttonSave;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX resultBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX amountBox2;
        private DevComponents.DotNetBar.LabelX labelReceiptNumber;
        private DevComponents.DotNetBar.Controls.TextBoxX labelBox;
        private DevComponents.DotNetBar.LabelX labelReceiptOwner;
        private DevComponents.DotNetBar.Controls.TextBoxX firstBox;
        private DevComponents.DotNetBar.LabelX labelReceiptNote;
        private DevComponents.DotNetBar.Controls.TextBoxX searchBox;
        private DevComponents.DotNetBar.LabelX labelReceiptTotal;
        private DevComponents.DotNetBar.LabelX labelReceiptDate;
        private DevComponents.DotNetBar.LabelX labelReceiptStatus;
        private DevComponents.DotNetBar.Controls.TextBoxX LineSixBox;
        private DevComponents.DotNetBar.LabelX labelReceiptFooter;
        private DevComponents.DotNetBar.LabelX labelReceiptHeader;
        private DevComponents.DotNetBar.Controls.DataGridViewX firstGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridReceiptTaxes;
        private DevComponents.DotNetBar.LabelX labelReceiptTaxes;
        private DevComponents.DotNetBar.Controls.TextBoxX HandlingBox;
        /// <summary>
        /// The constructor creates a new instance for each form, so two open forms never share this
        /// helper through this field.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// Public and not set by the constructor, so it stays null until a caller assigns it.
        /// </summary>
        public string Caption;
        /// <summary>
        /// These are plain public fields. The constructor fills every one, but any caller can
        /// overwrite them after construction, and later writes replace the constructor's values.
        /// </summary>
        public bool IsLocked;
        public bool FirstValueEnabled;
        public bool SecondValueEnabled;
        public bool ShowOwner;
        public bool FourthValueEnabled;
        public bool FifthValueEnabled;
        public bool ShowNotes;
        public bool FirstCheckEnabled;
        public bool SecondCheckEnabled;
        public bool ShowReceipt;
        public bool FourthCheckEnabled;
        public bool FifthCheckEnabled;
        public bool ShowFooter;
        public bool ShowHeader;
        public bool ShowPeriod;
        public bool ShowSearch;
        public bool Modified;

        public ReportForm()
        {
            // This matches a field's default value. The null check in Dispose relies on it when no
            // container is ever assigned.
            components = null;
            // Created before the switches and before InitializeComponent, so the helper already
            // exists for any code that runs during control setup.
            dataAccess = new DataAccess();
            // Each switch reads one integer key through Constants.GetInt32 and compares it with
            // zero. For example, a result of 0 gives false, while 1 or -5 both give true. The keys
            // are fixed in code, so changing one changes which stored value drives that switch.
            IsLocked = Constants.GetInt32(104304) != 0;
            FirstValueEnabled = Constants.GetInt32(104308) != 0;
            SecondValueEnabled = Constants.GetInt32(104312) != 0;
            ShowOwner = Constants.GetInt32(104316) != 0;
            FourthValueEnabled = Constants.GetInt32(104320) != 0;
            FifthValueEnabled = Constants.GetInt32(104324) != 0;
            ShowNotes = Constants.GetInt32(104328) != 0;
            FirstCheckEnabled = Constants.GetInt32(104332) != 0;
            SecondCheckEnabled = Constants.GetInt32(104336) != 0;
            ShowReceipt = Constants.GetInt32(104340) != 0;
            FourthCheckEnabled = Constants.GetInt32(104344) != 0;
            FifthCheckEnabled = Constants.GetInt32(104348) != 0;
            ShowFooter = Constants.GetInt32(104352) != 0;
            ShowHeader = Constants.GetInt32(104356) != 0;
            ShowPeriod = Constants.GetInt32(104360) != 0;
            ShowSearch = Constants.GetInt32(104364) != 0;
            // Modified is also taken from a constant here, rather than starting at false. Its
            // initial state is whatever that key yields.
            Modified = Constants.GetInt32(104368) != 0;
            // Runs last, so every switch and dataAccess already hold their values while the
            // controls are built. Moving it earlier would let setup code see every switch as
            // false.
            InitializeComponent();
        }

        /// <summary>
        /// Follows the standard dispose pattern. The parameter is true when Dispose is called
        /// explicitly and false when the finalizer calls it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the explicit path may touch other managed objects such as the container. The
            // null check covers a container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths so the base form still releases its own window and child
            // controls even when the container was null.
            base.Dispose(disposing);
        }
    }
}

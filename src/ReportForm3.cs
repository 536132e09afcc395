/*
 * A report window built on the DotNetBar OfficeForm, with fields for two data grids, date and
 * category filter controls, and many labelled text boxes arranged in group boxes. Each form
 * creates its own DataAccess instance. The constructor sets a run of public boolean flags from
 * Constants.Get lookups and only then calls InitializeComponent. Dispose may pass the components
 * container to Sentinel040.Dispose and then always defers to the base form's Dispose.
 */
namespace App {
public sealed partial class ReportForm3 : global::DevComponents.DotNetBar.OfficeForm {
/// <summary>
/// Stays null unless something assigns it; Dispose checks for null before handing it on.
/// </summary>
private global::System.ComponentModel.IContainer components = null;
private global::DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
private global::DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
private global::DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
private global::DevComponents.DotNetBar.LabelX titleLabel;
private global::DevComponents.DotNetBar.Controls.ComboBoxEx categoryCombo;
private global::DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
private global::DevComponents.DotNetBar.ButtonX buttonX1;
private global::System.Windows.Forms.GroupBox groupBox1;
private global::DevComponents.DotNetBar.Controls.TextBoxX SubtotalBox;
private global::DevComponents.DotNetBar.ButtonX buttonX2;
private global::DevComponents.DotNetBar.LabelX labelX1;
private global::DevComponents.DotNetBar.LabelX labelX2;
private global::DevComponents.DotNetBar.LabelX labelX3;
private global::DevComponents.DotNetBar.LabelX labelX4;
private global::DevComponents.Editors.DateTimeAdv.DateTimeInput toDate;
private global::DevComponents.Editors.DateTimeAdv.DateTimeInput fromDate;
private global::DevComponents.DotNetBar.LabelX labelX5;
private global::DevComponents.DotNetBar.LabelX hintLabel;
private global::System.Windows.Forms.GroupBox groupBox2;
private global::DevComponents.DotNetBar.Controls.TextBoxX LineThreeBox;
private global::DevComponents.DotNetBar.LabelX labelX6;
private global::DevComponents.DotNetBar.Controls.TextBoxX LineTwoBox;
private global::DevComponents.DotNetBar.LabelX labelX7;
private global::System.Windows.Forms.GroupBox groupBox3;
private global::DevComponents.DotNetBar.Controls.TextBoxX AverageInputBox;
private global::DevComponents.DotNetBar.Controls.TextBoxX LineFiveBox;
private global::DevComponents.DotNetBar.LabelX labelX8;
private global::DevComponents.DotNetBar.Controls.TextBoxX LineFourBox;
private global::DevComponents.DotNetBar.LabelX labelX9;
private global::DevComponents.DotNetBar.Controls.TextBoxX LineOneBox;
private global::DevComponents.DotNetBar.LabelX labelX10;
private global::System.Windows.Forms.GroupBox groupBox4;
private global::DevComponents.DotNetBar.Controls.TextBoxX BalanceBox;
private global::System.Windows.Forms.GroupBox groupBox5;
private global::DevComponents.DotNetBar.Controls.TextBoxX AverageResultBox;
private global::DevComponents.DotNetBar.LabelX labelX11;
private global::DevComponents.DotNetBar.Controls.TextBoxX AverageSourceBox;
private global::DevComponents.DotNetBar.LabelX labelX12;
private global::System.Windows.Forms.GroupBox groupBox6;
private global::DevComponents.DotNetBar.LabelX labelX13;
private global::DevComponents.DotNetBar.LabelX labelX14;
private global::DevComponents.DotNetBar.Controls.TextBoxX TaxRateBox;
private global::DevComponents.DotNetBar.Controls.TextBoxX PriceBox;
private global::System.Windows.Forms.GroupBox groupBox7;
private global::DevComponents.DotNetBar.Controls.TextBoxX descriptionBox2;
private global::DevComponents.DotNetBar.LabelX nameLabel;
private global::DevComponents.DotNetBar.LabelX labelX15;
private global::DevComponents.DotNetBar.Controls.TextBoxX QuantityBox;
private global::DevComponents.DotNetBar.LabelX labelX16;
private global::DevComponents.DotNetBar.Controls.TextBoxX amountBox;
private global::DevComponents.DotNetBar.LabelX labelX17;
private global::DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
private global::DevComponents.DotNetBar.LabelX labelX18;
private global::DevComponents.DotNetBar.LabelX labelX19;
private global::DevComponents.DotNetBar.Controls.TextBoxX discountBox;
private global::DevComponents.DotNetBar.LabelX labelX20;
private global::DevComponents.DotNetBar.Controls.TextBoxX priceBox;
private global::DevComponents.DotNetBar.LabelX labelX21;
private global::DevComponents.DotNetBar.LabelX labelX22;
private global::System.Windows.Forms.GroupBox groupBox8;
private global::DevComponents.DotNetBar.Controls.TextBoxX SecondResultBox;
private global::DevComponents.DotNetBar.LabelX labelX23;
private global::DevComponents.DotNetBar.LabelX labelX24;
private global::DevComponents.DotNetBar.LabelX labelX25;
private global::DevComponents.DotNetBar.LabelX labelX26;
private global::DevComponents.DotNetBar.Controls.TextBoxX FirstResultInputBox;
private global::DevComponents.DotNetBar.Controls.TextBoxX UnitCostBox;
private global::DevComponents.DotNetBar.Controls.TextBoxX QuantityInputBox;
private global::System.Windows.Forms.GroupBox groupBox9;
private global::DevComponents.DotNetBar.Controls.DataGridViewX detailGrid;
private global::DevComponents.DotNetBar.Controls.TextBoxX DiscountBox;
private global::DevComponents.DotNetBar.LabelX labelX27;
private global::DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
private global::DevComponents.DotNetBar.LabelX labelX28;
private global::DevComponents.DotNetBar.Controls.TextBoxX CountBox;
private global::DevComponents.DotNetBar.LabelX labelX29;
/// <summary>
/// A field initializer, so it runs before the constructor body. Each ReportForm3 instance therefore
/// holds its own DataAccess before any flag is set or InitializeComponent is called.
/// </summary>
private DataAccess dataService = new DataAccess();

public string Title;
/// <summary>
/// These flags are public and writable, so other code can change them after construction. The
/// constructor only supplies their starting values.
/// </summary>
public bool firstInputDone;
public bool secondInputDone;
public bool thirdInputDone;
public bool fourthInputDone;
public bool fifthInputDone;
public bool sixthInputDone;
public bool firstValueValid;
public bool secondValueValid;
public bool thirdValueValid;
public bool fourthValueValid;
public bool fifthValueValid;
public bool sixthValueValid;
public bool IsFromLoaded;
public bool IsToLoaded;
public bool ShowDescription;
public bool ShowDates;
public bool ShowStatus;
public bool ShowBalance;
public bool ShowAudit;

/// <summary>
/// Order matters here: field initializers run first, then every flag is assigned, then
/// InitializeComponent runs. Any code reached from InitializeComponent therefore already sees the
/// looked-up flag values rather than the default false.
/// </summary>
public ReportForm3() {
// Each flag is true exactly when its Constants.Get result is nonzero. The keys rise by four from
// 97704 to 97776, one key per flag, in the order the flags are declared.
firstInputDone = Constants.Get(97704) != 0;
secondInputDone = Constants.Get(97708) != 0;
thirdInputDone = Constants.Get(97712) != 0;
fourthInputDone = Constants.Get(97716) != 0;
fifthInputDone = Constants.Get(97720) != 0;
sixthInputDone = Constants.Get(97724) != 0;
firstValueValid = Constants.Get(97728) != 0;
secondValueValid = Constants.Get(97732) != 0;
thirdValueValid = Constants.Get(97736) != 0;
fourthValueValid = Constants.Get(97740) != 0;
fifthValueValid = Constants.Get(97744) != 0;
sixthValueValid = Constants.Get(97748) != 0;
IsFromLoaded = Constants.Get(97752) != 0;
IsToLoaded = Constants.Get(97756) != 0;
ShowDescription = Constants.Get(97760) != 0;
ShowDates = Constants.Get(97764) != 0;
ShowStatus = Constants.Get(97768) != 0;
ShowBalance = Constants.Get(97772) != 0;
ShowAudit = Constants.Get(97776) != 0;
InitializeComponent();
}

/// <summary>
/// The standard disposing pattern. The disposing argument decides whether the components container
/// is considered at all.
/// </summary>
protected override void Dispose(bool disposing) {
// When disposing is true, the test becomes components == null ? 1 : 0, so a non-null container
// yields 0 and is passed on, while a null one yields 1 and is skipped. When disposing is false,
// the outcome rests only on whether Constants.Get(92148) returns 0. For example, disposing = true
// with a non-null components gives 0 == 0, so Sentinel040.Dispose(components) is called.
if ((!disposing ? Constants.Get(92148) : components == null ? 1 : 0) == 0) {
Sentinel040.Dispose(components);
}

// Runs whatever the earlier branch decided, for both disposing values, so the base form's cleanup
// is never skipped.
base.Dispose(disposing);
}
}
}

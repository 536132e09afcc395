/*
 * A dialog that saves one entry made of a type picked from a combo box, a numeric amount, a date
 * and the text of the hidden TitleTextBox. Callers must set TitleTextBox.Text before the form
 * loads, because Load uses it to filter the type list and to look up the date. Each query is built
 * by joining ResourceStrings fragments with escaped values and is run through one DataAccess
 * instance. Numeric indexes and limits come from ConstantTable rather than literals. Submitting
 * validates the amount, runs the built statement and closes the form only if it succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace App
{
public sealed class ReportEntryForm : DevComponents.DotNetBar.OfficeForm
{
private System.ComponentModel.IContainer components = null;
public DevComponents.DotNetBar.Controls.TextBoxX TitleTextBox;
private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
private DevComponents.DotNetBar.LabelX startLabel;
private DevComponents.DotNetBar.LabelX endLabel;
public DevComponents.DotNetBar.Controls.ComboBoxEx ReportComboBox;
private DevComponents.DotNetBar.LabelX titleLabel;
private DevComponents.DotNetBar.LabelX typeLabel;
public DevComponents.Editors.DateTimeAdv.DateTimeInput DateInput;
public DevComponents.DotNetBar.Controls.TextBoxX NameTextBox;
public DevComponents.DotNetBar.Controls.TextBoxX ValueTextBox;
private DevComponents.DotNetBar.ButtonX submitButton;
private DevComponents.DotNetBar.LabelX hintLabel;
private DevComponents.DotNetBar.LabelX nameLabel;
private DataAccess dataAccess = new DataAccess();
/// <summary>
/// Read and reassigned by ValueTextBox_TextChanged, where it picks between reformatting the amount
/// and moving the caret.
/// </summary>
public bool IsDecimalMode = ConstantTable.GetInt(32412) != 0;
public ReportEntryForm()
{
InitializeComponent();
}
protected override void Dispose(bool disposing)
{
if (disposing && components != null)
{
components.Dispose();
}
base.Dispose(disposing);
}
private void InitializeComponent()
{
this.TitleTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
this.startLabel = new DevComponents.DotNetBar.LabelX();
this.endLabel = new DevComponents.DotNetBar.LabelX();
this.ReportComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
this.titleLabel = new DevComponents.DotNetBar.LabelX();
this.typeLabel = new DevComponents.DotNetBar.LabelX();
this.DateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
this.NameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
this.ValueTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
this.submitButton = new DevComponents.DotNetBar.ButtonX();
this.hintLabel = new DevComponents.DotNetBar.LabelX();
this.nameLabel = new DevComponents.DotNetBar.LabelX();
this.filterPanel.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.DateInput)).BeginInit();
this.SuspendLayout();
//
// TitleTextBox
//
this.TitleTextBox.Border.Class = "TextBoxBorder";
this.TitleTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.TitleTextBox.Location = new System.Drawing.Point(17, 63);
this.TitleTextBox.Name = "TitleTextBox";
this.TitleTextBox.Size = new System.Drawing.Size(125, 22);
this.TitleTextBox.TabIndex = 0;
this.TitleTextBox.Visible = false;
//
// filterPanel
//
this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
this.filterPanel.Controls.Add(this.startLabel);
this.filterPanel.Controls.Add(this.endLabel);
this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
this.filterPanel.Location = new System.Drawing.Point(0, 0);
this.filterPanel.Name = "filterPanel";
this.filterPanel.Size = new System.Drawing.Size(489, 100);
this.filterPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.filterPanel.Style.BackColorGradientAngle = 90;
this.filterPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.filterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
this.filterPanel.Style.BorderBottomWidth = 1;
this.filterPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.filterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
this.filterPanel.Style.BorderLeftWidth = 1;
this.filterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
this.filterPanel.Style.BorderRightWidth = 1;
this.filterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
this.filterPanel.Style.BorderTopWidth = 1;
this.filterPanel.Style.CornerDiameter = 4;
this.filterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
this.filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
this.filterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
this.filterPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.filterPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.filterPanel.TabIndex = 0;
//
// startLabel
//
this.startLabel.BackColor = System.Drawing.Color.Transparent;
this.startLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.startLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
this.startLabel.ForeColor = System.Drawing.Color.Blue;
this.startLabel.Location = new System.Drawing.Point(2, 37);
this.startLabel.Name = "startLabel";
this.startLabel.Size = new System.Drawing.Size(485, 23);
this.startLabel.TabIndex = 1;
//
// endLabel
//
this.endLabel.BackColor = System.Drawing.Color.Transparent;
this.endLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.endLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
this.endLabel.ForeColor = System.Drawing.Color.Red;
this.endLabel.Location = new System.Drawing.Point(2, 60);
this.endLabel.Name = "endLabel";
this.endLabel.Size = new System.Drawing.Size(485, 12);
this.endLabel.TabIndex = 2;
//
// ReportComboBox
//
this.ReportComboBox.DisplayMember = "Text";
this.ReportComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.ReportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.ReportComboBox.FormattingEnabled = true;
this.ReportComboBox.ItemHeight = 16;
this.ReportComboBox.Location = new System.Drawing.Point(151, 5);
this.ReportComboBox.Name = "ReportComboBox";
this.ReportComboBox.Size = new System.Drawing.Size(118, 22);
this.ReportComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.ReportComboBox.TabIndex = 3;
this.ReportComboBox.TextChanged += new System.EventHandler(this.ReportComboBox_TextChanged);
this.ReportComboBox.SelectionChangeCommitted += new System.EventHandler(this.ReportComboBox_SelectionChangeCommitted);
//
// titleLabel
//
this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.titleLabel.Location = new System.Drawing.Point(283, 39);
this.titleLabel.Name = "titleLabel";
this.titleLabel.Size = new System.Drawing.Size(72, 23);
this.titleLabel.TabIndex = 4;
this.titleLabel.Text = "Từ ngày:";
//
// typeLabel
//
this.typeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.typeLabel.Location = new System.Drawing.Point(283, 8);
this.typeLabel.Name = "typeLabel";
this.typeLabel.Size = new System.Drawing.Size(72, 23);
this.typeLabel.TabIndex = 2;
this.typeLabel.Text = "Loại chấm công:";
//
// DateInput
//
this.DateInput.BackgroundStyle.Class = "DateTimeInputBackground";
this.DateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.DateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
this.DateInput.ButtonDropDown.Visible = true;
this.DateInput.CustomFormat = "dd-MM-yyyy";
this.DateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
this.DateInput.IsPopupCalendarOpen = false;
this.DateInput.Location = new System.Drawing.Point(361, 39);
this.DateInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
this.DateInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.DateInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
this.DateInput.MonthCalendar.ClearButtonVisible = true;
this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
this.DateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
this.DateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
this.DateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.DateInput.MonthCalendar.DisplayMonth = new System.DateTime(2022, 2, 8, 14, 57, 53, 696);
this.DateInput.MonthCalendar.MarkedDates = new System.DateTime[0];
this.DateInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
this.DateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.DateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.DateInput.MonthCalendar.TodayButtonVisible = true;
this.DateInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
this.DateInput.Name = "DateInput";
this.DateInput.Size = new System.Drawing.Size(118, 22);
this.DateInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.DateInput.TabIndex = 5;
//
// NameTextBox
//
this.NameTextBox.Border.Class = "TextBoxBorder";
this.NameTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.NameTextBox.Location = new System.Drawing.Point(151, 40);
this.NameTextBox.Name = "NameTextBox";
this.NameTextBox.PreventEnterBeep = true;
this.NameTextBox.Size = new System.Drawing.Size(118, 22);
this.NameTextBox.TabIndex = 6;
//
// ValueTextBox
//
this.ValueTextBox.Border.Class = "TextBoxBorder";
this.ValueTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ValueTextBox.Location = new System.Drawing.Point(17, 37);
this.ValueTextBox.Name = "ValueTextBox";
this.ValueTextBox.PreventEnterBeep = true;
this.ValueTextBox.Size = new System.Drawing.Size(125, 22);
this.ValueTextBox.TabIndex = 0;
this.ValueTextBox.TextChanged += new System.EventHandler(this.ValueTextBox_TextChanged);
//
// submitButton
//
this.submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.submitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.submitButton.Location = new System.Drawing.Point(273, 140);
this.submitButton.Name = "submitButton";
this.submitButton.Size = new System.Drawing.Size(103, 23);
this.submitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
this.submitButton.TabIndex = 7;
this.submitButton.Text = "Chấm công";
this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
//
// hintLabel
//
this.hintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.hintLabel.Location = new System.Drawing.Point(12, 16);
this.hintLabel.Name = "hintLabel";
this.hintLabel.Size = new System.Drawing.Size(100, 23);
this.hintLabel.TabIndex = 8;
this.hintLabel.Text = "Nội dung chấm công";
//
// nameLabel
//
this.nameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.nameLabel.Location = new System.Drawing.Point(12, 40);
this.nameLabel.Name = "nameLabel";
this.nameLabel.Size = new System.Drawing.Size(100, 23);
this.nameLabel.TabIndex = 9;
this.nameLabel.Text = "Ghi chú:";
//
// ReportEntryForm
//
this.ClientSize = new System.Drawing.Size(489, 179);
this.Controls.Add(this.TitleTextBox);
this.Controls.Add(this.filterPanel);
this.Controls.Add(this.ReportComboBox);
this.Controls.Add(this.titleLabel);
this.Controls.Add(this.typeLabel);
this.Controls.Add(this.DateInput);
this.Controls.Add(this.NameTextBox);
this.Controls.Add(this.ValueTextBox);
this.Controls.Add(this.submitButton);
this.Controls.Add(this.hintLabel);
this.Controls.Add(this.nameLabel);
this.DoubleBuffered = true;
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
this.MaximizeBox = false;
this.Name = "ReportEntryForm";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "Chấm công";
this.Load += new System.EventHandler(this.ReportEntryForm_Load);
this.filterPanel.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.DateInput)).EndInit();
this.ResumeLayout(false);
}
private void ReportEntryForm_Load(object sender, System.EventArgs e)
{
// The order matters: LoadTypeValue reads ReportComboBox.SelectedValue, so the combo must be bound
// first.
LoadRecordTypes();
LoadTypeValue();
LoadRecordDate();
}
/// <summary>
/// Convert.ToString turns null into an empty string, and each apostrophe is doubled so the value
/// stays inside a quoted SQL literal.
/// </summary>
private static string Escape(object value)
{
return Convert.ToString(value).Replace("'", "''");
}
/// <summary>
/// Binds the combo the same way as LoadRecordTypes, but with an unfiltered query and a different
/// start index.
/// </summary>
private void LoadAllTypes()
{
try
{
string query = ResourceStrings.Get(32880);
System.Data.DataTable table = dataAccess.GetDataTable(query);
ReportComboBox.DataSource = table;
ReportComboBox.DisplayMember = ResourceStrings.Get(32937);
ReportComboBox.ValueMember = ResourceStrings.Get(32956);
ReportComboBox.SelectedIndex = ConstantTable.GetInt(32216);
}
catch (System.Exception ex)
{
MessageBox.Show(ex.Message, ResourceStrings.Get(32967));
}
}
private void LoadRecordTypes()
{
try
{
// The trailing fragment 648 ends every query in this class after an escaped value.
string query = ResourceStrings.Get(33016) + Escape(TitleTextBox.Text) + ResourceStrings.Get(648);
System.Data.DataTable table = dataAccess.GetDataTable(query);
ReportComboBox.DataSource = table;
ReportComboBox.DisplayMember = ResourceStrings.Get(32937);
ReportComboBox.ValueMember = ResourceStrings.Get(32956);
ReportComboBox.SelectedIndex = ConstantTable.GetInt(32220);
}
catch (System.Exception ex)
{
MessageBox.Show(ex.Message, ResourceStrings.Get(32967));
}
}
private void LoadTypeValue()
{
try
{
string query = ResourceStrings.Get(33234) + Escape(ReportComboBox.SelectedValue) + ResourceStrings.Get(648);
System.Data.DataTable table = dataAccess.GetDataTable(query);
// When the row count passes the ConstantTable threshold, one cell picked by ConstantTable row and
// column indexes fills the box; otherwise a default resource text does.
if (table.Rows.Count > ConstantTable.GetInt(32224))
{
ValueTextBox.Text = table.Rows[ConstantTable.GetInt(32232)][ConstantTable.GetInt(32236)].ToString();
}
else
{
ValueTextBox.Text = ResourceStrings.Get(4914);
}
}
catch (System.Exception ex)
{
MessageBox.Show(ex.Message, ResourceStrings.Get(32967));
}
}
private void LoadRecordDate()
{
try
{
// The DateInput control is passed along with the query, and any error is ignored, so DateInput
// keeps its current value.
Npgsql.NpgsqlDataReader reader = dataAccess.ReadDate(ResourceStrings.Get(33333) + Escape(TitleTextBox.Text) + ResourceStrings.Get(648), DateInput, ConstantTable.GetInt(32240));
}
catch (System.Exception)
{
}
}
/// <summary>
/// Returns either the joined error messages or the sentinel string 1558, which submitButton_Click
/// compares against.
/// </summary>
private string ValidateInput()
{
string errors = "";
double amount;
if (ValueTextBox.Text == "")
{
errors = errors + ResourceStrings.Get(1430);
}
string text = ValueTextBox.Text;
char[] trimChars = new char[ConstantTable.GetInt(32248)];
trimChars[ConstantTable.GetInt(32252)] = (char)ConstantTable.GetInt(32256);
bool parsed = double.TryParse(text.Trim(trimChars), out amount);
// The text != "" test means empty input adds only the first message, not both.
if (text != "" && (!parsed || amount <= ConstantTable.GetDouble(32260)))
{
errors = errors + ResourceStrings.Get(4861);
}
if (errors.Length > 0)
{
return errors;
}
return ResourceStrings.Get(1558);
}
private void ReportComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
{
LoadTypeValue();
}
private void ValueTextBox_TextChanged(object sender, System.EventArgs e)
{
try
{
if (IsDecimalMode)
{
string text = ValueTextBox.Text;
if (string.IsNullOrEmpty(text))
return;
int separatorIndex = text.IndexOf((char)ConstantTable.GetInt(32284));
if (separatorIndex != ConstantTable.GetInt(32288))
{
string decimals = text.Substring(separatorIndex + ConstantTable.GetInt(32296), Math.Min(ConstantTable.GetInt(32300), text.Length - separatorIndex - ConstantTable.GetInt(32296)));
}
string current = ValueTextBox.Text;
char[] trimChars = new char[ConstantTable.GetInt(32304)];
trimChars[ConstantTable.GetInt(32308)] = (char)ConstantTable.GetInt(32312);
double amount = Convert.ToDouble(current.Trim(trimChars));
// The flag is reassigned before Text is rewritten, so the nested TextChanged raised by the next
// line reads the new value.
IsDecimalMode = ConstantTable.GetInt(32316) != 0;
ValueTextBox.Text = amount.ToString(ResourceStrings.Get(1322));
}
else
{
IsDecimalMode = ConstantTable.GetInt(32320) != 0;
// Select with start TextLength moves the caret to the end of the text.
ValueTextBox.Select(ValueTextBox.TextLength, ConstantTable.GetInt(32324));
}
}
catch (System.Exception ex)
{
MessageBox.Show(ex.Message, ResourceStrings.Get(1337));
}
}
private void ReportComboBox_TextChanged(object sender, System.EventArgs e)
{
// Refreshes the value for the shown type, keeping the DataSource set in LoadRecordTypes and the
// selection.
LoadTypeValue();
}
/// <summary>
/// Parses the amount with the same trim as ValidateInput, then builds the statement from the
/// selected type, amount, DateInput, current time and title. On failure the error is shown and
/// logged, and the form stays open.
/// </summary>
private void submitButton_Click(object sender, System.EventArgs e)
{
string result = ValidateInput();
if (result != ResourceStrings.Get(1558))
{
MessageBox.Show(ResourceStrings.Get(1563) + result, ResourceStrings.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Warning);
}
else
{
try
{
string text = ValueTextBox.Text;
char[] trimChars = new char[ConstantTable.GetInt(32340)];
trimChars[ConstantTable.GetInt(32344)] = (char)ConstantTable.GetInt(32348);
double amount = Convert.ToDouble(text.Trim(trimChars));
// amount.ToString() uses the current culture's number format.
string query = string.Concat(new object[] { ResourceStrings.Get(33426), Escape(ReportComboBox.SelectedValue), ResourceStrings.Get(33503), amount.ToString(), ResourceStrings.Get(1740) });
query = string.Concat(new string[] { query, ResourceStrings.Get(33526), DateInput.Value.ToString(ResourceStrings.Get(2058)), ResourceStrings.Get(22308), DateTime.Now.ToString(ResourceStrings.Get(1752)), ResourceStrings.Get(33553), Escape(TitleTextBox.Text), ResourceStrings.Get(648) });
dataAccess.ExecuteNonQuery(query);
this.Close();
}
catch (System.Exception ex)
{
MessageBox.Show(ex.Message, ResourceStrings.Get(22360));
dataAccess.WriteLog(ex.Message);
}
}
}
}
}

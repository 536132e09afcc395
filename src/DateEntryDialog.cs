/*
 * Entry dialog that takes text from TextBoxFirst and detailBox, an amount from numberBox and a
 * date from startDateInput, checks them, and sends one built query string to DataAccess.Execute.
 * When TextBoxFirst changes, the dialog opens a QueryResultForm whose callback, SetTextValues,
 * fills the three public text boxes. Submit and Create share ValidateInput and the same query
 * building; Submit then clears the inputs, while Create passes the form to SingletonHolder116.
 * numberBox is reformatted as it changes, with IsEnabled choosing the branch each TextChanged call
 * takes, and its key presses are screened in NumberBox_KeyPress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class DateEntryDialog : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Created once per dialog and used by both buttons to run the built query.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// Read and reassigned by NumberBox_TextChanged to choose its branch; it is public, so
        /// outside writes change how the next text change is handled.
        /// </summary>
        public bool IsEnabled;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox infoGroup;
        /// <summary>
        /// The three public boxes are filled by SetTextValues; of them, only TextBoxFirst feeds the
        /// query in this class.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX TextBoxThird;
        public DevComponents.DotNetBar.Controls.TextBoxX TextBoxFirst;
        public DevComponents.DotNetBar.LabelX LabelFirst;
        public DevComponents.DotNetBar.LabelX LabelSecond;
        public DevComponents.DotNetBar.Controls.TextBoxX TextBoxSecond;
        public DevComponents.DotNetBar.LabelX LabelThird;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.LabelX captionLabel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private DevComponents.DotNetBar.ButtonX createButton;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX numberBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.Controls.TextBoxX detailBox;

        /// <summary>
        /// Both fields are assigned before InitializeComponent, so the handlers it wires find
        /// dataAccess and IsEnabled already set.
        /// </summary>
        public DateEntryDialog()
        {
            dataAccess = new DataAccess();
            IsEnabled = Constants.GetInt(29124) != 0;
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Passed to QueryResultForm as its TripleStringHandler callback, so the opened form can
        /// push three values back into this dialog.
        /// </summary>
        public void SetTextValues(string first, string second, string third)
        {
            TextSetter.Invoke(TextBoxFirst, first);
            TextSetter.Invoke(TextBoxSecond, second);
            TextSetter.Invoke(TextBoxThird, third);
        }

        /// <summary>
        /// Opens a new QueryResultForm through ExportQueue on every text change. SetTextValues also
        /// writes TextBoxFirst, so a callback from that form raises this handler again. Any
        /// exception is shown in a message together with StringTable text 4627.
        /// </summary>
        private void TextBoxFirst_TextChanged(object sender, EventArgs e)
        {
            try
            {
                QueryResultForm dialog = new QueryResultForm();
                dialog.Callback = new QueryResultForm.TripleStringHandler(SetTextValues);
                ExportQueue.Invoke(dialog);
            }
            catch (Exception ex)
            {
                DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(4627));
            }
        }

        /// <summary>
        /// Sets startDateInput from InstanceHolder065, the same source the buttons use for the
        /// second date written into the query.
        /// </summary>
        private void EntryForm7_Load(object sender, EventArgs e)
        {
            SingletonHolder140.Invoke(startDateInput, InstanceHolder065.Call());
        }

        /// <summary>
        /// Builds one message by appending a StringTable text through TextJoiner for each failed
        /// check, so several problems are reported together. It returns the collected text when the
        /// final length test on it fails, and otherwise returns StringTable text 1558. Callers
        /// compare the result against that text to decide the input is valid.
        /// </summary>
        private String ValidateInput()
        {
            String errors = "";
            Double amount;
            bool check = (EmptyChecker.Call(Sentinel110.Invoke(numberBox), "") ? 1 : 0) == Constants.GetInt(28144);
            if (!check)
            {
                errors = TextJoiner.Call(errors, StringTable.Get(1430));
            }
            check = (EmptyChecker.Call(Sentinel110.Invoke(TextBoxFirst), "") ? 1 : 0) == Constants.GetInt(28148);
            if (!check)
            {
                errors = TextJoiner.Call(errors, StringTable.Get(4794));
            }
            // The amount is parsed only on this branch: the numberBox text and a separator array
            // built from Constants go to SingletonHolder083, and StaticHolder130 converts the
            // result. The parsed value is then tested against the GetDouble(28168) limit.
            check = (StringComparer.Call(Sentinel110.Invoke(numberBox), "") ? 1 : 0) == Constants.GetInt(28152);
            if (!check)
            {
                String amountText = Sentinel110.Invoke(numberBox);
                char[] separators = new char[Constants.GetInt(28156)];
                separators[Constants.GetInt(28160)] = (char)Constants.GetInt(28164);
                amount = StaticHolder130.Call(SingletonHolder083.Invoke(amountText, separators));
                check = !(amount <= Constants.GetDouble(28168));
                if (!check)
                {
                    errors = TextJoiner.Call(errors, StringTable.Get(4861));
                }
            }
            check = (EmptyChecker.Call(Sentinel110.Invoke(detailBox), "") ? 1 : 0) == Constants.GetInt(28176);
            if (!check)
            {
                errors = TextJoiner.Call(errors, StringTable.Get(31969));
            }
            check = (Sentinel078.Invoke(errors) > Constants.GetInt(28180) ? 1 : 0) == Constants.GetInt(28184);
            if (!check)
            {
                return errors;
            }
            return StringTable.Get(1558);
        }

        /// <summary>
        /// Resets only detailBox and numberBox; TextBoxFirst and the chosen date stay for the next
        /// entry. Writing numberBox also raises NumberBox_TextChanged.
        /// </summary>
        private void ClearInputs()
        {
            TextSetter.Invoke(detailBox, "");
            TextSetter.Invoke(numberBox, StringTable.Get(4914));
        }

        /// <summary>
        /// Validates first and returns after showing the joined error text, so no query runs on
        /// invalid input. A parse or database exception is caught and shown with StringTable text
        /// 5106.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            String errors = ValidateInput();
            bool isValid = (StringComparer.Call(errors, StringTable.Get(1558)) ? 1 : 0) == Constants.GetInt(28188);
            if (!isValid)
            {
                DialogResult answer = StaticHolder59.Call(TextJoiner.Call(StringTable.Get(1563), errors), StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(28192), (MessageBoxIcon)Constants.GetInt(28196));
                return;
            }
            try
            {
                String amountText = Sentinel110.Invoke(numberBox);
                char[] separators = new char[Constants.GetInt(28200)];
                separators[Constants.GetInt(28204)] = (char)Constants.GetInt(28208);
                Double amount = StaticHolder130.Call(SingletonHolder083.Invoke(amountText, separators));
                // Single quotes are doubled so the typed text stays inside its quoted literal, for
                // example it's becomes it''s. The amount and dates are formatted by ThistleHolder
                // and SingletonHolder093 rather than escaped.
                String firstPart = StaticHolder25.Call(StringTable.Get(32052), Sentinel110.Invoke(TextBoxFirst).Replace("'", "''"), StringTable.Get(1740));
                // Slot indexes come from Constants, so the order of the joined text follows those
                // indexes and not the order of these lines. LineJoiner then concatenates all the
                // slots into the query.
                String[] parts = new String[Constants.GetInt(28212)];
                parts[Constants.GetInt(28216)] = firstPart;
                parts[Constants.GetInt(28220)] = StringTable.Get(1745);
                parts[Constants.GetInt(28224)] = Sentinel110.Invoke(detailBox).Replace("'", "''");
                parts[Constants.GetInt(28228)] = StringTable.Get(1731);
                parts[Constants.GetInt(28232)] = ThistleHolder.Call(ref amount);
                parts[Constants.GetInt(28236)] = StringTable.Get(1731);
                DateTime date = InstanceHolder049.Invoke(startDateInput);
                parts[Constants.GetInt(28240)] = SingletonHolder093.Call(ref date, StringTable.Get(2058));
                parts[Constants.GetInt(28244)] = StringTable.Get(1731);
                // The same local is reused for the second timestamp, taken from InstanceHolder065
                // at click time and formatted with StringTable text 1752.
                date = InstanceHolder065.Call();
                parts[Constants.GetInt(28248)] = SingletonHolder093.Call(ref date, StringTable.Get(1752));
                parts[Constants.GetInt(28252)] = StringTable.Get(1791);
                String query = LineJoiner.Call(parts);
                // endLabel and ClearInputs are reached only when Execute returns without throwing.
                dataAccess.Execute(query);
                TextSetter.Invoke(endLabel, StringTable.Get(5071));
                ClearInputs();
            }
            catch (Exception ex)
            {
                DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(5106));
            }
        }

        /// <summary>
        /// Same validation and query building as SubmitButton_Click; the only difference is the
        /// last step, which hands the form to SingletonHolder116 instead of clearing the inputs.
        /// </summary>
        private void CreateButton_Click(object sender, EventArgs e)
        {
            String errors = ValidateInput();
            bool isValid = (StringComparer.Call(errors, StringTable.Get(1558)) ? 1 : 0) == Constants.GetInt(28256);
            if (!isValid)
            {
                DialogResult answer = StaticHolder59.Call(TextJoiner.Call(StringTable.Get(1563), errors), StringTable.Get(1604), (MessageBoxButtons)Constants.GetInt(28260), (MessageBoxIcon)Constants.GetInt(28264));
                return;
            }
            try
            {
                String amountText = Sentinel110.Invoke(numberBox);
                char[] separators = new char[Constants.GetInt(28268)];
                separators[Constants.GetInt(28272)] = (char)Constants.GetInt(28276);
                Double amount = StaticHolder130.Call(SingletonHolder083.Invoke(amountText, separators));
                String firstPart = StaticHolder25.Call(StringTable.Get(32052), Sentinel110.Invoke(TextBoxFirst).Replace("'", "''"), StringTable.Get(1740));
                String[] parts = new String[Constants.GetInt(28280)];
                parts[Constants.GetInt(28284)] = firstPart;
                parts[Constants.GetInt(28288)] = StringTable.Get(1745);
                parts[Constants.GetInt(28292)] = Sentinel110.Invoke(detailBox).Replace("'", "''");
                parts[Constants.GetInt(28296)] = StringTable.Get(1731);
                parts[Constants.GetInt(28300)] = ThistleHolder.Call(ref amount);
                parts[Constants.GetInt(28304)] = StringTable.Get(1731);
                DateTime date = InstanceHolder049.Invoke(startDateInput);
                parts[Constants.GetInt(28308)] = SingletonHolder093.Call(ref date, StringTable.Get(2058));
                parts[Constants.GetInt(28312)] = StringTable.Get(1731);
                date = InstanceHolder065.Call();
                parts[Constants.GetInt(28316)] = SingletonHolder093.Call(ref date, StringTable.Get(1752));
                parts[Constants.GetInt(28320)] = StringTable.Get(1791);
                String query = LineJoiner.Call(parts);
                dataAccess.Execute(query);
                TextSetter.Invoke(endLabel, StringTable.Get(5071));
                SingletonHolder116.Call(this);
            }
            catch (Exception ex)
            {
                DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(5106));
            }
        }

        /// <summary>
        /// Writing numberBox from inside this handler raises TextChanged again before the write
        /// returns. IsEnabled is therefore reassigned before the write, so the nested call takes
        /// the branch the new flag value selects.
        /// </summary>
        private void NumberBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = (IsEnabled ? 1 : 0) == Constants.GetInt(28324);
                if (!check)
                {
                    String text = Sentinel110.Invoke(numberBox);
                    // Text that fails the BayHolder test leaves the box and the flag untouched.
                    check = (BayHolder.Call(text) ? 1 : 0) == Constants.GetInt(28328);
                    if (!check)
                    {
                        return;
                    }
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(28332));
                    check = (separatorIndex == Constants.GetInt(28336) ? 1 : 0) == Constants.GetInt(28340);
                    if (check)
                    {
                        Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(28344), Constants.GetInt(28348));
                    }
                    String current = Sentinel110.Invoke(numberBox);
                    char[] separators = new char[Constants.GetInt(28352)];
                    separators[Constants.GetInt(28356)] = (char)Constants.GetInt(28360);
                    // Parses the current text the same way ValidateInput does, then writes it back
                    // formatted with StringTable text 1322.
                    Double amount = StaticHolder130.Call(SingletonHolder083.Invoke(current, separators));
                    IsEnabled = Constants.GetInt(28364) != 0;
                    TextSetter.Invoke(numberBox, Sentinel141.Call(ref amount, StringTable.Get(1322)));
                }
                else
                {
                    IsEnabled = Constants.GetInt(28368) != 0;
                    // The other branch only reassigns the flag and passes numberBox and the value
                    // from Sentinel017 to InstanceHolder137, without parsing.
                    InstanceHolder137.Invoke(numberBox, Sentinel017.Invoke(numberBox), Constants.GetInt(28372));
                }
            }
            catch (Exception ex)
            {
                DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Screens each typed character with Sentinel049 and Sentinel087. The separator character
        /// gets an extra test of the current text through InstanceHolder075.
        /// </summary>
        private void NumberBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char separator = (char)Constants.GetInt(28376);
            bool check = (Sentinel049.Call(Sentinel070.Invoke(e)) ? Constants.GetInt(28384) : (Sentinel087.Call(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.GetInt(28380) ? 1 : 0) != 0;
            if (check)
            {
                check = (Sentinel070.Invoke(e) != separator ? Constants.GetInt(28396) : (InstanceHolder075.Invoke(Sentinel110.Invoke(numberBox), Sentinel050.Call(ref separator)) == Constants.GetInt(28388) ? 1 : 0) == Constants.GetInt(28392) ? 1 : 0) != 0;
                if (!check)
                {
                    return;
                }
                // When a key is rejected, a message is shown and LichenHolder sets a flag on the
                // event args.
                DialogResult answer = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt(28400));
                LichenHolder.Invoke(e, Constants.GetInt(28404) != 0);
            }
        }

        /// <summary>
        /// components is passed to Sentinel040 only when the disposing and null tests pass;
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? Constants.GetInt(28408) : (components == null ? 1 : 0)) == 0)
            {
                Sentinel040.Invoke(components);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, applies positions, sizes, tab values and styles taken from
        /// Constants and StringTable, and adds children to infoGroup, filterPanel and the form. It
        /// also wires the TextChanged, KeyPress, Click and Load handlers. The handlers rely on
        /// these controls, so it must run before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            infoGroup = StaticHolder18.Call();
            TextBoxThird = SingletonHolder120.Call();
            TextBoxFirst = SingletonHolder120.Call();
            LabelFirst = Sentinel028.Call();
            LabelSecond = Sentinel028.Call();
            TextBoxSecond = SingletonHolder120.Call();
            LabelThird = Sentinel028.Call();
            filterPanel = BasaltHolder.Call();
            startLabel = Sentinel028.Call();
            endLabel = Sentinel028.Call();
            captionLabel = Sentinel028.Call();
            startDateInput = SingletonHolder130.Call();
            nameLabel = Sentinel028.Call();
            createButton = StaticHolder124.Call();
            hintLabel = Sentinel028.Call();
            numberBox = SingletonHolder120.Call();
            submitButton = StaticHolder124.Call();
            detailBox = SingletonHolder120.Call();
            LumenHolder.Invoke(infoGroup);
            LumenHolder.Invoke(filterPanel);
            SingletonHolder139.Invoke(startDateInput);
            LumenHolder.Call(this);
            ControlAdder.Invoke(Sentinel029.Invoke(infoGroup), TextBoxThird);
            ControlAdder.Invoke(Sentinel029.Invoke(infoGroup), TextBoxFirst);
            ControlAdder.Invoke(Sentinel029.Invoke(infoGroup), LabelFirst);
            ControlAdder.Invoke(Sentinel029.Invoke(infoGroup), LabelSecond);
            ControlAdder.Invoke(Sentinel029.Invoke(infoGroup), TextBoxSecond);
            ControlAdder.Invoke(Sentinel029.Invoke(infoGroup), LabelThird);
            GroveHolder.Invoke(infoGroup, (DockStyle)Constants.GetInt(28412));
            StaticHolder117.Invoke(infoGroup, new Point(Constants.GetInt(28416), Constants.GetInt(28420)));
            YewHolder.Invoke(infoGroup, StringTable.Get(5143));
            SizeSetter.Invoke(infoGroup, new Size(Constants.GetInt(28424), Constants.GetInt(28428)));
            Sentinel007.Invoke(infoGroup, Constants.GetInt(28432));
            InstanceHolder006.Invoke(infoGroup, Constants.GetInt(28436) != 0);
            InstanceHolder111.Invoke(NovaHolder.Invoke(TextBoxThird), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(TextBoxThird), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28440));
            StaticHolder117.Invoke(TextBoxThird, new Point(Constants.GetInt(28444), Constants.GetInt(28448)));
            YewHolder.Invoke(TextBoxThird, StringTable.Get(5227));
            IvyHolder.Invoke(TextBoxThird, Constants.GetInt(28452) != 0);
            SizeSetter.Invoke(TextBoxThird, new Size(Constants.GetInt(28456), Constants.GetInt(28460)));
            Sentinel007.Invoke(TextBoxThird, Constants.GetInt(28464));
            InstanceHolder111.Invoke(NovaHolder.Invoke(TextBoxFirst), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(TextBoxFirst), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28468));
            StaticHolder117.Invoke(TextBoxFirst, new Point(Constants.GetInt(28472), Constants.GetInt(28476)));
            YewHolder.Invoke(TextBoxFirst, StringTable.Get(5246));
            IvyHolder.Invoke(TextBoxFirst, Constants.GetInt(28480) != 0);
            SizeSetter.Invoke(TextBoxFirst, new Size(Constants.GetInt(28484), Constants.GetInt(28488)));
            Sentinel007.Invoke(TextBoxFirst, Constants.GetInt(28492));
            Sentinel123.Invoke(TextBoxFirst, new EventHandler(TextBoxFirst_TextChanged));
            FontSetter.Invoke(LabelFirst, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(LabelFirst), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28496));
            StaticHolder117.Invoke(LabelFirst, new Point(Constants.GetInt(28500), Constants.GetInt(28504)));
            YewHolder.Invoke(LabelFirst, StringTable.Get(5261));
            SizeSetter.Invoke(LabelFirst, new Size(Constants.GetInt(28508), Constants.GetInt(28512)));
            Sentinel007.Invoke(LabelFirst, Constants.GetInt(28516));
            TextSetter.Invoke(LabelFirst, StringTable.Get(5278));
            FontSetter.Invoke(LabelSecond, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(LabelSecond), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28520));
            StaticHolder117.Invoke(LabelSecond, new Point(Constants.GetInt(28524), Constants.GetInt(28528)));
            YewHolder.Invoke(LabelSecond, StringTable.Get(5305));
            SizeSetter.Invoke(LabelSecond, new Size(Constants.GetInt(28532), Constants.GetInt(28536)));
            Sentinel007.Invoke(LabelSecond, Constants.GetInt(28540));
            TextSetter.Invoke(LabelSecond, StringTable.Get(5322));
            InstanceHolder111.Invoke(NovaHolder.Invoke(TextBoxSecond), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(TextBoxSecond), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28544));
            StaticHolder117.Invoke(TextBoxSecond, new Point(Constants.GetInt(28548), Constants.GetInt(28552)));
            YewHolder.Invoke(TextBoxSecond, StringTable.Get(5333));
            IvyHolder.Invoke(TextBoxSecond, Constants.GetInt(28556) != 0);
            SizeSetter.Invoke(TextBoxSecond, new Size(Constants.GetInt(28560), Constants.GetInt(28564)));
            Sentinel007.Invoke(TextBoxSecond, Constants.GetInt(28568));
            FontSetter.Invoke(LabelThird, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(LabelThird), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28572));
            StaticHolder117.Invoke(LabelThird, new Point(Constants.GetInt(28576), Constants.GetInt(28580)));
            YewHolder.Invoke(LabelThird, StringTable.Get(5354));
            SizeSetter.Invoke(LabelThird, new Size(Constants.GetInt(28584), Constants.GetInt(28588)));
            Sentinel007.Invoke(LabelThird, Constants.GetInt(28592));
            TextSetter.Invoke(LabelThird, StringTable.Get(5371));
            InstanceHolder047.Invoke(filterPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(filterPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(28596));
            ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), startLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), endLabel);
            GroveHolder.Invoke(filterPanel, (DockStyle)Constants.GetInt(28600));
            StaticHolder117.Invoke(filterPanel, new Point(Constants.GetInt(28604), Constants.GetInt(28608)));
            YewHolder.Invoke(filterPanel, StringTable.Get(693));
            SizeSetter.Invoke(filterPanel, new Size(Constants.GetInt(28612), Constants.GetInt(28616)));
            InstanceHolder133.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28620));
            InstanceHolder024.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(28624));
            Sentinel090.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28628));
            InstanceHolder135.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(28632));
            BorderWidthSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(28636));
            Sentinel136.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28640));
            InstanceHolder110.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(28644));
            Sentinel114.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(28648));
            StaticHolder28.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(28652));
            PaddingSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(28656));
            InstanceHolder126.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(28660));
            StaticHolder7.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(28664));
            ShadowSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.GetInt(28668));
            CornerSetter.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28672));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(28676));
            TextColorSetter.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28680));
            TextAlignSetter.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(28684));
            CornerSetter.Invoke(CornerAccessor.Invoke(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28688));
            CornerSetter.Invoke(InstanceHolder074.Invoke(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28692));
            Sentinel007.Invoke(filterPanel, Constants.GetInt(28696));
            FontSetter.Invoke(startLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(startLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28700));
            GroveHolder.Invoke(startLabel, (DockStyle)Constants.GetInt(28704));
            Sentinel056.Invoke(startLabel, InstanceHolder103.Call());
            StaticHolder117.Invoke(startLabel, new Point(Constants.GetInt(28708), Constants.GetInt(28712)));
            YewHolder.Invoke(startLabel, StringTable.Get(969));
            SizeSetter.Invoke(startLabel, new Size(Constants.GetInt(28716), Constants.GetInt(28720)));
            Sentinel007.Invoke(startLabel, Constants.GetInt(28724));
            FontSetter.Invoke(endLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(endLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28728));
            GroveHolder.Invoke(endLabel, (DockStyle)Constants.GetInt(28732));
            Sentinel056.Invoke(endLabel, SingletonHolder064.Call());
            StaticHolder117.Invoke(endLabel, new Point(Constants.GetInt(28736), Constants.GetInt(28740)));
            YewHolder.Invoke(endLabel, StringTable.Get(996));
            SizeSetter.Invoke(endLabel, new Size(Constants.GetInt(28744), Constants.GetInt(28748)));
            Sentinel007.Invoke(endLabel, Constants.GetInt(28752));
            CornerSetter.Invoke(StaticHolder2.Invoke(captionLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28756));
            StaticHolder117.Invoke(captionLabel, new Point(Constants.GetInt(28760), Constants.GetInt(28764)));
            YewHolder.Invoke(captionLabel, StringTable.Get(5192));
            SizeSetter.Invoke(captionLabel, new Size(Constants.GetInt(28768), Constants.GetInt(28772)));
            Sentinel007.Invoke(captionLabel, Constants.GetInt(28776));
            TextSetter.Invoke(captionLabel, StringTable.Get(32222));
            InstanceHolder111.Invoke(InstanceHolder061.Invoke(startDateInput), StringTable.Get(886));
            CornerSetter.Invoke(InstanceHolder061.Invoke(startDateInput), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28780));
            QuarryHolder.Invoke(Sentinel133.Invoke(startDateInput), (DevComponents.DotNetBar.eShortcut)Constants.GetInt(28784));
            HeathHolder.Invoke(Sentinel133.Invoke(startDateInput), Constants.GetInt(28788) != 0);
            SingletonHolder041.Invoke(startDateInput, StringTable.Get(933));
            SingletonHolder059.Invoke(startDateInput, (DevComponents.Editors.eDateTimePickerFormat)Constants.GetInt(28792));
            InstanceHolder132.Invoke(startDateInput, Constants.GetInt(28796) != 0);
            StaticHolder117.Invoke(startDateInput, new Point(Constants.GetInt(28800), Constants.GetInt(28804)));
            InstanceHolder093.Invoke(StaticHolder26.Invoke(startDateInput), new DateTime[Constants.GetInt(28808)]);
            CornerSetter.Invoke(SingletonHolder021.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28812));
            Sentinel108.Invoke(StaticHolder26.Invoke(startDateInput), new Size(Constants.GetInt(28816), Constants.GetInt(28820)));
            CalendarEnabledHost.Invoke(StaticHolder26.Invoke(startDateInput), Constants.GetInt(28824) != 0);
            InstanceHolder133.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28828));
            InstanceHolder024.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), Constants.GetInt(28832));
            Sentinel090.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28836));
            InstanceHolder126.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(28840));
            ColorSchemeAccessor.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28844));
            StaticHolder7.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), Constants.GetInt(28848));
            CornerSetter.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28852));
            NettleHolder.Invoke(StaticHolder26.Invoke(startDateInput), new DateTime(Constants.GetInt(28856), Constants.GetInt(28860), Constants.GetInt(28864), Constants.GetInt(28868), Constants.GetInt(28872), Constants.GetInt(28876), Constants.GetInt(28880)));
            BlackoutDatesSetter.Invoke(StaticHolder26.Invoke(startDateInput), new DateTime[Constants.GetInt(28884)]);
            BlackoutHost.Invoke(StaticHolder26.Invoke(startDateInput), new DateTime[Constants.GetInt(28888)]);
            InstanceHolder133.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28892));
            InstanceHolder024.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(startDateInput)), Constants.GetInt(28896));
            Sentinel090.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(28900));
            CornerSetter.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(startDateInput)), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28904));
            SingletonHolder071.Invoke(StaticHolder26.Invoke(startDateInput), Constants.GetInt(28908) != 0);
            StaticHolder55.Invoke(StaticHolder26.Invoke(startDateInput), new DayOfWeek[Constants.GetInt(28912)]);
            YewHolder.Invoke(startDateInput, StringTable.Get(954));
            SizeSetter.Invoke(startDateInput, new Size(Constants.GetInt(28916), Constants.GetInt(28920)));
            InstanceHolder098.Invoke(startDateInput, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(28924));
            Sentinel007.Invoke(startDateInput, Constants.GetInt(28928));
            CornerSetter.Invoke(StaticHolder2.Invoke(nameLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28932));
            StaticHolder117.Invoke(nameLabel, new Point(Constants.GetInt(28936), Constants.GetInt(28940)));
            YewHolder.Invoke(nameLabel, StringTable.Get(1244));
            SizeSetter.Invoke(nameLabel, new Size(Constants.GetInt(28944), Constants.GetInt(28948)));
            Sentinel007.Invoke(nameLabel, Constants.GetInt(28952));
            TextSetter.Invoke(nameLabel, StringTable.Get(5218));
            StaticHolder83.Invoke(createButton, (AccessibleRole)Constants.GetInt(28956));
            StaticHolder103.Invoke(createButton, (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(28960));
            StaticHolder117.Invoke(createButton, new Point(Constants.GetInt(28964), Constants.GetInt(28968)));
            YewHolder.Invoke(createButton, StringTable.Get(1152));
            SizeSetter.Invoke(createButton, new Size(Constants.GetInt(28972), Constants.GetInt(28976)));
            InstanceHolder098.Invoke(createButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(28980));
            Sentinel007.Invoke(createButton, Constants.GetInt(28984));
            TextSetter.Invoke(createButton, StringTable.Get(1175));
            SingletonHolder132.Invoke(createButton, new EventHandler(CreateButton_Click));
            CornerSetter.Invoke(StaticHolder2.Invoke(hintLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(28988));
            StaticHolder117.Invoke(hintLabel, new Point(Constants.GetInt(28992), Constants.GetInt(28996)));
            YewHolder.Invoke(hintLabel, StringTable.Get(1025));
            SizeSetter.Invoke(hintLabel, new Size(Constants.GetInt(29000), Constants.GetInt(29004)));
            Sentinel007.Invoke(hintLabel, Constants.GetInt(29008));
            TextSetter.Invoke(hintLabel, StringTable.Get(1040));
            InstanceHolder111.Invoke(NovaHolder.Invoke(numberBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(numberBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(29012));
            StaticHolder117.Invoke(numberBox, new Point(Constants.GetInt(29016), Constants.GetInt(29020)));
            YewHolder.Invoke(numberBox, StringTable.Get(1112));
            SizeSetter.Invoke(numberBox, new Size(Constants.GetInt(29024), Constants.GetInt(29028)));
            Sentinel007.Invoke(numberBox, Constants.GetInt(29032));
            Sentinel064.Invoke(numberBox, new EventHandler(NumberBox_TextChanged));
            KeyPressBinder.Invoke(numberBox, new KeyPressEventHandler(NumberBox_KeyPress));
            StaticHolder83.Invoke(submitButton, (AccessibleRole)Constants.GetInt(29036));
            StaticHolder103.Invoke(submitButton, (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(29040));
            StaticHolder117.Invoke(submitButton, new Point(Constants.GetInt(29044), Constants.GetInt(29048)));
            YewHolder.Invoke(submitButton, StringTable.Get(1198));
            SizeSetter.Invoke(submitButton, new Size(Constants.GetInt(29052), Constants.GetInt(29056)));
            InstanceHolder098.Invoke(submitButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(29060));
            Sentinel007.Invoke(submitButton, Constants.GetInt(29064));
            TextSetter.Invoke(submitButton, StringTable.Get(1221));
            SingletonHolder132.Invoke(submitButton, new EventHandler(SubmitButton_Click));
            InstanceHolder111.Invoke(NovaHolder.Invoke(detailBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(detailBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(29068));
            StaticHolder117.Invoke(detailBox, new Point(Constants.GetInt(29072), Constants.GetInt(29076)));
            YewHolder.Invoke(detailBox, StringTable.Get(7254));
            SizeSetter.Invoke(detailBox, new Size(Constants.GetInt(29080), Constants.GetInt(29084)));
            Sentinel007.Invoke(detailBox, Constants.GetInt(29088));
            UplandHolder.Call(this, new Size(Constants.GetInt(29092), Constants.GetInt(29096)));
            ControlAdder.Invoke(Sentinel029.Call(this), filterPanel);
            ControlAdder.Invoke(Sentinel029.Call(this), captionLabel);
            ControlAdder.Invoke(Sentinel029.Call(this), startDateInput);
            ControlAdder.Invoke(Sentinel029.Call(this), nameLabel);
            ControlAdder.Invoke(Sentinel029.Call(this), createButton);
            ControlAdder.Invoke(Sentinel029.Call(this), hintLabel);
            ControlAdder.Invoke(Sentinel029.Call(this), detailBox);
            ControlAdder.Invoke(Sentinel029.Call(this), numberBox);
            ControlAdder.Invoke(Sentinel029.Call(this), submitButton);
            ControlAdder.Invoke(Sentinel029.Call(this), infoGroup);
            FormBorderSetter.Call(this, (FormBorderStyle)Constants.GetInt(29100));
            MaximizeBoxSetter.Call(this, Constants.GetInt(29104) != 0);
            YewHolder.Call(this, StringTable.Get(32247));
            InstanceHolder045.Call(this, (FormStartPosition)Constants.GetInt(29108));
            TextSetter.Invoke(this, StringTable.Get(353));
            CitrineHolder.Call(this, new EventHandler(EntryForm7_Load));
            InstanceHolder026.Invoke(infoGroup, Constants.GetInt(29112) != 0);
            InstanceHolder026.Invoke(filterPanel, Constants.GetInt(29116) != 0);
            InstanceHolder041.Invoke(startDateInput);
            InstanceHolder026.Call(this, Constants.GetInt(29120) != 0);
        }
    }
}

/*
 * Collects one value in pageCountBox and writes it to the database through DataAccess.
 * ValidateInput returns either error text or a fixed success marker from StringTable, and both
 * button handlers compare its result against that marker. The handlers either show the error in a
 * message box or build an SQL statement from a template, run it and update endLabel. Submit then
 * clears the box, while save-and-close passes the form to SingletonHolder116. Insert failures are
 * shown and logged through the same DataAccess instance.
 */
namespace App
{
    public sealed class ValueEntryDialog : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.LabelX titleLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.ButtonX saveCloseButton;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.Controls.TextBoxX pageCountBox;
        /// <summary>
        /// One instance serves the inserts and the error logging of both handlers.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;
        public ValueEntryDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Success is signalled by the marker StringTable.Get(1558), not by an empty string, so
        /// that entry must stay in step with the comparisons in both handlers.
        /// </summary>
        private string ValidateInput()
        {
            string message = "";
            // When this check on the box's contents fails, the text of StringTable entry 1493 is
            // appended to message.
            bool passed = (EmptyChecker.Call(Sentinel110.Apply(pageCountBox), "") ? 1 : 0) == Constants.Get(5012);
            if (!passed)
            {
                message = TextJoiner.Call(message, StringTable.Get(1493));
            }
            // Sentinel078 of the collected message is compared with Constants.Get(5016) to choose
            // between returning the message and returning the success marker.
            passed = (Sentinel078.Apply(message) > Constants.Get(5016) ? 1 : 0) == Constants.Get(5020);
            if (!passed)
            {
                return message;
            }
            else
            {
                return StringTable.Get(1558);
            }
        }
        private void ClearInput()
        {
            TextSetter.Apply(pageCountBox, "");
        }
        private void submitButton_Click(object sender, System.EventArgs e)
        {
            string error = ValidateInput();
            if (!((StringComparer.Call(error, StringTable.Get(1558)) ? 1 : 0) == Constants.Get(5024)))
            {
                System.Windows.Forms.DialogResult result = StaticHolder59.Call(TextJoiner.Call(StringTable.Get(1563), error), StringTable.Get(1604), (System.Windows.Forms.MessageBoxButtons)Constants.Get(5028), (System.Windows.Forms.MessageBoxIcon)Constants.Get(5032));
            }
            else
            {
                try
                {
                    string sql = StringTable.Get(5427);
                    // Single quotes in the value are doubled before StaticHolder93 places it
                    // between two template pieces, so the value stays inside an SQL string
                    // literal.
                    sql = StaticHolder93.Call(sql, StringTable.Get(1710), Sentinel110.Apply(pageCountBox).Replace("'", "''"), StringTable.Get(1791));
                    dataAccess.ExecuteNonQuery(sql);
                    TextSetter.Apply(endLabel, StringTable.Get(1796));
                    // Runs only after ExecuteNonQuery returns, so after an exception the box keeps
                    // its text for another try.
                    ClearInput();
                }
                catch (System.Exception ex)
                {
                    // The exception text is both shown to the user and passed to WriteLog.
                    System.Windows.Forms.DialogResult result = Sentinel099.Call(Sentinel035.Apply(ex), StringTable.Get(1831));
                    dataAccess.WriteLog(Sentinel035.Apply(ex));
                }
            }
        }
        private void saveCloseButton_Click(object sender, System.EventArgs e)
        {
            string error = ValidateInput();
            if (!((StringComparer.Call(error, StringTable.Get(1558)) ? 1 : 0) == Constants.Get(5036)))
            {
                System.Windows.Forms.DialogResult result = StaticHolder59.Call(TextJoiner.Call(StringTable.Get(1563), error), StringTable.Get(1604), (System.Windows.Forms.MessageBoxButtons)Constants.Get(5040), (System.Windows.Forms.MessageBoxIcon)Constants.Get(5044));
            }
            else
            {
                try
                {
                    string sql = StringTable.Get(5427);
                    // Builds the same statement as submitButton_Click, so the two copies must
                    // change together.
                    sql = StaticHolder93.Call(sql, StringTable.Get(1710), Sentinel110.Apply(pageCountBox).Replace("'", "''"), StringTable.Get(1791));
                    dataAccess.ExecuteNonQuery(sql);
                    TextSetter.Apply(endLabel, StringTable.Get(1796));
                    // Reached only after a successful insert, and here the box is not cleared.
                    SingletonHolder116.Call(this);
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.DialogResult result = Sentinel099.Call(Sentinel035.Apply(ex), StringTable.Get(1831));
                    dataAccess.WriteLog(Sentinel035.Apply(ex));
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, components goes to Sentinel040 only if it is not null. When
            // it is false, the outcome rests on Constants.Get(5048), and base.Dispose runs in
            // every case.
            if ((!disposing ? Constants.Get(5048) : (components == null ? 1 : 0)) == 0)
            {
                Sentinel040.Apply(components);
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates refreshTimer with components as its container and puts both labels inside
        /// filterPanel, the other controls directly on the form. Attaches the two Click handlers
        /// and takes every layout and style value from Constants and StringTable.
        /// </summary>
        private void InitializeComponent()
        {
            components = Sentinel104.Call();
            titleLabel = Sentinel028.Call();
            refreshTimer = Sentinel076.Call(components);
            filterPanel = BasaltHolder.Call();
            startLabel = Sentinel028.Call();
            endLabel = Sentinel028.Call();
            saveCloseButton = StaticHolder124.Call();
            submitButton = StaticHolder124.Call();
            pageCountBox = SingletonHolder120.Call();
            LumenHolder.Apply(filterPanel);
            LumenHolder.Call(this);
            CornerSetter.Apply(StaticHolder2.Apply(titleLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(5052));
            StaticHolder117.Apply(titleLabel, new System.Drawing.Point(Constants.Get(5056), Constants.Get(5060)));
            YewHolder.Apply(titleLabel, StringTable.Get(1055));
            SizeSetter.Apply(titleLabel, new System.Drawing.Size(Constants.Get(5064), Constants.Get(5068)));
            Sentinel007.Apply(titleLabel, Constants.Get(5072));
            TextSetter.Apply(titleLabel, StringTable.Get(1864));
            InstanceHolder113.Apply(refreshTimer, ((Constants.Get(5076) != 0) ? true : false));
            InstanceHolder047.Apply(filterPanel, StaticHolder53.Call());
            StaticHolder39.Apply(filterPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(5080));
            ControlAdder.Apply(Sentinel029.Apply(filterPanel), startLabel);
            ControlAdder.Apply(Sentinel029.Apply(filterPanel), endLabel);
            GroveHolder.Apply(filterPanel, (System.Windows.Forms.DockStyle)Constants.Get(5084));
            StaticHolder117.Apply(filterPanel, new System.Drawing.Point(Constants.Get(5088), Constants.Get(5092)));
            YewHolder.Apply(filterPanel, StringTable.Get(693));
            SizeSetter.Apply(filterPanel, new System.Drawing.Size(Constants.Get(5096), Constants.Get(5100)));
            InstanceHolder133.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(5104));
            InstanceHolder024.Apply(NookHolder.Apply(filterPanel), Constants.Get(5108));
            Sentinel090.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(5112));
            InstanceHolder135.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(5116));
            BorderWidthSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(5120));
            Sentinel136.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(5124));
            InstanceHolder110.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(5128));
            Sentinel114.Apply(NookHolder.Apply(filterPanel), Constants.Get(5132));
            StaticHolder28.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(5136));
            PaddingSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(5140));
            InstanceHolder126.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(5144));
            StaticHolder7.Apply(NookHolder.Apply(filterPanel), Constants.Get(5148));
            ShadowSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(5152));
            CornerSetter.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(5156));
            TextAlignmentSetter.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(5160));
            TextColorSetter.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(5164));
            TextAlignSetter.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(5168));
            CornerSetter.Apply(CornerAccessor.Apply(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(5172));
            CornerSetter.Apply(InstanceHolder074.Apply(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(5176));
            Sentinel007.Apply(filterPanel, Constants.Get(5180));
            FontSetter.Apply(startLabel, Sentinel097.Call());
            CornerSetter.Apply(StaticHolder2.Apply(startLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(5184));
            GroveHolder.Apply(startLabel, (System.Windows.Forms.DockStyle)Constants.Get(5188));
            Sentinel056.Apply(startLabel, InstanceHolder103.Call());
            StaticHolder117.Apply(startLabel, new System.Drawing.Point(Constants.Get(5192), Constants.Get(5196)));
            YewHolder.Apply(startLabel, StringTable.Get(969));
            SizeSetter.Apply(startLabel, new System.Drawing.Size(Constants.Get(5200), Constants.Get(5204)));
            Sentinel007.Apply(startLabel, Constants.Get(5208));
            FontSetter.Apply(endLabel, Sentinel097.Call());
            CornerSetter.Apply(StaticHolder2.Apply(endLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(5212));
            GroveHolder.Apply(endLabel, (System.Windows.Forms.DockStyle)Constants.Get(5216));
            Sentinel056.Apply(endLabel, SingletonHolder064.Call());
            StaticHolder117.Apply(endLabel, new System.Drawing.Point(Constants.Get(5220), Constants.Get(5224)));
            YewHolder.Apply(endLabel, StringTable.Get(996));
            SizeSetter.Apply(endLabel, new System.Drawing.Size(Constants.Get(5228), Constants.Get(5232)));
            Sentinel007.Apply(endLabel, Constants.Get(5236));
            StaticHolder83.Apply(saveCloseButton, (System.Windows.Forms.AccessibleRole)Constants.Get(5240));
            StaticHolder103.Apply(saveCloseButton, (DevComponents.DotNetBar.eButtonColor)Constants.Get(5244));
            StaticHolder117.Apply(saveCloseButton, new System.Drawing.Point(Constants.Get(5248), Constants.Get(5252)));
            YewHolder.Apply(saveCloseButton, StringTable.Get(1152));
            SizeSetter.Apply(saveCloseButton, new System.Drawing.Size(Constants.Get(5256), Constants.Get(5260)));
            InstanceHolder098.Apply(saveCloseButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(5264));
            Sentinel007.Apply(saveCloseButton, Constants.Get(5268));
            TextSetter.Apply(saveCloseButton, StringTable.Get(1175));
            SingletonHolder132.Apply(saveCloseButton, new System.EventHandler(saveCloseButton_Click));
            StaticHolder83.Apply(submitButton, (System.Windows.Forms.AccessibleRole)Constants.Get(5272));
            StaticHolder103.Apply(submitButton, (DevComponents.DotNetBar.eButtonColor)Constants.Get(5276));
            StaticHolder117.Apply(submitButton, new System.Drawing.Point(Constants.Get(5280), Constants.Get(5284)));
            YewHolder.Apply(submitButton, StringTable.Get(1198));
            SizeSetter.Apply(submitButton, new System.Drawing.Size(Constants.Get(5288), Constants.Get(5292)));
            InstanceHolder098.Apply(submitButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(5296));
            Sentinel007.Apply(submitButton, Constants.Get(5300));
            TextSetter.Apply(submitButton, StringTable.Get(1221));
            SingletonHolder132.Apply(submitButton, new System.EventHandler(submitButton_Click));
            InstanceHolder111.Apply(NovaHolder.Apply(pageCountBox), StringTable.Get(1085));
            CornerSetter.Apply(NovaHolder.Apply(pageCountBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(5304));
            StaticHolder117.Apply(pageCountBox, new System.Drawing.Point(Constants.Get(5308), Constants.Get(5312)));
            YewHolder.Apply(pageCountBox, StringTable.Get(1131));
            SizeSetter.Apply(pageCountBox, new System.Drawing.Size(Constants.Get(5316), Constants.Get(5320)));
            Sentinel007.Apply(pageCountBox, Constants.Get(5324));
            UplandHolder.Call(this, new System.Drawing.Size(Constants.Get(5328), Constants.Get(5332)));
            ControlAdder.Apply(Sentinel029.Call(this), titleLabel);
            ControlAdder.Apply(Sentinel029.Call(this), filterPanel);
            ControlAdder.Apply(Sentinel029.Call(this), saveCloseButton);
            ControlAdder.Apply(Sentinel029.Call(this), submitButton);
            ControlAdder.Apply(Sentinel029.Call(this), pageCountBox);
            FormBorderSetter.Call(this, (System.Windows.Forms.FormBorderStyle)Constants.Get(5336));
            MaximizeBoxSetter.Call(this, ((Constants.Get(5340) != 0) ? true : false));
            YewHolder.Call(this, StringTable.Get(5478));
            InstanceHolder045.Call(this, (System.Windows.Forms.FormStartPosition)Constants.Get(5344));
            TextSetter.Apply(this, StringTable.Get(353));
            InstanceHolder026.Apply(filterPanel, ((Constants.Get(5348) != 0) ? true : false));
            InstanceHolder026.Call(this, ((Constants.Get(5352) != 0) ? true : false));
        }
    }
}

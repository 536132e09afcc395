/*
 * Reads values from a set of text boxes, checks them and hands one composed text line to
 * DataAccess for logging. InitializeComponent builds the controls and wires the handlers:
 * key-press filters on nameBox, depthBox, heightBox and widthBox, and reformat handlers on
 * nameBox, depthBox and heightBox. Each of the three public flags carries state between successive
 * calls of one reformat handler. On submit, ValidateInput gathers per-field messages. Only when it
 * returns its fixed marker string does submitButton_Click parse the boxes, build the entry and log
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace App {
    public sealed class EntryForm5 : DevComponents.DotNetBar.OfficeForm { 
        /// <summary>
        /// Created in the constructor; submitButton_Click writes the composed entry through Log and
        /// exception messages through LogError.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// Public, so outside code can change it. FormatNameBox reads it to pick a branch and then
        /// reassigns it, so each call's branch depends on what the previous call stored.
        /// </summary>
        public bool FirstValueChecked;
        /// <summary>
        /// Same role as FirstValueChecked, for depthBox in FormatDepthBox.
        /// </summary>
        public bool SecondValueChecked;
        /// <summary>
        /// Same role, for heightBox in FormatHeightBox.
        /// </summary>
        public bool ThirdValueChecked;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        /// <summary>
        /// Built with the components container, so Dispose releases it through components; no
        /// handler is attached to it here.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.LabelX captionLabel;
        /// <summary>
        /// Has a key-press filter but no reformat handler; submitButton_Click copies its text into
        /// the entry unparsed.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX widthBox;
        public DevComponents.DotNetBar.Controls.TextBoxX heightBox;
        public DevComponents.DotNetBar.Controls.TextBoxX depthBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        public DevComponents.DotNetBar.Controls.TextBoxX nameBox;
        /// <summary>
        /// Has no handlers and ValidateInput does not check it; its text goes into the entry as it
        /// is.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX sizeBox;
        private DevComponents.DotNetBar.LabelX firstLabel;
        private DevComponents.DotNetBar.LabelX secondLabel;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX thirdLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX titleBox;
        /// <summary>
        /// The flags are seeded from the constant table before InitializeComponent wires the
        /// handlers that read them, so the first event on each box sees a defined value.
        /// </summary>
        public EntryForm5() { 
            dataAccess = new DataAccess();
            FirstValueChecked = Constants.Get(137936) != 0;
            SecondValueChecked = Constants.Get(137940) != 0;
            ThirdValueChecked = Constants.Get(137944) != 0;
            components = null;
            InitializeComponent();
        } 
        /// <summary>
        /// When FirstValueChecked passes its table test, this reads nameBox and may stop early on
        /// BayHolder's result. It then locates a character, reads the box again and passes the text
        /// with a separator array to SingletonHolder083. StaticHolder130 converts the result to a
        /// double, which is written back using the pattern from string entry 1322. Otherwise it
        /// takes the InstanceHolder137 path.
        /// </summary>
        private void FormatNameBox( object sender,
        EventArgs e ) {
            try {
                // The flag is compared as 0 or 1 against a table value rather than tested
                // directly.
                if ( (FirstValueChecked ? 1 : 0) != Constants.Get(137036) )
                {
                    var text = Sentinel110.Invoke(nameBox);

                    // This early return leaves both the box and the flag unchanged.
                    if ( (BayHolder.InvokeDirect(text) ? 1 : 0) != Constants.Get(137040) )
                        return;

                    var index = SingletonHolder095.Invoke(text, (char)Constants.Get(137044));

                    if ( (index == Constants.Get(137048) ? 1 : 0) == Constants.Get(137052) )
                    {
                        Sentinel034.Invoke(text, index + Constants.Get(137056), Constants.Get(137060));
                    }

                    // The box is read again so the conversion below works on its current content.
                    var value = Sentinel110.Invoke(nameBox);

                    char[] separators = new char[Constants.Get(137064)];
                    separators[Constants.Get(137068)] = (char)Constants.Get(137072);

                    // If StaticHolder130 throws, control goes to the catch before the flag is
                    // reassigned or the box is rewritten.
                    double number = StaticHolder130.InvokeDirect(SingletonHolder083.Invoke(value, separators));
                    // The flag is reassigned before the box is written, so any event raised by
                    // that write already sees the new value.
                    FirstValueChecked = Constants.Get(137076) != 0;
                    TextSetter.Invoke(nameBox, Sentinel141.InvokeDirect(ref number, StringTable.Get(1322)));
                }
                else
                {
                    FirstValueChecked = Constants.Get(137080) != 0;
                    InstanceHolder137.Invoke(nameBox, Sentinel017.Invoke(nameBox), Constants.Get(137084));
                }
            }
            catch( Exception ex) {
                // Any exception from either branch ends here: its message from Sentinel035 goes to
                // Sentinel099 with a caption entry, and the flag keeps whatever value was stored
                // before the failure.
                DialogResult result = Sentinel099.InvokeDirect(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Same steps as FormatNameBox, applied to depthBox with SecondValueChecked and its own
        /// table entries; it shares the format pattern and the error caption.
        /// </summary>
        private void FormatDepthBox( object sender,
        EventArgs e ) {
            try {
                if ( (SecondValueChecked ? 1 : 0) != Constants.Get(137088) )
                {
                    var text = Sentinel110.Invoke(depthBox);

                    if ( (BayHolder.InvokeDirect(text) ? 1 : 0) != Constants.Get(137092) )
                        return;

                    var index = SingletonHolder095.Invoke(text, (char)Constants.Get(137096));

                    if ( (index == Constants.Get(137100) ? 1 : 0) == Constants.Get(137104) )
                    {
                        Sentinel034.Invoke(text, index + Constants.Get(137108), Constants.Get(137112));
                    }

                    var value = Sentinel110.Invoke(depthBox);

                    char[] separators = new char[Constants.Get(137116)];
                    separators[Constants.Get(137120)] = (char)Constants.Get(137124);

                    double number = StaticHolder130.InvokeDirect(SingletonHolder083.Invoke(value, separators));
                    SecondValueChecked = Constants.Get(137128) != 0;
                    TextSetter.Invoke(depthBox, Sentinel141.InvokeDirect(ref number, StringTable.Get(1322)));
                }
                else
                {
                    SecondValueChecked = Constants.Get(137132) != 0;
                    InstanceHolder137.Invoke(depthBox, Sentinel017.Invoke(depthBox), Constants.Get(137136));
                }
            }
            catch( Exception ex) {
                DialogResult result = Sentinel099.InvokeDirect(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Same steps again, for heightBox and ThirdValueChecked.
        /// </summary>
        private void FormatHeightBox( object sender,
        EventArgs e ) {
            try {
                if ( (ThirdValueChecked ? 1 : 0) != Constants.Get(137140) )
                {
                    var text = Sentinel110.Invoke(heightBox);

                    if ( (BayHolder.InvokeDirect(text) ? 1 : 0) != Constants.Get(137144) )
                        return;

                    var index = SingletonHolder095.Invoke(text, (char)Constants.Get(137148));

                    if ( (index == Constants.Get(137152) ? 1 : 0) == Constants.Get(137156) )
                    {
                        Sentinel034.Invoke(text, index + Constants.Get(137160), Constants.Get(137164));
                    }

                    var value = Sentinel110.Invoke(heightBox);

                    char[] separators = new char[Constants.Get(137168)];
                    separators[Constants.Get(137172)] = (char)Constants.Get(137176);

                    double number = StaticHolder130.InvokeDirect(SingletonHolder083.Invoke(value, separators));
                    ThirdValueChecked = Constants.Get(137180) != 0;
                    TextSetter.Invoke(heightBox, Sentinel141.InvokeDirect(ref number, StringTable.Get(1322)));
                }
                else
                {
                    ThirdValueChecked = Constants.Get(137184) != 0;
                    InstanceHolder137.Invoke(heightBox, Sentinel017.Invoke(heightBox), Constants.Get(137188));
                }
            }
            catch( Exception ex) {
                DialogResult result = Sentinel099.InvokeDirect(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Filters each key typed into nameBox. The key from Sentinel070 is first classified: if
        /// Sentinel049 accepts it, isOther comes from the table; otherwise it comes from comparing
        /// Sentinel087's result with a table value. Only keys with isOther set are examined
        /// further. A key other than the table-given separator gets a fixed table flag. For the
        /// separator itself, InstanceHolder075 checks the box's current text, so the outcome
        /// depends on what the box already holds.
        /// </summary>
        private void nameBox_KeyPress( object sender,
        KeyPressEventArgs e ) {
            char separator = (char)Constants.Get(137192);

            bool isOther = Sentinel049.InvokeDirect(Sentinel070.Invoke(e))
                ? Constants.Get(137200) != 0
                : (Sentinel087.InvokeDirect(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.Get(137196);

            if ( isOther )
            {
                bool blocked = Sentinel070.Invoke(e) != separator
                    ? Constants.Get(137212) != 0
                    : (InstanceHolder075.Invoke(Sentinel110.Invoke(nameBox), Sentinel050.InvokeDirect(ref separator)) == Constants.Get(137204) ? 1 : 0) == Constants.Get(137208);

                // A key that is not blocked returns without touching the event args.
                if ( !blocked )
                {
                    return;
                }
                // For a blocked key, two string entries go to Sentinel067, and then LichenHolder
                // sets a table flag on the event args; that is the handler's only effect on the
                // key.
                DialogResult result = Sentinel067.InvokeDirect(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(137216));
                LichenHolder.Invoke(e, Constants.Get(137220) != 0);
            }
        }

        /// <summary>
        /// Same filter as nameBox_KeyPress, for depthBox, with each decision constant taken from
        /// its own table entries.
        /// </summary>
        private void depthBox_KeyPress( object sender,
        KeyPressEventArgs e ) {
            char separator = (char)Constants.Get(137224);

            bool isOther = Sentinel049.InvokeDirect(Sentinel070.Invoke(e))
                ? Constants.Get(137232) != 0
                : (Sentinel087.InvokeDirect(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.Get(137228);

            if ( isOther )
            {
                bool blocked = Sentinel070.Invoke(e) != separator
                    ? Constants.Get(137244) != 0
                    : (InstanceHolder075.Invoke(Sentinel110.Invoke(depthBox), Sentinel050.InvokeDirect(ref separator)) == Constants.Get(137236) ? 1 : 0) == Constants.Get(137240);

                if ( !blocked )
                {
                    return;
                }
                DialogResult result = Sentinel067.InvokeDirect(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(137248));
                LichenHolder.Invoke(e, Constants.Get(137252) != 0);
            }
        }

        /// <summary>
        /// Same filter, for heightBox.
        /// </summary>
        private void heightBox_KeyPress( object sender,
        KeyPressEventArgs e ) {
            char separator = (char)Constants.Get(137256);

            bool isOther = Sentinel049.InvokeDirect(Sentinel070.Invoke(e))
                ? Constants.Get(137264) != 0
                : (Sentinel087.InvokeDirect(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.Get(137260);

            if ( isOther )
            {
                bool blocked = Sentinel070.Invoke(e) != separator
                    ? Constants.Get(137276) != 0
                    : (InstanceHolder075.Invoke(Sentinel110.Invoke(heightBox), Sentinel050.InvokeDirect(ref separator)) == Constants.Get(137268) ? 1 : 0) == Constants.Get(137272);

                if ( !blocked )
                {
                    return;
                }
                DialogResult result = Sentinel067.InvokeDirect(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(137280));
                LichenHolder.Invoke(e, Constants.Get(137284) != 0);
            }
        }

        /// <summary>
        /// Same filter, for widthBox.
        /// </summary>
        private void widthBox_KeyPress( object sender,
        KeyPressEventArgs e ) {
            char separator = (char)Constants.Get(137288);

            bool isOther = Sentinel049.InvokeDirect(Sentinel070.Invoke(e))
                ? Constants.Get(137296) != 0
                : (Sentinel087.InvokeDirect(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.Get(137292);

            if ( isOther )
            {
                bool blocked = Sentinel070.Invoke(e) != separator
                    ? Constants.Get(137308) != 0
                    : (InstanceHolder075.Invoke(Sentinel110.Invoke(widthBox), Sentinel050.InvokeDirect(ref separator)) == Constants.Get(137300) ? 1 : 0) == Constants.Get(137304);

                if ( !blocked )
                {
                    return;
                }
                DialogResult result = Sentinel067.InvokeDirect(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(137312));
                LichenHolder.Invoke(e, Constants.Get(137316) != 0);
            }
        }

        /// <summary>
        /// Builds one message, in the order nameBox, depthBox, heightBox, widthBox. For each box
        /// whose EmptyChecker result differs from its table value, a string entry is appended.
        /// sizeBox and titleBox are not checked. If Sentinel078 over the message passes the
        /// threshold test, the message is returned; otherwise entry 1558 is returned, which
        /// submitButton_Click treats as the marker.
        /// </summary>
        private string ValidateInput() {
            string message = "";

            if ( (EmptyChecker.InvokeDirect(Sentinel110.Invoke(nameBox), "") ? 1 : 0) != Constants.Get(137320) )
            {
                message = TextJoiner.InvokeDirect(message, StringTable.Get(5860));
            }

            if ( (EmptyChecker.InvokeDirect(Sentinel110.Invoke(depthBox), "") ? 1 : 0) != Constants.Get(137324) )
            {
                message = TextJoiner.InvokeDirect(message, StringTable.Get(5941));
            }

            if ( (EmptyChecker.InvokeDirect(Sentinel110.Invoke(heightBox), "") ? 1 : 0) != Constants.Get(137328) )
            {
                message = TextJoiner.InvokeDirect(message, StringTable.Get(32359));
            }

            if ( (EmptyChecker.InvokeDirect(Sentinel110.Invoke(widthBox), "") ? 1 : 0) != Constants.Get(137332) )
            {
                message = TextJoiner.InvokeDirect(message, StringTable.Get(6103));
            }

            // Example: if only depthBox and widthBox trigger, the message is entry 5941 followed
            // by entry 6103 as joined by TextJoiner, and Sentinel078 measures that joined text.
            if ( (Sentinel078.Invoke(message) > Constants.Get(137336) ? 1 : 0) != Constants.Get(137340) )
            {
                return message;
            }
            else
            {
                return StringTable.Get(1558);
            }
        }

        /// <summary>
        /// Calls ValidateInput once and branches on whether its result equals entry 1558. In one
        /// branch, the result is prefixed with entry 1563 and passed to StaticHolder59; nothing is
        /// parsed or logged. In the other branch, the entry is built and logged.
        /// </summary>
        private void submitButton_Click( object sender,
        EventArgs e ) {
            var message = ValidateInput();

            if ( (StringComparer.InvokeDirect(message, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(137344) )
            {
                DialogResult answer = StaticHolder59.InvokeDirect(TextJoiner.InvokeDirect(StringTable.Get(1563), message), StringTable.Get(1604), (MessageBoxButtons)Constants.Get(137348), (MessageBoxIcon)Constants.Get(137352));
            }
            else
            {
                try {
                    // nameBox, depthBox and heightBox go through the same separator-and-convert
                    // steps as the reformat handlers, so text those handlers accept converts the
                    // same way here.
                    var nameText = Sentinel110.Invoke(nameBox);
                    char[] separators = new char[Constants.Get(137356)];
                    separators[Constants.Get(137360)] = (char)Constants.Get(137364);
                    double nameValue = StaticHolder130.InvokeDirect(SingletonHolder083.Invoke(nameText, separators));

                    var depthText = Sentinel110.Invoke(depthBox);
                    separators = new char[Constants.Get(137368)];
                    separators[Constants.Get(137372)] = (char)Constants.Get(137376);
                    double depthValue = StaticHolder130.InvokeDirect(SingletonHolder083.Invoke(depthText, separators));

                    var heightText = Sentinel110.Invoke(heightBox);
                    separators = new char[Constants.Get(137380)];
                    separators[Constants.Get(137384)] = (char)Constants.Get(137388);
                    double heightValue = StaticHolder130.InvokeDirect(SingletonHolder083.Invoke(heightText, separators));

                    // ThistleHolder renders the converted name value, and StaticHolder25 frames it
                    // with two string entries to form the first piece.
                    var firstLine = StaticHolder25.InvokeDirect(StringTable.Get(95647), ThistleHolder.InvokeDirect(ref nameValue), StringTable.Get(1740));

                    // Eleven assignments at table-given indices alternate label entries with
                    // values. Depth and height come from the converted doubles, while widthBox and
                    // sizeBox contribute their raw text.
                    string[] parts = new string[Constants.Get(137392)];
                    parts[Constants.Get(137396)] = firstLine;
                    parts[Constants.Get(137400)] = StringTable.Get(29073);
                    parts[Constants.Get(137404)] = ThistleHolder.InvokeDirect(ref depthValue);
                    parts[Constants.Get(137408)] = StringTable.Get(29090);
                    parts[Constants.Get(137412)] = ThistleHolder.InvokeDirect(ref heightValue);
                    parts[Constants.Get(137416)] = StringTable.Get(29111);
                    parts[Constants.Get(137420)] = Sentinel110.Invoke(widthBox);
                    parts[Constants.Get(137424)] = StringTable.Get(95722);
                    parts[Constants.Get(137428)] = Sentinel110.Invoke(sizeBox);
                    parts[Constants.Get(137432)] = StringTable.Get(648);

                    // Log is reached only if every conversion above succeeded, so a failing box
                    // logs nothing through Log.
                    var entry = LineJoiner.InvokeDirect(parts);
                    dataAccess.Log(entry);
                    // After logging, endLabel's text is replaced and the form itself is passed to
                    // SingletonHolder116.
                    TextSetter.Invoke(endLabel, StringTable.Get(2355));
                    SingletonHolder116.InvokeDirect(this);
                }
                catch( Exception ex) {
                    // Failures in parsing, joining, logging or the final steps all land here. The
                    // message goes both to Sentinel099 with entry 2388 and to LogError.
                    DialogResult result = Sentinel099.InvokeDirect(Sentinel035.Invoke(ex), StringTable.Get(2388));
                    dataAccess.LogError(Sentinel035.Invoke(ex));
                }
            }
        }

        /// <summary>
        /// Disposing components also releases refreshTimer, before the base form is disposed.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if ( disposing && components!=null) {
                components . Dispose ( );
            }

            base . Dispose ( disposing ); 
        }

        /// <summary>
        /// Creates every control and sets its properties through setter helpers using table values.
        /// startLabel and endLabel go into filterPanel; all other controls go directly on the form.
        /// All event wiring is here: Sentinel064 attaches the reformat handlers, KeyPressBinder the
        /// key filters and SingletonHolder132 the click handler. Layout is suspended at the start,
        /// and InstanceHolder026 receives a table flag for filterPanel and then for the form at the
        /// end.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.startLabel = new DevComponents.DotNetBar.LabelX();
            this.endLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.captionLabel = new DevComponents.DotNetBar.LabelX();
            this.widthBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.heightBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.depthBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.submitButton = new DevComponents.DotNetBar.ButtonX();
            this.nameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.sizeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.firstLabel = new DevComponents.DotNetBar.LabelX();
            this.secondLabel = new DevComponents.DotNetBar.LabelX();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.thirdLabel = new DevComponents.DotNetBar.LabelX();
            this.titleBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // startLabel
            // 
            FontSetter.Invoke(this.startLabel, Sentinel097.InvokeDirect());
            CornerSetter.Invoke(StaticHolder2.Invoke(this.startLabel), (eCornerType)Constants.Get(137440));
            GroveHolder.Invoke(this.startLabel, (DockStyle)Constants.Get(137444));
            Sentinel056.Invoke(this.startLabel, InstanceHolder103.InvokeDirect());
            StaticHolder117.Invoke(this.startLabel, new Point(Constants.Get(137448), Constants.Get(137452)));
            YewHolder.Invoke(this.startLabel, StringTable.Get(969));
            SizeSetter.Invoke(this.startLabel, new Size(Constants.Get(137456), Constants.Get(137460)));
            Sentinel007.Invoke(this.startLabel, Constants.Get(137464));
            // 
            // endLabel
            // 
            FontSetter.Invoke(this.endLabel, Sentinel097.InvokeDirect());
            CornerSetter.Invoke(StaticHolder2.Invoke(this.endLabel), (eCornerType)Constants.Get(137468));
            GroveHolder.Invoke(this.endLabel, (DockStyle)Constants.Get(137472));
            Sentinel056.Invoke(this.endLabel, SingletonHolder064.InvokeDirect());
            StaticHolder117.Invoke(this.endLabel, new Point(Constants.Get(137476), Constants.Get(137480)));
            YewHolder.Invoke(this.endLabel, StringTable.Get(996));
            SizeSetter.Invoke(this.endLabel, new Size(Constants.Get(137484), Constants.Get(137488)));
            Sentinel007.Invoke(this.endLabel, Constants.Get(137492));
            // 
            // refreshTimer
            // 
            InstanceHolder113.Invoke(this.refreshTimer, Constants.Get(137496) != 0);
            // 
            // captionLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.captionLabel), (eCornerType)Constants.Get(137500));
            StaticHolder117.Invoke(this.captionLabel, new Point(Constants.Get(137504), Constants.Get(137508)));
            YewHolder.Invoke(this.captionLabel, StringTable.Get(5608));
            SizeSetter.Invoke(this.captionLabel, new Size(Constants.Get(137512), Constants.Get(137516)));
            Sentinel007.Invoke(this.captionLabel, Constants.Get(137520));
            TextSetter.Invoke(this.captionLabel, StringTable.Get(77659));
            // 
            // widthBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.widthBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.widthBox), (eCornerType)Constants.Get(137524));
            StaticHolder117.Invoke(this.widthBox, new Point(Constants.Get(137528), Constants.Get(137532)));
            YewHolder.Invoke(this.widthBox, StringTable.Get(5642));
            SizeSetter.Invoke(this.widthBox, new Size(Constants.Get(137536), Constants.Get(137540)));
            Sentinel007.Invoke(this.widthBox, Constants.Get(137544));
            KeyPressBinder.Invoke(this.widthBox, new KeyPressEventHandler(this.widthBox_KeyPress));
            // 
            // heightBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.heightBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.heightBox), (eCornerType)Constants.Get(137548));
            StaticHolder117.Invoke(this.heightBox, new Point(Constants.Get(137552), Constants.Get(137556)));
            YewHolder.Invoke(this.heightBox, StringTable.Get(5667));
            SizeSetter.Invoke(this.heightBox, new Size(Constants.Get(137560), Constants.Get(137564)));
            Sentinel007.Invoke(this.heightBox, Constants.Get(137568));
            Sentinel064.Invoke(this.heightBox, new EventHandler(this.FormatHeightBox));
            KeyPressBinder.Invoke(this.heightBox, new KeyPressEventHandler(this.heightBox_KeyPress));
            // 
            // depthBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.depthBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.depthBox), (eCornerType)Constants.Get(137572));
            StaticHolder117.Invoke(this.depthBox, new Point(Constants.Get(137576), Constants.Get(137580)));
            YewHolder.Invoke(this.depthBox, StringTable.Get(5684));
            SizeSetter.Invoke(this.depthBox, new Size(Constants.Get(137584), Constants.Get(137588)));
            Sentinel007.Invoke(this.depthBox, Constants.Get(137592));
            Sentinel064.Invoke(this.depthBox, new EventHandler(this.FormatDepthBox));
            KeyPressBinder.Invoke(this.depthBox, new KeyPressEventHandler(this.depthBox_KeyPress));
            // 
            // submitButton
            // 
            StaticHolder83.Invoke(this.submitButton, (AccessibleRole)Constants.Get(137596));
            StaticHolder103.Invoke(this.submitButton, (eButtonColor)Constants.Get(137600));
            StaticHolder117.Invoke(this.submitButton, new Point(Constants.Get(137604), Constants.Get(137608)));
            YewHolder.Invoke(this.submitButton, StringTable.Get(1198));
            SizeSetter.Invoke(this.submitButton, new Size(Constants.Get(137612), Constants.Get(137616)));
            InstanceHolder098.Invoke(this.submitButton, (eDotNetBarStyle)Constants.Get(137620));
            Sentinel007.Invoke(this.submitButton, Constants.Get(137624));
            TextSetter.Invoke(this.submitButton, StringTable.Get(2419));
            SingletonHolder132.Invoke(this.submitButton, new EventHandler(this.submitButton_Click));
            // 
            // nameBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.nameBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.nameBox), (eCornerType)Constants.Get(137628));
            StaticHolder117.Invoke(this.nameBox, new Point(Constants.Get(137632), Constants.Get(137636)));
            YewHolder.Invoke(this.nameBox, StringTable.Get(5739));
            SizeSetter.Invoke(this.nameBox, new Size(Constants.Get(137640), Constants.Get(137644)));
            Sentinel007.Invoke(this.nameBox, Constants.Get(137648));
            Sentinel064.Invoke(this.nameBox, new EventHandler(this.FormatNameBox));
            KeyPressBinder.Invoke(this.nameBox, new KeyPressEventHandler(this.nameBox_KeyPress));
            // 
            // sizeBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.sizeBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.sizeBox), (eCornerType)Constants.Get(137652));
            StaticHolder117.Invoke(this.sizeBox, new Point(Constants.Get(137656), Constants.Get(137660)));
            YewHolder.Invoke(this.sizeBox, StringTable.Get(2426));
            SizeSetter.Invoke(this.sizeBox, new Size(Constants.Get(137664), Constants.Get(137668)));
            Sentinel007.Invoke(this.sizeBox, Constants.Get(137672));
            CoralHolder.Invoke(this.sizeBox, Constants.Get(137676) != 0);
            // 
            // firstLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.firstLabel), (eCornerType)Constants.Get(137680));
            StaticHolder117.Invoke(this.firstLabel, new Point(Constants.Get(137684), Constants.Get(137688)));
            YewHolder.Invoke(this.firstLabel, StringTable.Get(5192));
            SizeSetter.Invoke(this.firstLabel, new Size(Constants.Get(137692), Constants.Get(137696)));
            Sentinel007.Invoke(this.firstLabel, Constants.Get(137700));
            TextSetter.Invoke(this.firstLabel, StringTable.Get(22395));
            // 
            // secondLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.secondLabel), (eCornerType)Constants.Get(137704));
            StaticHolder117.Invoke(this.secondLabel, new Point(Constants.Get(137708), Constants.Get(137712)));
            YewHolder.Invoke(this.secondLabel, StringTable.Get(5539));
            SizeSetter.Invoke(this.secondLabel, new Size(Constants.Get(137716), Constants.Get(137720)));
            Sentinel007.Invoke(this.secondLabel, Constants.Get(137724));
            TextSetter.Invoke(this.secondLabel, StringTable.Get(5554));
            // 
            // titleLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.titleLabel), (eCornerType)Constants.Get(137728));
            StaticHolder117.Invoke(this.titleLabel, new Point(Constants.Get(137732), Constants.Get(137736)));
            YewHolder.Invoke(this.titleLabel, StringTable.Get(1055));
            SizeSetter.Invoke(this.titleLabel, new Size(Constants.Get(137740), Constants.Get(137744)));
            Sentinel007.Invoke(this.titleLabel, Constants.Get(137748));
            TextSetter.Invoke(this.titleLabel, StringTable.Get(5561));
            // 
            // filterPanel
            // 
            InstanceHolder047.Invoke(this.filterPanel, StaticHolder53.InvokeDirect());
            StaticHolder39.Invoke(this.filterPanel, (eDotNetBarStyle)Constants.Get(137752));
            ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.startLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.endLabel);
            GroveHolder.Invoke(this.filterPanel, (DockStyle)Constants.Get(137756));
            StaticHolder117.Invoke(this.filterPanel, new Point(Constants.Get(137760), Constants.Get(137764)));
            YewHolder.Invoke(this.filterPanel, StringTable.Get(693));
            SizeSetter.Invoke(this.filterPanel, new Size(Constants.Get(137768), Constants.Get(137772)));
            InstanceHolder133.Invoke(NookHolder.Invoke(this.filterPanel), (eColorSchemePart)Constants.Get(137776));
            InstanceHolder024.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(137780));
            Sentinel090.Invoke(NookHolder.Invoke(this.filterPanel), (eColorSchemePart)Constants.Get(137784));
            InstanceHolder135.Invoke(NookHolder.Invoke(this.filterPanel), (eStyleBorderType)Constants.Get(137788));
            BorderWidthSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(137792));
            Sentinel136.Invoke(NookHolder.Invoke(this.filterPanel), (eColorSchemePart)Constants.Get(137796));
            InstanceHolder110.Invoke(NookHolder.Invoke(this.filterPanel), (eStyleBorderType)Constants.Get(137800));
            Sentinel114.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(137804));
            StaticHolder28.Invoke(NookHolder.Invoke(this.filterPanel), (eStyleBorderType)Constants.Get(137808));
            PaddingSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(137812));
            InstanceHolder126.Invoke(NookHolder.Invoke(this.filterPanel), (eStyleBorderType)Constants.Get(137816));
            StaticHolder7.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(137820));
            ShadowSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(137824));
            CornerSetter.Invoke(NookHolder.Invoke(this.filterPanel), (eCornerType)Constants.Get(137828));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(this.filterPanel), (eStyleTextAlignment)Constants.Get(137832));
            TextColorSetter.Invoke(NookHolder.Invoke(this.filterPanel), (eColorSchemePart)Constants.Get(137836));
            TextAlignSetter.Invoke(NookHolder.Invoke(this.filterPanel), (eStyleTextAlignment)Constants.Get(137840));
            CornerSetter.Invoke(CornerAccessor.Invoke(this.filterPanel), (eCornerType)Constants.Get(137844));
            CornerSetter.Invoke(InstanceHolder074.Invoke(this.filterPanel), (eCornerType)Constants.Get(137848));
            Sentinel007.Invoke(this.filterPanel, Constants.Get(137852));
            // 
            // thirdLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.thirdLabel), (eCornerType)Constants.Get(137856));
            StaticHolder117.Invoke(this.thirdLabel, new Point(Constants.Get(137860), Constants.Get(137864)));
            YewHolder.Invoke(this.thirdLabel, StringTable.Get(5572));
            SizeSetter.Invoke(this.thirdLabel, new Size(Constants.Get(137868), Constants.Get(137872)));
            Sentinel007.Invoke(this.thirdLabel, Constants.Get(137876));
            TextSetter.Invoke(this.thirdLabel, StringTable.Get(5587));
            // 
            // titleBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.titleBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.titleBox), (eCornerType)Constants.Get(137880));
            StaticHolder117.Invoke(this.titleBox, new Point(Constants.Get(137884), Constants.Get(137888)));
            YewHolder.Invoke(this.titleBox, StringTable.Get(95755));
            IvyHolder.Invoke(this.titleBox, Constants.Get(137892) != 0);
            SizeSetter.Invoke(this.titleBox, new Size(Constants.Get(137896), Constants.Get(137900)));
            Sentinel007.Invoke(this.titleBox, Constants.Get(137904));
            // 
            // EntryForm5
            // 
            UplandHolder.InvokeDirect(this, new Size(Constants.Get(137908), Constants.Get(137912)));
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.captionLabel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.widthBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.heightBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.depthBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.submitButton);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.titleBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.nameBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.sizeBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.firstLabel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.secondLabel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.titleLabel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.filterPanel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), this.thirdLabel);
            FormBorderSetter.InvokeDirect(this, (FormBorderStyle)Constants.Get(137916));
            MaximizeBoxSetter.InvokeDirect(this, Constants.Get(137920) != 0);
            YewHolder.InvokeDirect(this, StringTable.Get(95778));
            InstanceHolder045.InvokeDirect(this, (FormStartPosition)Constants.Get(137924));
            TextSetter.Invoke(this, StringTable.Get(405));
            InstanceHolder026.Invoke(this.filterPanel, Constants.Get(137928) != 0);
            InstanceHolder026.InvokeDirect(this, Constants.Get(137932) != 0);
        } 
    } 
}

using System;

namespace App {
    public sealed class ValueEntryForm : global::DevComponents.DotNetBar.OfficeForm {
        private global::System.ComponentModel.IContainer components;
        private global::DevComponents.DotNetBar.Controls.ComboBoxEx reportCombo;
        private global::DevComponents.DotNetBar.LabelX lblThang;
        private global::DevComponents.DotNetBar.LabelX labelX2;
        private global::DevComponents.DotNetBar.LabelX titleLabel;
        private global::DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private global::DevComponents.DotNetBar.LabelX startLabel;
        private global::DevComponents.DotNetBar.LabelX endLabel;
        private global::System.Windows.Forms.Timer refreshTimer;
        private global::DevComponents.DotNetBar.ButtonX buttonX1;
        private global::DevComponents.DotNetBar.Controls.TextBoxX txtUP_SN;
        private global::DevComponents.DotNetBar.ButtonX submitButton;
        private global::DevComponents.DotNetBar.Controls.TextBoxX descriptionBox2;
        private global::DevComponents.DotNetBar.LabelX hintLabel;
        private global::DevComponents.DotNetBar.Controls.TextBoxX txtDownSP;
        private DataAccess dataAccess;
        public bool LowerLocked;
        public bool UpperLocked;
        public bool ValueLocked;

        public ValueEntryForm() {
            components = null;
            dataAccess = new DataAccess();
            LowerLocked = Constants.Get(74468) != 0;
            UpperLocked = Constants.Get(74472) != 0;
            ValueLocked = Constants.Get(74476) != 0;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if ((!disposing ? Constants.Get(73516) : components == null ? 1 : 0) == 0) {
                Sentinel040.Apply(components);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = Sentinel104.Invoke();
            reportCombo = ComboBoxFactory.Invoke();
            lblThang = Sentinel028.Invoke();
            labelX2 = Sentinel028.Invoke();
            titleLabel = Sentinel028.Invoke();
            filterPanel = BasaltHolder.Invoke();
            startLabel = Sentinel028.Invoke();
            endLabel = Sentinel028.Invoke();
            refreshTimer = Sentinel076.Invoke(components);
            buttonX1 = StaticHolder124.Invoke();
            txtUP_SN = SingletonHolder120.Invoke();
            submitButton = StaticHolder124.Invoke();
            descriptionBox2 = SingletonHolder120.Invoke();
            hintLabel = Sentinel028.Invoke();
            txtDownSP = SingletonHolder120.Invoke();
            LumenHolder.Apply(filterPanel);
            LumenHolder.Invoke(this);
            MesaHolder.Apply(reportCombo, StringTable.Get(5162));
            HollowHolder.Apply(reportCombo, (global::System.Windows.Forms.DrawMode)Constants.Get(73520));
            DropDownStyleSetter.Apply(reportCombo, (global::System.Windows.Forms.ComboBoxStyle)Constants.Get(73524));
            RidgeHolder.Apply(reportCombo, Constants.Get(73528) != 0);
            StaticHolder66.Apply(reportCombo, Constants.Get(73532));
            StaticHolder117.Apply(reportCombo, new global::System.Drawing.Point(Constants.Get(73536), Constants.Get(73540)));
            YewHolder.Apply(reportCombo, StringTable.Get(5513));
            SizeSetter.Apply(reportCombo, new global::System.Drawing.Size(Constants.Get(73544), Constants.Get(73548)));
            StaticHolder136.Apply(reportCombo, (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(73552));
            Sentinel007.Apply(reportCombo, Constants.Get(73556));
            CornerSetter.Apply(StaticHolder2.Apply(lblThang), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73560));
            StaticHolder117.Apply(lblThang, new global::System.Drawing.Point(Constants.Get(73564), Constants.Get(73568)));
            YewHolder.Apply(lblThang, StringTable.Get(5192));
            SizeSetter.Apply(lblThang, new global::System.Drawing.Size(Constants.Get(73572), Constants.Get(73576)));
            Sentinel007.Apply(lblThang, Constants.Get(73580));
            TextSetter.Apply(lblThang, StringTable.Get(5530));
            CornerSetter.Apply(StaticHolder2.Apply(labelX2), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73584));
            StaticHolder117.Apply(labelX2, new global::System.Drawing.Point(Constants.Get(73588), Constants.Get(73592)));
            YewHolder.Apply(labelX2, StringTable.Get(5539));
            SizeSetter.Apply(labelX2, new global::System.Drawing.Size(Constants.Get(73596), Constants.Get(73600)));
            Sentinel007.Apply(labelX2, Constants.Get(73604));
            TextSetter.Apply(labelX2, StringTable.Get(5554));
            CornerSetter.Apply(StaticHolder2.Apply(titleLabel), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73608));
            StaticHolder117.Apply(titleLabel, new global::System.Drawing.Point(Constants.Get(73612), Constants.Get(73616)));
            YewHolder.Apply(titleLabel, StringTable.Get(1055));
            SizeSetter.Apply(titleLabel, new global::System.Drawing.Size(Constants.Get(73620), Constants.Get(73624)));
            Sentinel007.Apply(titleLabel, Constants.Get(73628));
            TextSetter.Apply(titleLabel, StringTable.Get(5561));
            InstanceHolder047.Apply(filterPanel, StaticHolder53.Invoke());
            StaticHolder39.Apply(filterPanel, (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(73632));
            ControlAdder.Apply(Sentinel029.Apply(filterPanel), startLabel);
            ControlAdder.Apply(Sentinel029.Apply(filterPanel), endLabel);
            GroveHolder.Apply(filterPanel, (global::System.Windows.Forms.DockStyle)Constants.Get(73636));
            StaticHolder117.Apply(filterPanel, new global::System.Drawing.Point(Constants.Get(73640), Constants.Get(73644)));
            YewHolder.Apply(filterPanel, StringTable.Get(693));
            SizeSetter.Apply(filterPanel, new global::System.Drawing.Size(Constants.Get(73648), Constants.Get(73652)));
            InstanceHolder133.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(73656));
            InstanceHolder024.Apply(NookHolder.Apply(filterPanel), Constants.Get(73660));
            Sentinel090.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(73664));
            InstanceHolder135.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eStyleBorderType)Constants.Get(73668));
            BorderWidthSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(73672));
            Sentinel136.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(73676));
            InstanceHolder110.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eStyleBorderType)Constants.Get(73680));
            Sentinel114.Apply(NookHolder.Apply(filterPanel), Constants.Get(73684));
            StaticHolder28.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eStyleBorderType)Constants.Get(73688));
            PaddingSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(73692));
            InstanceHolder126.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eStyleBorderType)Constants.Get(73696));
            StaticHolder7.Apply(NookHolder.Apply(filterPanel), Constants.Get(73700));
            ShadowSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(73704));
            CornerSetter.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73708));
            TextAlignmentSetter.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(73712));
            TextColorSetter.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eColorSchemePart)Constants.Get(73716));
            TextAlignSetter.Apply(NookHolder.Apply(filterPanel), (global::DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(73720));
            CornerSetter.Apply(CornerAccessor.Apply(filterPanel), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73724));
            CornerSetter.Apply(InstanceHolder074.Apply(filterPanel), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73728));
            Sentinel007.Apply(filterPanel, Constants.Get(73732));
            FontSetter.Apply(startLabel, Sentinel097.Invoke());
            CornerSetter.Apply(StaticHolder2.Apply(startLabel), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73736));
            GroveHolder.Apply(startLabel, (global::System.Windows.Forms.DockStyle)Constants.Get(73740));
            Sentinel056.Apply(startLabel, InstanceHolder103.Invoke());
            StaticHolder117.Apply(startLabel, new global::System.Drawing.Point(Constants.Get(73744), Constants.Get(73748)));
            YewHolder.Apply(startLabel, StringTable.Get(969));
            SizeSetter.Apply(startLabel, new global::System.Drawing.Size(Constants.Get(73752), Constants.Get(73756)));
            Sentinel007.Apply(startLabel, Constants.Get(73760));
            FontSetter.Apply(endLabel, Sentinel097.Invoke());
            CornerSetter.Apply(StaticHolder2.Apply(endLabel), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73764));
            GroveHolder.Apply(endLabel, (global::System.Windows.Forms.DockStyle)Constants.Get(73768));
            Sentinel056.Apply(endLabel, SingletonHolder064.Invoke());
            StaticHolder117.Apply(endLabel, new global::System.Drawing.Point(Constants.Get(73772), Constants.Get(73776)));
            YewHolder.Apply(endLabel, StringTable.Get(996));
            SizeSetter.Apply(endLabel, new global::System.Drawing.Size(Constants.Get(73780), Constants.Get(73784)));
            Sentinel007.Apply(endLabel, Constants.Get(73788));
            InstanceHolder113.Apply(refreshTimer, Constants.Get(73792) != 0);
            StaticHolder83.Apply(buttonX1, (global::System.Windows.Forms.AccessibleRole)Constants.Get(73796));
            StaticHolder103.Apply(buttonX1, (global::DevComponents.DotNetBar.eButtonColor)Constants.Get(73800));
            StaticHolder117.Apply(buttonX1, new global::System.Drawing.Point(Constants.Get(73804), Constants.Get(73808)));
            YewHolder.Apply(buttonX1, StringTable.Get(1152));
            SizeSetter.Apply(buttonX1, new global::System.Drawing.Size(Constants.Get(73812), Constants.Get(73816)));
            InstanceHolder098.Apply(buttonX1, (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(73820));
            Sentinel007.Apply(buttonX1, Constants.Get(73824));
            TextSetter.Apply(buttonX1, StringTable.Get(1175));
            SingletonHolder132.Apply(buttonX1, new global::System.EventHandler(buttonX1_Click));
            InstanceHolder111.Apply(NovaHolder.Apply(txtUP_SN), StringTable.Get(1085));
            CornerSetter.Apply(NovaHolder.Apply(txtUP_SN), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73828));
            StaticHolder117.Apply(txtUP_SN, new global::System.Drawing.Point(Constants.Get(73832), Constants.Get(73836)));
            YewHolder.Apply(txtUP_SN, StringTable.Get(5684));
            SizeSetter.Apply(txtUP_SN, new global::System.Drawing.Size(Constants.Get(73840), Constants.Get(73844)));
            Sentinel007.Apply(txtUP_SN, Constants.Get(73848));
            Sentinel064.Apply(txtUP_SN, new global::System.EventHandler(txtUP_SN_TextChanged));
            KeyPressBinder.Apply(txtUP_SN, new global::System.Windows.Forms.KeyPressEventHandler(txtUP_SN_KeyPress));
            StaticHolder83.Apply(submitButton, (global::System.Windows.Forms.AccessibleRole)Constants.Get(73852));
            StaticHolder103.Apply(submitButton, (global::DevComponents.DotNetBar.eButtonColor)Constants.Get(73856));
            StaticHolder117.Apply(submitButton, new global::System.Drawing.Point(Constants.Get(73860), Constants.Get(73864)));
            YewHolder.Apply(submitButton, StringTable.Get(1198));
            SizeSetter.Apply(submitButton, new global::System.Drawing.Size(Constants.Get(73868), Constants.Get(73872)));
            InstanceHolder098.Apply(submitButton, (global::DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(73876));
            Sentinel007.Apply(submitButton, Constants.Get(73880));
            TextSetter.Apply(submitButton, StringTable.Get(1221));
            SingletonHolder132.Apply(submitButton, new global::System.EventHandler(submitButton_Click));
            InstanceHolder111.Apply(NovaHolder.Apply(descriptionBox2), StringTable.Get(1085));
            CornerSetter.Apply(NovaHolder.Apply(descriptionBox2), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73884));
            StaticHolder117.Apply(descriptionBox2, new global::System.Drawing.Point(Constants.Get(73888), Constants.Get(73892)));
            YewHolder.Apply(descriptionBox2, StringTable.Get(5697));
            SizeSetter.Apply(descriptionBox2, new global::System.Drawing.Size(Constants.Get(73896), Constants.Get(73900)));
            Sentinel007.Apply(descriptionBox2, Constants.Get(73904));
            Sentinel064.Apply(descriptionBox2, new global::System.EventHandler(descriptionBox2_TextChanged));
            KeyPressBinder.Apply(descriptionBox2, new global::System.Windows.Forms.KeyPressEventHandler(descriptionBox2_KeyPress));
            CornerSetter.Apply(StaticHolder2.Apply(hintLabel), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73908));
            StaticHolder117.Apply(hintLabel, new global::System.Drawing.Point(Constants.Get(73912), Constants.Get(73916)));
            YewHolder.Apply(hintLabel, StringTable.Get(1025));
            SizeSetter.Apply(hintLabel, new global::System.Drawing.Size(Constants.Get(73920), Constants.Get(73924)));
            Sentinel007.Apply(hintLabel, Constants.Get(73928));
            TextSetter.Apply(hintLabel, StringTable.Get(32305));
            InstanceHolder111.Apply(NovaHolder.Apply(txtDownSP), StringTable.Get(1085));
            CornerSetter.Apply(NovaHolder.Apply(txtDownSP), (global::DevComponents.DotNetBar.eCornerType)Constants.Get(73932));
            StaticHolder117.Apply(txtDownSP, new global::System.Drawing.Point(Constants.Get(73936), Constants.Get(73940)));
            YewHolder.Apply(txtDownSP, StringTable.Get(5739));
            SizeSetter.Apply(txtDownSP, new global::System.Drawing.Size(Constants.Get(73944), Constants.Get(73948)));
            Sentinel007.Apply(txtDownSP, Constants.Get(73952));
            Sentinel064.Apply(txtDownSP, new global::System.EventHandler(txtDownSP_TextChanged));
            KeyPressBinder.Apply(txtDownSP, new global::System.Windows.Forms.KeyPressEventHandler(txtDownSP_KeyPress));
            UplandHolder.Invoke(this, new global::System.Drawing.Size(Constants.Get(73956), Constants.Get(73960)));
            ControlAdder.Apply(Sentinel029.Invoke(this), reportCombo);
            ControlAdder.Apply(Sentinel029.Invoke(this), lblThang);
            ControlAdder.Apply(Sentinel029.Invoke(this), labelX2);
            ControlAdder.Apply(Sentinel029.Invoke(this), titleLabel);
            ControlAdder.Apply(Sentinel029.Invoke(this), filterPanel);
            ControlAdder.Apply(Sentinel029.Invoke(this), buttonX1);
            ControlAdder.Apply(Sentinel029.Invoke(this), txtUP_SN);
            ControlAdder.Apply(Sentinel029.Invoke(this), submitButton);
            ControlAdder.Apply(Sentinel029.Invoke(this), descriptionBox2);
            ControlAdder.Apply(Sentinel029.Invoke(this), hintLabel);
            ControlAdder.Apply(Sentinel029.Invoke(this), txtDownSP);
            FormBorderSetter.Invoke(this, (global::System.Windows.Forms.FormBorderStyle)Constants.Get(73964));
            MaximizeBoxSetter.Invoke(this, Constants.Get(73968) != 0);
            YewHolder.Invoke(this, StringTable.Get(58768));
            InstanceHolder045.Invoke(this, (global::System.Windows.Forms.FormStartPosition)Constants.Get(73972));
            TextSetter.Apply(this, StringTable.Get(353));
            CitrineHolder.Invoke(this, new global::System.EventHandler(AccessItemVAO_Load));
            InstanceHolder026.Apply(filterPanel, Constants.Get(73976) != 0);
            InstanceHolder026.Invoke(this, Constants.Get(73980) != 0);
        }

        private void txtDownSP_TextChanged(object s, System.EventArgs e) {
            try {
                string txt;
                int idx;
                string sValue;
                double value;
                bool m = (this.LowerLocked ? 1 : 0) == Constants.Get(73984);

                if (!m) {
                    txt = Sentinel110.Apply(txtDownSP);
                    m = (BayHolder.Invoke(txt) ? 1 : 0) == Constants.Get(73988);
                    if (!m) return;
                    idx = SingletonHolder095.Apply(txt, (char)Constants.Get(73992));
                    m = (idx == Constants.Get(73996) ? 1 : 0) == Constants.Get(74000);
                    if (m) {
                        sValue = Sentinel034.Apply(txt, idx + Constants.Get(74004), Constants.Get(74008));
                        m = BayHolder.Invoke(sValue);
                    }

                    string t = Sentinel110.Apply(txtDownSP);
                    char[] chArray = new char[Constants.Get(74012)];
                    chArray[Constants.Get(74016)] = (char)Constants.Get(74020);
                    value = StaticHolder130.Invoke(SingletonHolder083.Apply(t, chArray));

                    this.LowerLocked = Constants.Get(74024) != 0;
                    TextSetter.Apply(txtDownSP, Sentinel141.Invoke(ref value, StringTable.Get(1322)));
                } else {
                    this.LowerLocked = Constants.Get(74028) != 0;
                    InstanceHolder137.Apply(txtDownSP, Sentinel017.Apply(txtDownSP), Constants.Get(74032));
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult wrongDlgRslt = Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1337));
            }
        }

        private void txtUP_SN_TextChanged(object s, System.EventArgs e) {
            try {
                string txt;
                int idx;
                string sValue;
                double value;
                bool m = (this.UpperLocked ? 1 : 0) == Constants.Get(74036);

                if (!m) {
                    txt = Sentinel110.Apply(txtUP_SN);
                    m = (BayHolder.Invoke(txt) ? 1 : 0) == Constants.Get(74040);
                    if (!m) return;
                    idx = SingletonHolder095.Apply(txt, (char)Constants.Get(74044));
                    m = (idx == Constants.Get(74048) ? 1 : 0) == Constants.Get(74052);
                    if (m) {
                        sValue = Sentinel034.Apply(txt, idx + Constants.Get(74056), Constants.Get(74060));
                        m = BayHolder.Invoke(sValue);
                    }

                    string t = Sentinel110.Apply(txtUP_SN);
                    char[] chArray = new char[Constants.Get(74064)];
                    chArray[Constants.Get(74068)] = (char)Constants.Get(74072);
                    value = StaticHolder130.Invoke(SingletonHolder083.Apply(t, chArray));

                    this.UpperLocked = Constants.Get(74076) != 0;
                    TextSetter.Apply(txtUP_SN, Sentinel141.Invoke(ref value, StringTable.Get(1322)));
                } else {
                    this.UpperLocked = Constants.Get(74080) != 0;
                    InstanceHolder137.Apply(txtUP_SN, Sentinel017.Apply(txtUP_SN), Constants.Get(74084));
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult wrongDlgRslt = Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1337));
            }
        }

        private void descriptionBox2_TextChanged(object s, System.EventArgs e) {
            try {
                string txt;
                int idx;
                string sValue;
                double value;
                bool m = (this.ValueLocked ? 1 : 0) == Constants.Get(74088);

                if (!m) {
                    txt = Sentinel110.Apply(descriptionBox2);
                    m = (BayHolder.Invoke(txt) ? 1 : 0) == Constants.Get(74092);
                    if (!m) return;
                    idx = SingletonHolder095.Apply(txt, (char)Constants.Get(74096));
                    m = (idx == Constants.Get(74100) ? 1 : 0) == Constants.Get(74104);
                    if (m) {
                        sValue = Sentinel034.Apply(txt, idx + Constants.Get(74108), Constants.Get(74112));
                        m = BayHolder.Invoke(sValue);
                    }

                    string t = Sentinel110.Apply(descriptionBox2);
                    char[] chArray = new char[Constants.Get(74116)];
                    chArray[Constants.Get(74120)] = (char)Constants.Get(74124);
                    value = StaticHolder130.Invoke(SingletonHolder083.Apply(t, chArray));

                    this.ValueLocked = Constants.Get(74128) != 0;
                    TextSetter.Apply(descriptionBox2, Sentinel141.Invoke(ref value, StringTable.Get(1322)));
                } else {
                    this.ValueLocked = Constants.Get(74132) != 0;
                    InstanceHolder137.Apply(descriptionBox2, Sentinel017.Apply(descriptionBox2), Constants.Get(74136));
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult wrongDlgRslt = Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1337));
            }
        }

        private void txtDownSP_KeyPress(object s, System.Windows.Forms.KeyPressEventArgs e) {
            char charKey = (char)Constants.Get(74140);
            bool check = (Sentinel049.Invoke(Sentinel070.Apply(e)) ? Constants.Get(74148) : (Sentinel087.Invoke(Sentinel070.Apply(e)) ? 1 : 0) == Constants.Get(74144) ? 1 : 0) != 0;
            if (check) {
                check = (Sentinel070.Apply(e) != charKey ? Constants.Get(74160) : (InstanceHolder075.Apply(Sentinel110.Apply(txtDownSP), Sentinel050.Invoke(ref charKey)) == Constants.Get(74152) ? 1 : 0) == Constants.Get(74156) ? 1 : 0) != 0;
                if (!check) {
                    return;
                }

                System.Windows.Forms.DialogResult a = Sentinel067.Invoke(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(74164));
                LichenHolder.Apply(e, Constants.Get(74168) != 0);
            }
        }

        private void txtUP_SN_KeyPress(object s, System.Windows.Forms.KeyPressEventArgs e) {
            char charKey = (char)Constants.Get(74172);
            bool check = (Sentinel049.Invoke(Sentinel070.Apply(e)) ? Constants.Get(74180) : (Sentinel087.Invoke(Sentinel070.Apply(e)) ? 1 : 0) == Constants.Get(74176) ? 1 : 0) != 0;
            if (check) {
                check = (Sentinel070.Apply(e) != charKey ? Constants.Get(74192) : (InstanceHolder075.Apply(Sentinel110.Apply(txtUP_SN), Sentinel050.Invoke(ref charKey)) == Constants.Get(74184) ? 1 : 0) == Constants.Get(74188) ? 1 : 0) != 0;
                if (!check) {
                    return;
                }

                System.Windows.Forms.DialogResult a = Sentinel067.Invoke(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(74196));
                LichenHolder.Apply(e, Constants.Get(74200) != 0);
            }
        }

        private void descriptionBox2_KeyPress(object s, System.Windows.Forms.KeyPressEventArgs e) {
            char charKey = (char)Constants.Get(74204);
            bool check = (Sentinel049.Invoke(Sentinel070.Apply(e)) ? Constants.Get(74212) : (Sentinel087.Invoke(Sentinel070.Apply(e)) ? 1 : 0) == Constants.Get(74208) ? 1 : 0) != 0;
            if (check) {
                check = (Sentinel070.Apply(e) != charKey ? Constants.Get(74224) : (InstanceHolder075.Apply(Sentinel110.Apply(descriptionBox2), Sentinel050.Invoke(ref charKey)) == Constants.Get(74216) ? 1 : 0) == Constants.Get(74220) ? 1 : 0) != 0;
                if (!check) {
                    return;
                }

                System.Windows.Forms.DialogResult a = Sentinel067.Invoke(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(74228));
                LichenHolder.Apply(e, Constants.Get(74232) != 0);
            }
        }

        private string CheckRequired() {
            string str = "";

            if ((EmptyChecker.Invoke(Sentinel110.Apply(descriptionBox2), "") ? 1 : 0) != Constants.Get(74236)) {
                str = TextJoiner.Invoke(str, StringTable.Get(45839));
            }
            if ((EmptyChecker.Invoke(Sentinel110.Apply(txtDownSP), "") ? 1 : 0) != Constants.Get(74240)) {
                str = TextJoiner.Invoke(str, StringTable.Get(5860));
            }
            if ((EmptyChecker.Invoke(Sentinel110.Apply(txtUP_SN), "") ? 1 : 0) != Constants.Get(74244)) {
                str = TextJoiner.Invoke(str, StringTable.Get(5941));
            }
            if ((Sentinel078.Apply(str) > Constants.Get(74248) ? 1 : 0) != Constants.Get(74252)) {
                return str;
            }
            return StringTable.Get(1558);
        }

        private void LoadReports() {
            try {
                string sql = StringTable.Get(6172);
                System.Data.DataTable dt = this.dataAccess.GetDataTable(sql);
                WrenHolder.Apply(reportCombo, dt);
                MesaHolder.Apply(reportCombo, StringTable.Get(6215));
                SingletonHolder096.Apply(reportCombo, StringTable.Get(6230));
                StaticHolder58.Apply(reportCombo, Constants.Get(74256));
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult wrongDlgRslt = Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(6239));
            }
        }

        private void ClearInputs() {
            TextSetter.Apply(txtDownSP, "");
            TextSetter.Apply(txtUP_SN, "");
            TextSetter.Apply(descriptionBox2, "");
        }

        private void submitButton_Click(object s, System.EventArgs e) {
            string messageBox = CheckRequired();

            if ((StringComparer.Invoke(messageBox, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(74260)) {
                System.Windows.Forms.DialogResult wrongDlgRslt = StaticHolder59.Invoke(TextJoiner.Invoke(StringTable.Get(1563), messageBox), StringTable.Get(1604), (System.Windows.Forms.MessageBoxButtons)Constants.Get(74264), (System.Windows.Forms.MessageBoxIcon)Constants.Get(74268));
            } else {
                try {
                    string s3 = Sentinel110.Apply(txtDownSP);
                    double tien1;
                    char[] chArray1 = new char[Constants.Get(74272)];
                    chArray1[Constants.Get(74276)] = (char)Constants.Get(74280);
                    tien1 = StaticHolder130.Invoke(SingletonHolder083.Apply(s3, chArray1));
                    string s4 = Sentinel110.Apply(txtUP_SN);
                    double tien2;
                    char[] chArray2 = new char[Constants.Get(74284)];
                    chArray2[Constants.Get(74288)] = (char)Constants.Get(74292);
                    tien2 = StaticHolder130.Invoke(SingletonHolder083.Apply(s4, chArray2));
                    string s5 = Sentinel110.Apply(descriptionBox2);
                    double tien3;
                    char[] chArray3 = new char[Constants.Get(74296)];
                    chArray3[Constants.Get(74300)] = (char)Constants.Get(74304);
                    tien3 = StaticHolder130.Invoke(SingletonHolder083.Apply(s5, chArray3));
                    string v = StringTable.Get(58817);
                    object p = (object)v;
                    object[] objArray = new object[Constants.Get(74308)];
                    objArray[Constants.Get(74312)] = p;
                    objArray[Constants.Get(74316)] = (object)StringTable.Get(1710);
                    objArray[Constants.Get(74320)] = (object)Sentinel106.Apply(reportCombo);
                    objArray[Constants.Get(74324)] = (object)StringTable.Get(1731);
                    objArray[Constants.Get(74328)] = ThistleHolder.Invoke(ref tien1);
                    objArray[Constants.Get(74332)] = (object)StringTable.Get(1740);
                    v = SingletonHolder052.Invoke(objArray);
                    string str = v;
                    string[] strArray = new string[Constants.Get(74336)];
                    strArray[Constants.Get(74340)] = str;
                    strArray[Constants.Get(74344)] = StringTable.Get(1745);
                    strArray[Constants.Get(74348)] = ThistleHolder.Invoke(ref tien2);
                    strArray[Constants.Get(74352)] = StringTable.Get(1731);
                    strArray[Constants.Get(74356)] = ThistleHolder.Invoke(ref tien3);
                    strArray[Constants.Get(74360)] = StringTable.Get(1791);
                    v = LineJoiner.Invoke(strArray);
                    this.dataAccess.ExecuteNonQuery(v);
                    TextSetter.Apply(endLabel, StringTable.Get(1796));
                    this.ClearInputs();
                } catch (System.Exception ex) {
                    System.Windows.Forms.DialogResult wrongDlgRslt = Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1831));
                    this.dataAccess.WriteLog(Sentinel035.Apply(ex));
                }
            }
        }

        private void buttonX1_Click(object s, System.EventArgs e) {
            string messageBox = CheckRequired();

            if ((StringComparer.Invoke(messageBox, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(74364)) {
                System.Windows.Forms.DialogResult wrongDlgRslt = StaticHolder59.Invoke(TextJoiner.Invoke(StringTable.Get(1563), messageBox), StringTable.Get(1604), (System.Windows.Forms.MessageBoxButtons)Constants.Get(74368), (System.Windows.Forms.MessageBoxIcon)Constants.Get(74372));
            } else {
                try {
                    string s3 = Sentinel110.Apply(txtDownSP);
                    double tien1;
                    char[] chArray1 = new char[Constants.Get(74376)];
                    chArray1[Constants.Get(74380)] = (char)Constants.Get(74384);
                    tien1 = StaticHolder130.Invoke(SingletonHolder083.Apply(s3, chArray1));
                    string s4 = Sentinel110.Apply(txtUP_SN);
                    double tien2;
                    char[] chArray2 = new char[Constants.Get(74388)];
                    chArray2[Constants.Get(74392)] = (char)Constants.Get(74396);
                    tien2 = StaticHolder130.Invoke(SingletonHolder083.Apply(s4, chArray2));
                    string s5 = Sentinel110.Apply(descriptionBox2);
                    double tien3;
                    char[] chArray3 = new char[Constants.Get(74400)];
                    chArray3[Constants.Get(74404)] = (char)Constants.Get(74408);
                    tien3 = StaticHolder130.Invoke(SingletonHolder083.Apply(s5, chArray3));
                    string v = StringTable.Get(58817);
                    object p = (object)v;
                    object[] objArray = new object[Constants.Get(74412)];
                    objArray[Constants.Get(74416)] = p;
                    objArray[Constants.Get(74420)] = (object)StringTable.Get(1710);
                    objArray[Constants.Get(74424)] = (object)Sentinel106.Apply(reportCombo);
                    objArray[Constants.Get(74428)] = (object)StringTable.Get(1731);
                    objArray[Constants.Get(74432)] = ThistleHolder.Invoke(ref tien1);
                    objArray[Constants.Get(74436)] = (object)StringTable.Get(1740);
                    v = SingletonHolder052.Invoke(objArray);
                    string str = v;
                    string[] strArray = new string[Constants.Get(74440)];
                    strArray[Constants.Get(74444)] = str;
                    strArray[Constants.Get(74448)] = StringTable.Get(1745);
                    strArray[Constants.Get(74452)] = ThistleHolder.Invoke(ref tien2);
                    strArray[Constants.Get(74456)] = StringTable.Get(1731);
                    strArray[Constants.Get(74460)] = ThistleHolder.Invoke(ref tien3);
                    strArray[Constants.Get(74464)] = StringTable.Get(1791);
                    v = LineJoiner.Invoke(strArray);
                    this.dataAccess.ExecuteNonQuery(v);
                    TextSetter.Apply(endLabel, StringTable.Get(1796));
                    SingletonHolder116.Invoke(this);
                } catch (System.Exception ex) {
                    System.Windows.Forms.DialogResult wrongDlgRslt = Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1831));
                    this.dataAccess.WriteLog(Sentinel035.Apply(ex));
                }
            }
        }

        private void AccessItemVAO_Load(object s, System.EventArgs e) {
            this.LoadReports();
        }
    }
}

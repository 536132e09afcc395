/*
 * Lets a user pick a date range and, optionally, an employee name or a joint venture, then shows a
 * report of the matching rows. On load, the joint-venture combo is filled from a query and both
 * date inputs get an initial value. Every date, checkbox, combo or name change calls
 * RefreshReport. RefreshReport picks one of three builders, and each builder joins string-table
 * fragments with the dates and an escaped filter value into query text. The builder then runs that
 * text through the shared DataAccess and binds the resulting table to a new ReportLayout2 in the
 * viewer. Each step catches its own exceptions and reports them through Sentinel099.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using Microsoft.Win32;
using Npgsql;
namespace App
{
    public sealed class ReportFilterForm3 : OfficeForm
    {
        /// <summary>
        /// Single data access object shared by LoadJointVentures and all three report builders for
        /// the life of the form.
        /// </summary>
        DataAccess dataAccess = new DataAccess();
        private System.ComponentModel.IContainer components = null;

        public ReportFilterForm3()
        {
            InitializeComponent();
        }

        private void LoadJointVentures()
        {
            try
            {
                //Load các liên doanh
                string query = StringTable.Get(20679);
                DataTable table = dataAccess.GetDataTable(query);
                // The loaded table is bound to the combo first, and the three calls after it then
                // configure that same combo.
                WrenHolder.Invoke(jointVentureComboBox, table);
                MesaHolder.Invoke(jointVentureComboBox, StringTable.Get(20720));
                SingletonHolder096.Invoke(jointVentureComboBox, StringTable.Get(20731));
                StaticHolder58.Invoke(jointVentureComboBox, Constants.Get(130444));
            }
            catch (Exception ex)
            {
                // On failure the combo may stay empty, but the form still opens. A later
                // joint-venture refresh would then filter on whatever Sentinel106 returns for an
                // empty combo.
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.Get(20740));
            }
        }

        private void ShowAllReport()
        {
            try
            {
                // All three builders start from the same three fragments, so a change here must be
                // repeated in ShowReportByJointVenture and ShowReportByEmployee.
                string query = StringTable.Get(87350);

                query = TextJoiner.Run(query, StringTable.Get(87453));
                query = TextJoiner.Run(query, StringTable.Get(87552));

                // The array order is the query order: text so far, fragment, from date, fragment,
                // to date, closing fragment.
                query = SingletonHolder052.Run(new object[] {
                    query,
                    StringTable.Get(87649),
                    InstanceHolder049.Invoke(fromDateInput),
                    StringTable.Get(10648),
                    InstanceHolder049.Invoke(toDateInput),
                    StringTable.Get(648) });

                // This query runs again on every filter change, because each handler ends up here
                // through RefreshReport.
                DataTable table = dataAccess.GetDataTable(query);

                // A fresh report object is built on every refresh rather than reusing the one
                // already shown in the viewer.
                ReportLayout2 report = new ReportLayout2();//new kết thúc phần định nghiã báo cáo
                ReportDataBinder.Invoke(report, table);//gắn dữ liệu vào báo cáo
                SingletonHolder013.Invoke(reportViewer, report);//gán bao cao vào crystalreportViewer
                SingletonHolder087.Invoke(reportViewer, Constants.Get(130476));//hiển thị toàn bộ report
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.Get(19322));
            }
        }

        private void ShowReportByJointVenture()
        {
            try
            {
                string query = StringTable.Get(87350);

                query = TextJoiner.Run(query, StringTable.Get(87453));
                query = TextJoiner.Run(query, StringTable.Get(87552));


                // Same as ShowAllReport, except a joint-venture fragment and the escaped combo
                // value are placed before the closing fragment.
                query = SingletonHolder052.Run(new object[] {
                    query,
                    StringTable.Get(87649),
                    InstanceHolder049.Invoke(fromDateInput),
                    StringTable.Get(10648),
                    InstanceHolder049.Invoke(toDateInput),
                    StringTable.Get(87787),
                    EscapeSqlText(Sentinel106.Invoke(jointVentureComboBox)),
                    StringTable.Get(648) });


                DataTable table = dataAccess.GetDataTable(query);

                ReportLayout2 report = new ReportLayout2();//new kết thúc phần định nghiã báo cáo
                ReportDataBinder.Invoke(report, table);//gắn dữ liệu vào báo cáo
                SingletonHolder013.Invoke(reportViewer, report);//gán bao cao vào crystalreportViewer
                SingletonHolder087.Invoke(reportViewer, Constants.Get(130516));//hiển thị toàn bộ report
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.Get(62259));
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays one quoted literal, for example a'b becomes
        /// a''b. Convert.ToString turns null into an empty string.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void ShowReportByEmployee()
        {
            try
            {
                string query = StringTable.Get(87350);

                query = TextJoiner.Run(query, StringTable.Get(87453));
                query = TextJoiner.Run(query, StringTable.Get(87552));


                // Same layout as ShowReportByJointVenture, but uses fragment 62356 and the NameBox
                // text as the filter value.
                query = SingletonHolder052.Run(new object[] {
                    query,
                    StringTable.Get(87649),
                    InstanceHolder049.Invoke(fromDateInput),
                    StringTable.Get(10648),
                    InstanceHolder049.Invoke(toDateInput),
                    StringTable.Get(62356),
                    EscapeSqlText(Sentinel110.Invoke(NameBox)),
                    StringTable.Get(648) });


                DataTable table = dataAccess.GetDataTable(query);

                ReportLayout2 report = new ReportLayout2();//new kết thúc phần định nghiã báo cáo
                ReportDataBinder.Invoke(report, table);//gắn dữ liệu vào báo cáo
                SingletonHolder013.Invoke(reportViewer, report);//gán bao cao vào crystalreportViewer
                SingletonHolder087.Invoke(reportViewer, Constants.Get(130556));//hiển thị toàn bộ report
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.Get(19516));
            }
        }
        /// <summary>
        /// Nothing happens unless filterCheckBox is checked. The first match wins in this order:
        /// all, employee, joint venture. For example, if both employee and joint venture are
        /// checked, only the employee report is shown. If none matches, the viewer keeps its
        /// previous report.
        /// </summary>
        private void RefreshReport()
        {
            
            // filterCheckBox and jointVentureCheckBox have no change handler attached in
            // InitializeComponent, so toggling them has no effect until another control fires a
            // refresh.
            if (StaticHolder46.Invoke(filterCheckBox) == true && StaticHolder46.Invoke(allCheckBox) == true)
            {
                ShowAllReport();
            }
            else if (StaticHolder46.Invoke(filterCheckBox) == true && StaticHolder46.Invoke(employeeCheckBox) == true)
            {
                ShowReportByEmployee();
            }
            else if (StaticHolder46.Invoke(filterCheckBox) == true && StaticHolder46.Invoke(jointVentureCheckBox) == true)
            {
                ShowReportByJointVenture();
            }
        }

        private void fromDateInput_ValueChanged(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void toDateInput_ValueChanged(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void allCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void employeeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void jointVentureComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void NameBox_TextChanged(object sender, EventArgs e)
        {
            // Skips the refresh while the name text equals string 20847. Any other text triggers a
            // query on every keystroke.
            if (StringComparer.Run(Sentinel110.Invoke(NameBox), StringTable.Get(20847)) == false)
            {
                RefreshReport();
            }
        }

        private void ReportFilterForm3_Load(object sender, EventArgs e)
        {
            // The combo is filled before the date inputs are set, so any refresh reached from here
            // already has joint-venture items to read.
            LoadJointVentures();

            SingletonHolder140.Invoke(fromDateInput, InstanceHolder065.Run());
            SingletonHolder140.Invoke(toDateInput, InstanceHolder065.Run());
        }
        /// <summary>
        /// Matches the QueryResultForm.TripleStringHandler signature so the lookup form can call it
        /// back. The detail argument is ignored.
        /// </summary>
        public  void SetFilterValues(string name, string title, string detail)
        {
            TextSetter.Invoke(NameBox, name);
            TextSetter.Invoke(TitleBox, title);
        }

        private void NameBox_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                QueryResultForm lookupForm = new QueryResultForm();
                // The callback must be attached before ExportQueue.Invoke receives the form, or
                // the picked values never reach NameBox and TitleBox.
                lookupForm.Callback = new QueryResultForm.TripleStringHandler(SetFilterValues);

                ExportQueue.Invoke(lookupForm);
                // Refreshes after the lookup unless NameBox still equals string 20880.
                if (StringComparer.Run(Sentinel110.Invoke(NameBox), StringTable.Get(20880)) != true)
                {
                    RefreshReport();
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.Get(19597));
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Only container-owned components are released here; base.Dispose then handles the
                // form and its child controls.
                Sentinel040.Invoke(components);
            }

            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.toDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.fromDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.TitleBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.jointVentureComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.employeeCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.allCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.jointVentureCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.filterCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toDateInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateInput)).BeginInit();
            this.SuspendLayout();
            FontSetter.Invoke(this.groupBox, Sentinel097.Run());
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.titleLabel);
            this.groupBox.Controls.Add(this.toDateInput);
            this.groupBox.Controls.Add(this.fromDateInput);
            this.groupBox.Controls.Add(this.TitleBox);
            this.groupBox.Controls.Add(this.NameBox);
            this.groupBox.Controls.Add(this.jointVentureComboBox);
            this.groupBox.Controls.Add(this.employeeCheckBox);
            this.groupBox.Controls.Add(this.allCheckBox);
            this.groupBox.Controls.Add(this.jointVentureCheckBox);
            this.groupBox.Controls.Add(this.filterCheckBox);
            GroveHolder.Invoke(this.groupBox, (System.Windows.Forms.DockStyle)Constants.Get(130596));

            StaticHolder117.Invoke(this.groupBox,
                new Point(Constants.Get(130600),
                Constants.Get(130604)));

            YewHolder.Invoke(this.groupBox, StringTable.Get(8746));

            SizeSetter.Invoke(this.groupBox,
                new Size(Constants.Get(130608),
                Constants.Get(130612)));

            Sentinel007.Invoke(this.groupBox, Constants.Get(130616));

            InstanceHolder006.Invoke(this.groupBox, Constants.Get(130620) != 0);
            // 
            // titleLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.titleLabel), (eCornerType)Constants.Get(130624));

            StaticHolder117.Invoke(this.titleLabel,
                new Point(Constants.Get(130628),
                Constants.Get(130632)));

            YewHolder.Invoke(this.titleLabel, StringTable.Get(1055));

            SizeSetter.Invoke(this.titleLabel,
                new Size(Constants.Get(130636),
                Constants.Get(130640)));

            Sentinel007.Invoke(this.titleLabel, Constants.Get(130644));
            TextSetter.Invoke(this.titleLabel, StringTable.Get(38308));
            // 
            // toDateInput
            // 
            InstanceHolder111.Invoke(InstanceHolder061.Invoke(this.toDateInput), StringTable.Get(886));
            CornerSetter.Invoke(InstanceHolder061.Invoke(this.toDateInput), (eCornerType)Constants.Get(130648));
            QuarryHolder.Invoke(Sentinel133.Invoke(this.toDateInput), (eShortcut)Constants.Get(130652));
            HeathHolder.Invoke(Sentinel133.Invoke(this.toDateInput), Constants.Get(130656) != 0);
            SingletonHolder041.Invoke(this.toDateInput, StringTable.Get(933));
            SingletonHolder059.Invoke(this.toDateInput, (eDateTimePickerFormat)Constants.Get(130660));
            InstanceHolder132.Invoke(this.toDateInput, Constants.Get(130664) != 0);

            StaticHolder117.Invoke(this.toDateInput,
                new Point(Constants.Get(130668),
                Constants.Get(130672)));

            InstanceHolder093.Invoke(StaticHolder26.Invoke(this.toDateInput), new DateTime[Constants.Get(130676)]);
            CornerSetter.Invoke(SingletonHolder021.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eCornerType)Constants.Get(130680));
            Sentinel108.Invoke(StaticHolder26.Invoke(this.toDateInput),
                new Size(Constants.Get(130684),
                Constants.Get(130688)));
            CalendarEnabledHost.Invoke(StaticHolder26.Invoke(this.toDateInput), Constants.Get(130692) != 0);
            InstanceHolder133.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eColorSchemePart)Constants.Get(130696));
            InstanceHolder024.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.toDateInput)), Constants.Get(130700));
            Sentinel090.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eColorSchemePart)Constants.Get(130704));
            InstanceHolder126.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eStyleBorderType)Constants.Get(130708));
            ColorSchemeAccessor.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eColorSchemePart)Constants.Get(130712));
            StaticHolder7.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.toDateInput)), Constants.Get(130716));
            CornerSetter.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eCornerType)Constants.Get(130720));
            NettleHolder.Invoke(StaticHolder26.Invoke(this.toDateInput),
                new DateTime(Constants.Get(130724),
                Constants.Get(130728),
                Constants.Get(130732),
                Constants.Get(130736),
                Constants.Get(130740),
                Constants.Get(130744),
                Constants.Get(130748)));
            BlackoutDatesSetter.Invoke(StaticHolder26.Invoke(this.toDateInput), new DateTime[Constants.Get(130752)]);
            BlackoutHost.Invoke(StaticHolder26.Invoke(this.toDateInput), new DateTime[Constants.Get(130756)]);
            InstanceHolder133.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eColorSchemePart)Constants.Get(130760));
            InstanceHolder024.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.toDateInput)), Constants.Get(130764));
            Sentinel090.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eColorSchemePart)Constants.Get(130768));
            CornerSetter.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.toDateInput)), (eCornerType)Constants.Get(130772));
            SingletonHolder071.Invoke(StaticHolder26.Invoke(this.toDateInput), Constants.Get(130776) != 0);
            StaticHolder55.Invoke(StaticHolder26.Invoke(this.toDateInput), new DayOfWeek[Constants.Get(130780)]);
            YewHolder.Invoke(this.toDateInput, StringTable.Get(43951));

            SizeSetter.Invoke(this.toDateInput,
                new Size(Constants.Get(130784),
                Constants.Get(130788)));

            InstanceHolder098.Invoke(this.toDateInput, (eDotNetBarStyle)Constants.Get(130792));
            Sentinel007.Invoke(this.toDateInput, Constants.Get(130796));
            StaticHolder100.Invoke(this.toDateInput, new EventHandler(this.toDateInput_ValueChanged));
            // 
            // fromDateInput
            // 
            InstanceHolder111.Invoke(InstanceHolder061.Invoke(this.fromDateInput), StringTable.Get(886));
            CornerSetter.Invoke(InstanceHolder061.Invoke(this.fromDateInput), (eCornerType)Constants.Get(130800));
            QuarryHolder.Invoke(Sentinel133.Invoke(this.fromDateInput), (eShortcut)Constants.Get(130804));
            HeathHolder.Invoke(Sentinel133.Invoke(this.fromDateInput), Constants.Get(130808) != 0);
            SingletonHolder041.Invoke(this.fromDateInput, StringTable.Get(933));
            SingletonHolder059.Invoke(this.fromDateInput, (eDateTimePickerFormat)Constants.Get(130812));
            InstanceHolder132.Invoke(this.fromDateInput, Constants.Get(130816) != 0);

            StaticHolder117.Invoke(this.fromDateInput,
                new Point(Constants.Get(130820),
                Constants.Get(130824)));

            InstanceHolder093.Invoke(StaticHolder26.Invoke(this.fromDateInput), new DateTime[Constants.Get(130828)]);
            CornerSetter.Invoke(SingletonHolder021.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eCornerType)Constants.Get(130832));
            Sentinel108.Invoke(StaticHolder26.Invoke(this.fromDateInput),
                new Size(Constants.Get(130836),
                Constants.Get(130840)));
            CalendarEnabledHost.Invoke(StaticHolder26.Invoke(this.fromDateInput), Constants.Get(130844) != 0);
            InstanceHolder133.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eColorSchemePart)Constants.Get(130848));
            InstanceHolder024.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.fromDateInput)), Constants.Get(130852));
            Sentinel090.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eColorSchemePart)Constants.Get(130856));
            InstanceHolder126.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eStyleBorderType)Constants.Get(130860));
            ColorSchemeAccessor.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eColorSchemePart)Constants.Get(130864));
            StaticHolder7.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.fromDateInput)), Constants.Get(130868));
            CornerSetter.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eCornerType)Constants.Get(130872));
            NettleHolder.Invoke(StaticHolder26.Invoke(this.fromDateInput),
                new DateTime(Constants.Get(130876),
                Constants.Get(130880),
                Constants.Get(130884),
                Constants.Get(130888),
                Constants.Get(130892),
                Constants.Get(130896),
                Constants.Get(130900)));
            BlackoutDatesSetter.Invoke(StaticHolder26.Invoke(this.fromDateInput), new DateTime[Constants.Get(130904)]);
            BlackoutHost.Invoke(StaticHolder26.Invoke(this.fromDateInput), new DateTime[Constants.Get(130908)]);
            InstanceHolder133.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eColorSchemePart)Constants.Get(130912));
            InstanceHolder024.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.fromDateInput)), Constants.Get(130916));
            Sentinel090.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eColorSchemePart)Constants.Get(130920));
            CornerSetter.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.fromDateInput)), (eCornerType)Constants.Get(130924));
            SingletonHolder071.Invoke(StaticHolder26.Invoke(this.fromDateInput), Constants.Get(130928) != 0);
            StaticHolder55.Invoke(StaticHolder26.Invoke(this.fromDateInput), new DayOfWeek[Constants.Get(130932)]);
            YewHolder.Invoke(this.fromDateInput, StringTable.Get(43964));

            SizeSetter.Invoke(this.fromDateInput,
                new Size(Constants.Get(130936),
                Constants.Get(130940)));

            InstanceHolder098.Invoke(this.fromDateInput, (eDotNetBarStyle)Constants.Get(130944));
            Sentinel007.Invoke(this.fromDateInput, Constants.Get(130948));
            StaticHolder100.Invoke(this.fromDateInput, new EventHandler(this.fromDateInput_ValueChanged));
            // 
            // TitleBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.TitleBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.TitleBox), (eCornerType)Constants.Get(130952));

            StaticHolder117.Invoke(this.TitleBox,
                new Point(Constants.Get(130956),
                Constants.Get(130960)));

            YewHolder.Invoke(this.TitleBox, StringTable.Get(5333));
            IvyHolder.Invoke(this.TitleBox, Constants.Get(130964) != 0);

            SizeSetter.Invoke(this.TitleBox,
                new Size(Constants.Get(130968),
                Constants.Get(130972)));

            Sentinel007.Invoke(this.TitleBox, Constants.Get(130976));
            // 
            // NameBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.NameBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.NameBox), (eCornerType)Constants.Get(130980));

            StaticHolder117.Invoke(this.NameBox,
                new Point(Constants.Get(130984),
                Constants.Get(130988)));

            YewHolder.Invoke(this.NameBox, StringTable.Get(5246));
            IvyHolder.Invoke(this.NameBox, Constants.Get(130992) != 0);

            SizeSetter.Invoke(this.NameBox,
                new Size(Constants.Get(130996),
                Constants.Get(131000)));

            Sentinel007.Invoke(this.NameBox, Constants.Get(131004));
            Sentinel064.Invoke(this.NameBox, new EventHandler(this.NameBox_TextChanged));
            Sentinel123.Invoke(this.NameBox, new EventHandler(this.NameBox_DoubleClick));
            // 
            // jointVentureComboBox
            // 
            MesaHolder.Invoke(this.jointVentureComboBox, StringTable.Get(5162));
            HollowHolder.Invoke(this.jointVentureComboBox, (System.Windows.Forms.DrawMode)Constants.Get(131008));
            DropDownStyleSetter.Invoke(this.jointVentureComboBox, (System.Windows.Forms.ComboBoxStyle)Constants.Get(131012));
            RidgeHolder.Invoke(this.jointVentureComboBox, Constants.Get(131016) != 0);
            StaticHolder66.Invoke(this.jointVentureComboBox, Constants.Get(131020));

            StaticHolder117.Invoke(this.jointVentureComboBox,
                new Point(Constants.Get(131024),
                Constants.Get(131028)));

            YewHolder.Invoke(this.jointVentureComboBox, StringTable.Get(7210));

            SizeSetter.Invoke(this.jointVentureComboBox,
                new Size(Constants.Get(131032),
                Constants.Get(131036)));

            StaticHolder136.Invoke(this.jointVentureComboBox, (eDotNetBarStyle)Constants.Get(131040));
            Sentinel007.Invoke(this.jointVentureComboBox, Constants.Get(131044));
            Sentinel134.Invoke(this.jointVentureComboBox, new EventHandler(this.jointVentureComboBox_SelectedIndexChanged));
            // 
            // employeeCheckBox
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.employeeCheckBox), (eCornerType)Constants.Get(131048));
            PierHolder.Invoke(this.employeeCheckBox, (eCheckBoxStyle)Constants.Get(131052));

            StaticHolder117.Invoke(this.employeeCheckBox,
                new Point(Constants.Get(131056),
                Constants.Get(131060)));

            YewHolder.Invoke(this.employeeCheckBox, StringTable.Get(43975));

            SizeSetter.Invoke(this.employeeCheckBox,
                new Size(Constants.Get(131064),
                Constants.Get(131068)));
            StaticHolder105.Invoke(this.employeeCheckBox, (eDotNetBarStyle)Constants.Get(131072));
            Sentinel007.Invoke(this.employeeCheckBox, Constants.Get(131076));
            TextSetter.Invoke(this.employeeCheckBox, StringTable.Get(18584));
            InstanceHolder051.Invoke(this.employeeCheckBox, new EventHandler(this.employeeCheckBox_CheckedChanged));
            // 
            // allCheckBox
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.allCheckBox), (eCornerType)Constants.Get(131080));
            PierHolder.Invoke(this.allCheckBox, (eCheckBoxStyle)Constants.Get(131084));

            StaticHolder117.Invoke(this.allCheckBox,
                new Point(Constants.Get(131088),
                Constants.Get(131092)));

            YewHolder.Invoke(this.allCheckBox, StringTable.Get(18613));

            SizeSetter.Invoke(this.allCheckBox,
                new Size(Constants.Get(131096),
                Constants.Get(131100)));
            StaticHolder105.Invoke(this.allCheckBox, (eDotNetBarStyle)Constants.Get(131104));
            Sentinel007.Invoke(this.allCheckBox, Constants.Get(131108));
            TextSetter.Invoke(this.allCheckBox, StringTable.Get(18634));
            InstanceHolder051.Invoke(this.allCheckBox, new EventHandler(this.allCheckBox_CheckedChanged));
            // 
            // jointVentureCheckBox
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.jointVentureCheckBox), (eCornerType)Constants.Get(131112));
            PierHolder.Invoke(this.jointVentureCheckBox, (eCheckBoxStyle)Constants.Get(131116));

            StaticHolder117.Invoke(this.jointVentureCheckBox,
                new Point(Constants.Get(131120),
                Constants.Get(131124)));

            YewHolder.Invoke(this.jointVentureCheckBox, StringTable.Get(44000));

            SizeSetter.Invoke(this.jointVentureCheckBox,
                new Size(Constants.Get(131128),
                Constants.Get(131132)));
            StaticHolder105.Invoke(this.jointVentureCheckBox, (eDotNetBarStyle)Constants.Get(131136));
            Sentinel007.Invoke(this.jointVentureCheckBox, Constants.Get(131140));
            TextSetter.Invoke(this.jointVentureCheckBox, StringTable.Get(44021));
            // 
            // filterCheckBox
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.filterCheckBox), (eCornerType)Constants.Get(131144));

            StaticHolder117.Invoke(this.filterCheckBox,
                new Point(Constants.Get(131148),
                Constants.Get(131152)));

            YewHolder.Invoke(this.filterCheckBox, StringTable.Get(24307));

            SizeSetter.Invoke(this.filterCheckBox,
                new Size(Constants.Get(131156),
                Constants.Get(131160)));
            StaticHolder105.Invoke(this.filterCheckBox, (eDotNetBarStyle)Constants.Get(131164));
            Sentinel007.Invoke(this.filterCheckBox, Constants.Get(131168));
            TextSetter.Invoke(this.filterCheckBox, StringTable.Get(7706));

            // 
            // reportViewer
            // 
            Sentinel052.Invoke(this.reportViewer, Constants.Get(131172));
            InstanceHolder123.Invoke(this.reportViewer, (System.Windows.Forms.BorderStyle)Constants.Get(131176));
            Sentinel130.Invoke(this.reportViewer, ArborHolder.Run());
            GroveHolder.Invoke(this.reportViewer, (System.Windows.Forms.DockStyle)Constants.Get(131180));

            StaticHolder117.Invoke(this.reportViewer,
                new Point(Constants.Get(131184),
                Constants.Get(131188)));

            YewHolder.Invoke(this.reportViewer, StringTable.Get(73716));

            SizeSetter.Invoke(this.reportViewer,
                new Size(Constants.Get(131192),
                Constants.Get(131196)));

            Sentinel007.Invoke(this.reportViewer, Constants.Get(131200));
            HearthHolder.Invoke(this.reportViewer, (CrystalDecisions.Windows.Forms.ToolPanelViewType)Constants.Get(131204));
            // 
            // ReportFilterForm3
            // 
            UplandHolder.Run(this, new Size(Constants.Get(131208), Constants.Get(131212)));
            ControlAdder.Invoke(Sentinel029.Run(this), this.reportViewer);
            ControlAdder.Invoke(Sentinel029.Run(this), this.groupBox);
            YewHolder.Run(this, StringTable.Get(87818));
            InstanceHolder045.Run(this, (System.Windows.Forms.FormStartPosition)Constants.Get(131216));
            TextSetter.Invoke(this, StringTable.Get(51409));
            SingletonHolder007.Run(this, (System.Windows.Forms.FormWindowState)Constants.Get(131220));
            CitrineHolder.Run(this, new EventHandler(this.ReportFilterForm3_Load));
            InstanceHolder026.Invoke(this.groupBox, Constants.Get(131224) != 0);
            InstanceHolder041.Invoke(this.toDateInput);
            InstanceHolder041.Invoke(this.fromDateInput);
            InstanceHolder026.Run(this, Constants.Get(131228) != 0);
        }

        #endregion
        private GroupBox groupBox;
        private LabelX titleLabel;
        private DateTimeInput toDateInput;
        private DateTimeInput fromDateInput;
        /// <summary>
        /// TitleBox and NameBox are public, unlike the other controls, so code outside the form can
        /// reach them; SetFilterValues writes both.
        /// </summary>
        public TextBoxX TitleBox;
        public TextBoxX NameBox;
        private ComboBoxEx jointVentureComboBox;
        private CheckBoxX employeeCheckBox;
        private CheckBoxX allCheckBox;
        private CheckBoxX jointVentureCheckBox;
        private CheckBoxX filterCheckBox;
        /// <summary>
        /// Target of every report builder; each refresh replaces its report source.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
    }
}

namespace App {
    public sealed partial class CalendarForm : DevComponents.DotNetBar.OfficeForm {
        private DevComponents.DotNetBar.Controls.TextBoxX keywordBox;
        private DevComponents.DotNetBar.Controls.TextBoxX codeTextBox;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.LabelX codeLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX authorBox;
        private DevComponents.DotNetBar.LabelX noteLabel;
        private DevComponents.DotNetBar.LabelX ownerLabel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dueDateInput;
        private DevComponents.DotNetBar.LabelX startDateLabel;
        private DevComponents.DotNetBar.LabelX endDateLabel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput createdDateInput;
        private DevComponents.DotNetBar.LabelX dueDateLabel;
        private DevComponents.DotNetBar.LabelX ownerTextLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX durationBox;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput closeDateInput;
        private DevComponents.DotNetBar.LabelX reminderDateLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX locationTextBox;
        private DevComponents.DotNetBar.LabelX locationLabel;
        private DevComponents.DotNetBar.LabelX amountLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX amountTextBox;
        private DevComponents.DotNetBar.LabelX phoneLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX codeBox;
        private DevComponents.DotNetBar.LabelX emailLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX emailTextBox;
        private DevComponents.DotNetBar.LabelX referenceLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX errorBox;
        private DevComponents.DotNetBar.ButtonX saveButton;
        private DevComponents.DotNetBar.LabelX statusLabel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput firstDateInput;
        public DevComponents.DotNetBar.Controls.TextBoxX PrimaryTextBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX allDayCheckBox;
        public DevComponents.DotNetBar.Controls.TextBoxX SecondaryTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX TertiaryTextBox;
        private DevComponents.Editors.DateTimeAdv.MonthCalendarAdv monthCalendar;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DataAccess dataAccess = new DataAccess();

        public CalendarForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

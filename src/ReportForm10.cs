/*
 * Defines a sealed DevComponents OfficeForm that holds a large set of report controls: data grids,
 * a category combo box, from and end date inputs, grouped text boxes, labels and buttons. Besides
 * its controls, the form carries a public Title and seventeen public boolean flags, each fixed at
 * construction by testing whether a Constants.GetInt lookup is nonzero. The constructor only calls
 * InitializeComponent, and Dispose uses the disposing argument to decide whether to pass the
 * components container to Sentinel040.Invoke before the base OfficeForm disposal runs.
 */
namespace App
{
    public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Container that Dispose may pass to Sentinel040.Invoke; it starts as null, and when
		/// disposing is true a null container skips that call.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Control fields: four DataGridViewX grids (resultsGrid, detailGrid, grid1, grid2), two
		/// DateTimeInput editors, one ComboBoxEx, four ButtonX buttons, three GroupPanels, ten
		/// GroupBoxes, and many TextBoxX and LabelX fields; none has an initializer, so each stays
		/// null until assigned.
		/// </summary>
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.Controls.DataGridViewX resultsGrid;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private DevComponents.DotNetBar.LabelX titleLabel;
		private DevComponents.DotNetBar.Controls.ComboBoxEx categoryCombo;
		private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
		private DevComponents.DotNetBar.ButtonX button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevComponents.DotNetBar.Controls.TextBoxX SubtotalBox;
		private DevComponents.DotNetBar.ButtonX button2;
		private DevComponents.DotNetBar.LabelX label1;
		private DevComponents.DotNetBar.LabelX label2;
		private DevComponents.DotNetBar.LabelX label3;
		private DevComponents.DotNetBar.LabelX label4;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput endDate;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput fromDate;
		private DevComponents.DotNetBar.LabelX label5;
		private DevComponents.DotNetBar.LabelX hintLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		private DevComponents.DotNetBar.LabelX label6;
		private DevComponents.DotNetBar.LabelX label7;
		private DevComponents.DotNetBar.LabelX label8;
		private DevComponents.DotNetBar.Controls.TextBoxX FirstResultInputBox;
		private DevComponents.DotNetBar.Controls.TextBoxX textBox1;
		private DevComponents.DotNetBar.Controls.TextBoxX QuantityInputBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private DevComponents.DotNetBar.Controls.DataGridViewX detailGrid;
		private System.Windows.Forms.GroupBox groupBox4;
		private DevComponents.DotNetBar.Controls.TextBoxX LineThreeBox;
		private DevComponents.DotNetBar.LabelX label9;
		private DevComponents.DotNetBar.Controls.TextBoxX LineTwoBox;
		private DevComponents.DotNetBar.LabelX label10;
		private System.Windows.Forms.GroupBox groupBox5;
		private DevComponents.DotNetBar.Controls.TextBoxX AverageInputBox;
		private DevComponents.DotNetBar.Controls.TextBoxX LineFiveBox;
		private DevComponents.DotNetBar.LabelX label11;
		private DevComponents.DotNetBar.Controls.TextBoxX LineFourBox;
		private DevComponents.DotNetBar.LabelX label12;
		private DevComponents.DotNetBar.Controls.TextBoxX LineOneBox;
		private DevComponents.DotNetBar.LabelX label13;
		private System.Windows.Forms.GroupBox groupBox6;
		private DevComponents.DotNetBar.Controls.TextBoxX descriptionBox;
		private DevComponents.DotNetBar.Controls.TextBoxX codeBox;
		private DevComponents.DotNetBar.Controls.TextBoxX AverageResultBox;
		private DevComponents.DotNetBar.LabelX label14;
		private DevComponents.DotNetBar.Controls.TextBoxX AverageSourceBox;
		private DevComponents.DotNetBar.LabelX label15;
		private System.Windows.Forms.GroupBox groupBox7;
		private DevComponents.DotNetBar.Controls.TextBoxX DiscountBox;
		private DevComponents.DotNetBar.LabelX label16;
		private DevComponents.DotNetBar.LabelX label17;
		private DevComponents.DotNetBar.LabelX label18;
		private DevComponents.DotNetBar.Controls.TextBoxX TaxRateBox;
		private DevComponents.DotNetBar.Controls.TextBoxX PriceBox;
		private System.Windows.Forms.GroupBox groupBox8;
		private DevComponents.DotNetBar.Controls.TextBoxX descriptionBox2;
		private DevComponents.DotNetBar.LabelX nameLabel;
		private DevComponents.DotNetBar.LabelX label19;
		private DevComponents.DotNetBar.Controls.TextBoxX QuantityBox;
		private DevComponents.DotNetBar.LabelX label20;
		private DevComponents.DotNetBar.Controls.TextBoxX amountBox;
		private DevComponents.DotNetBar.LabelX label21;
		private DevComponents.DotNetBar.Controls.TextBoxX textBox2;
		private DevComponents.DotNetBar.LabelX label22;
		private DevComponents.DotNetBar.LabelX label23;
		private DevComponents.DotNetBar.Controls.TextBoxX discountBox;
		private DevComponents.DotNetBar.LabelX label24;
		private DevComponents.DotNetBar.Controls.TextBoxX priceBox;
		private DevComponents.DotNetBar.LabelX label25;
		private DevComponents.DotNetBar.LabelX label26;
		private System.Windows.Forms.GroupBox groupBox9;
		private DevComponents.DotNetBar.Controls.TextBoxX BalanceBox;
		private System.Windows.Forms.GroupBox groupBox10;
		private DevComponents.DotNetBar.ButtonX button3;
		private DevComponents.DotNetBar.ButtonX button4;
		private DevComponents.DotNetBar.Controls.TextBoxX textBox3;
		private DevComponents.DotNetBar.Controls.TextBoxX textBox4;
		private DevComponents.DotNetBar.LabelX label27;
		private DevComponents.DotNetBar.Controls.TextBoxX textBox5;
		private DevComponents.DotNetBar.LabelX label28;
		private DevComponents.DotNetBar.Controls.TextBoxX textBox6;
		private DevComponents.DotNetBar.LabelX label29;
		private DevComponents.DotNetBar.Controls.TextBoxX textBox7;
		private DevComponents.DotNetBar.LabelX label30;
		private DevComponents.DotNetBar.LabelX label31;
		private DevComponents.DotNetBar.LabelX label32;
		private DevComponents.DotNetBar.Controls.TextBoxX LineSixBox;
		private DevComponents.DotNetBar.LabelX label33;
		private DevComponents.DotNetBar.LabelX label34;
		private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
		private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
		private DevComponents.DotNetBar.Controls.TextBoxX CountBox;
		private DevComponents.DotNetBar.LabelX label35;
		/// <summary>
		/// Each form gets its own DataAccess instance, created by this field initializer before the
		/// constructor body runs.
		/// </summary>
		private DataAccess dataAccess = new DataAccess();
		/// <summary>
		/// Has no initializer, so it is null until a caller assigns it.
		/// </summary>
		public string Title;
		/// <summary>
		/// Field initializers like this run before the constructor body, so every flag is fixed
		/// before InitializeComponent is called; a GetInt result of 0 gives false, and any other
		/// value, positive or negative, gives true. The keys step by 4 from 14184 to 14248, one per
		/// flag.
		/// </summary>
		public bool FirstEnabled = (Constants.GetInt(14184) != 0);
		public bool SecondEnabled = (Constants.GetInt(14188) != 0);
		public bool ThirdEnabled = (Constants.GetInt(14192) != 0);
		public bool FourthEnabled = (Constants.GetInt(14196) != 0);
		public bool FifthEnabled = (Constants.GetInt(14200) != 0);
		public bool SixthEnabled = (Constants.GetInt(14204) != 0);
		public bool FirstValueEnabled = (Constants.GetInt(14208) != 0);
		public bool SecondValueEnabled = (Constants.GetInt(14212) != 0);
		public bool ThirdValueEnabled = (Constants.GetInt(14216) != 0);
		public bool FourthValueEnabled = (Constants.GetInt(14220) != 0);
		public bool FifthValueEnabled = (Constants.GetInt(14224) != 0);
		public bool SixthValueEnabled = (Constants.GetInt(14228) != 0);
		/// <summary>
		/// The Box flags are declared in the order Second, First, Third, so SecondBoxEnabled takes
		/// key 14232 and FirstBoxEnabled takes 14236; each key follows the declaration position,
		/// not the name.
		/// </summary>
		public bool SecondBoxEnabled = (Constants.GetInt(14232) != 0);
		public bool FirstBoxEnabled = (Constants.GetInt(14236) != 0);
		public bool ThirdBoxEnabled = (Constants.GetInt(14240) != 0);
		public bool LoadedFlag16 = (Constants.GetInt(14244) != 0);
		public bool LoadedFlag17 = (Constants.GetInt(14248) != 0);
		/// <summary>
		/// The body does nothing but call InitializeComponent, after all the field initializers
		/// above have run.
		/// </summary>
		public ReportForm10()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			// When disposing is true, flag is just whether components is null; when it is false,
			// only the low byte of Constants.GetInt(7720) is tested, so 256 casts to 0 and gives
			// false, while 1 gives true.
			bool flag = !disposing ? (byte)Constants.GetInt(7720) != 0 : components == null;
			// A false flag leads to Sentinel040.Invoke(components), so with disposing true the
			// call happens only for a non-null container, and with disposing false it happens
			// whenever that low byte is zero.
			if (!flag)
			{
				Sentinel040.Invoke(components);
			}
			// Base disposal runs on every path, whether or not Sentinel040.Invoke was called.
			base.Dispose(disposing);
		}
	}
}

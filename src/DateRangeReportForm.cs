/*
 * Reads seventeen configured integers into public boolean flags at construction. On load it sets
 * two date inputs, fills a category combo from a query and binds resultGrid to a query filtered by
 * a value read from that combo. Each query is built by passing fixed StringTable text and
 * user-derived values to a shared builder, and every user-derived text value goes through
 * EscapeSqlText first. SaveRecord queries with both dates and a value from resultGrid, then writes
 * a looked-up value or fixed fallback text into quantityBox; LoadResults rebinds gridResults for
 * the combo's value. Each data method catches its own exceptions, shows a message and logs the
 * exception text.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
	public sealed partial class DateRangeReportForm : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Each flag is true when its configured integer is nonzero, and any nonzero value counts
		/// the same. All seventeen flags and dataAccess are set before InitializeComponent, so they
		/// are already in place when designer code runs.
		/// </summary>
		public DateRangeReportForm()
		{
			{
				dataAccess = new DataAccess();
				SettingFlag01 = Constants.GetInt(85264) != 0;
				SettingFlag02 = Constants.GetInt(85268) != 0;
				SettingFlag03 = Constants.GetInt(85272) != 0;
				FirstEnabled2 = Constants.GetInt(85276) != 0;
				SecondEnabled2 = Constants.GetInt(85280) != 0;
				SettingFlag06 = Constants.GetInt(85284) != 0;
				FourthEnabled2 = Constants.GetInt(85288) != 0;
				FifthEnabled = Constants.GetInt(85292) != 0;
				SettingFlag09 = Constants.GetInt(85296) != 0;
				FirstEnabled = Constants.GetInt(85300) != 0;
				SecondEnabled = Constants.GetInt(85304) != 0;
				SettingFlag12 = Constants.GetInt(85308) != 0;
				FourthEnabled = Constants.GetInt(85312) != 0;
				FifthEnabled2 = Constants.GetInt(85316) != 0;
				SettingFlag15 = Constants.GetInt(85320) != 0;
				SettingFlag16 = Constants.GetInt(85324) != 0;
				SettingFlag17 = Constants.GetInt(85328) != 0;
				components = null;
				InitializeComponent();
			}
		}

		/// <summary>
		/// Single instance shared by every query method and by the error logging in each catch
		/// block.
		/// </summary>
		private DataAccess dataAccess;
		public string titleText;
		public bool SettingFlag01;
		public bool SettingFlag02;
		public bool SettingFlag03;
		public bool FirstEnabled2;
		public bool SecondEnabled2;
		public bool SettingFlag06;
		public bool FourthEnabled2;
		public bool FifthEnabled;
		public bool SettingFlag09;
		public bool FirstEnabled;
		public bool SecondEnabled;
		public bool SettingFlag12;
		public bool FourthEnabled;
		public bool FifthEnabled2;
		public bool SettingFlag15;
		public bool SettingFlag16;
		public bool SettingFlag17;
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.GroupPanel panelMain;
		private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
		private DevComponents.DotNetBar.Controls.GroupPanel panelFilter;
		private DevComponents.DotNetBar.LabelX labelFilter;
		private DevComponents.DotNetBar.Controls.ComboBoxEx categoryBox;
		private DevComponents.DotNetBar.Controls.GroupPanel panelDetails;
		private DevComponents.DotNetBar.ButtonX buttonRefresh;
		private System.Windows.Forms.GroupBox groupBoxDates;
		private DevComponents.DotNetBar.Controls.TextBoxX firstResultBox;
		private DevComponents.DotNetBar.ButtonX buttonCancel;
		private DevComponents.DotNetBar.LabelX keyLabel;
		private DevComponents.DotNetBar.LabelX detailLabel;
		private DevComponents.DotNetBar.LabelX labelFrom;
		private DevComponents.DotNetBar.LabelX labelTo;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTo;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dateFrom;
		private DevComponents.DotNetBar.LabelX labelDateFromCaption;
		private DevComponents.DotNetBar.LabelX labelDateToCaption;
		private System.Windows.Forms.GroupBox groupBoxDetails;
		private DevComponents.DotNetBar.Controls.TextBoxX amountBox;
		private DevComponents.DotNetBar.LabelX labelTitle;
		private DevComponents.DotNetBar.LabelX labelAuthor;
		private DevComponents.DotNetBar.LabelX labelPublisher;
		private DevComponents.DotNetBar.LabelX labelYear;
		private DevComponents.DotNetBar.LabelX labelIsbn;
		private DevComponents.DotNetBar.Controls.TextBoxX FifthValueBox;
		private DevComponents.DotNetBar.Controls.TextBoxX discountBox;
		private DevComponents.DotNetBar.Controls.TextBoxX FourthValueBox;
		private System.Windows.Forms.GroupBox groupBoxResults;
		private DevComponents.DotNetBar.Controls.DataGridViewX gridResults;
		private System.Windows.Forms.GroupBox groupBoxContact;
		private DevComponents.DotNetBar.Controls.TextBoxX FirstValueBox2;
		private DevComponents.DotNetBar.LabelX labelPhone;
		private DevComponents.DotNetBar.Controls.TextBoxX FifthValueBox2;
		private DevComponents.DotNetBar.LabelX labelEmail;
		private System.Windows.Forms.GroupBox groupBoxAddress;
		private DevComponents.DotNetBar.Controls.TextBoxX ThirdValueBox2;
		private DevComponents.DotNetBar.Controls.TextBoxX SecondValueBox;
		private DevComponents.DotNetBar.LabelX labelCity;
		private DevComponents.DotNetBar.Controls.TextBoxX SixthValueBox;
		private DevComponents.DotNetBar.LabelX labelPostcode;
		private DevComponents.DotNetBar.Controls.TextBoxX FourthValueBox2;
		private DevComponents.DotNetBar.LabelX labelCountry;
		private System.Windows.Forms.GroupBox groupBoxNotes;
		private DevComponents.DotNetBar.Controls.TextBoxX ThirdValueBox;
		private System.Windows.Forms.GroupBox groupBoxReference;
		private DevComponents.DotNetBar.Controls.TextBoxX SixthValueBox2;
		private DevComponents.DotNetBar.LabelX labelReference;
		private DevComponents.DotNetBar.Controls.TextBoxX inputBox;
		private DevComponents.DotNetBar.LabelX labelOwner;
		private System.Windows.Forms.GroupBox groupBoxBilling;
		private DevComponents.DotNetBar.Controls.TextBoxX SecondValueBox2;
		private DevComponents.DotNetBar.LabelX labelAccount;
		private DevComponents.DotNetBar.LabelX labelBalance;
		private DevComponents.DotNetBar.LabelX labelLimit;
		private DevComponents.DotNetBar.Controls.TextBoxX FirstValueBox;
		private DevComponents.DotNetBar.Controls.TextBoxX fourthResultBox;
		private System.Windows.Forms.GroupBox groupBoxShipping;
		private DevComponents.DotNetBar.Controls.TextBoxX amountBox2;
		private DevComponents.DotNetBar.LabelX labelCarrier;
		private DevComponents.DotNetBar.LabelX labelTracking;
		private DevComponents.DotNetBar.Controls.TextBoxX firstValueBox;
		private DevComponents.DotNetBar.LabelX labelWeight;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxWeight;
		private DevComponents.DotNetBar.LabelX labelDimensions;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxDimensions;
		private DevComponents.DotNetBar.LabelX labelStatus;
		private DevComponents.DotNetBar.LabelX labelPriority;
		private DevComponents.DotNetBar.Controls.TextBoxX feeBox;
		private DevComponents.DotNetBar.LabelX labelQuantity;
		private DevComponents.DotNetBar.Controls.TextBoxX quantityBox;
		private DevComponents.DotNetBar.LabelX labelMessage;
		private DevComponents.DotNetBar.LabelX labelHint;
		private System.Windows.Forms.GroupBox groupBoxActions;
		private DevComponents.DotNetBar.ButtonX buttonSave;
		private DevComponents.DotNetBar.ButtonX buttonClose;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxSearchTerm;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxSearchKey;
		private DevComponents.DotNetBar.LabelX labelSearchTerm;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxFilterValue;
		private DevComponents.DotNetBar.LabelX labelFilterValue;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxFilterName;
		private DevComponents.DotNetBar.LabelX labelFilterName;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxFilterCode;
		private DevComponents.DotNetBar.LabelX labelFilterCode;
		private DevComponents.DotNetBar.LabelX labelTotal;
		private DevComponents.DotNetBar.LabelX labelCount;
		private DevComponents.DotNetBar.Controls.TextBoxX sixthRateBox;
		private DevComponents.DotNetBar.LabelX labelMinimum;
		private DevComponents.DotNetBar.LabelX labelMaximum;
		private DevComponents.DotNetBar.Controls.DataGridViewX gridLog;
		private DevComponents.DotNetBar.Controls.DataGridViewX gridHistory;
		private DevComponents.DotNetBar.Controls.TextBoxX statusBox;
		private DevComponents.DotNetBar.LabelX labelDescription;

		/// <summary>
		/// Both date inputs get the value from InstanceHolder065.Call() through the same helper.
		/// LoadComboItems must run before LoadGrid, because LoadGrid builds its filter from
		/// categoryBox; in the other order the grid would be queried with whatever the combo held
		/// before it was filled.
		/// </summary>
		private void OnFormLoad(object sender, System.EventArgs e)
		{
			SingletonHolder140.Invoke(dateFrom, InstanceHolder065.Call());
			SingletonHolder140.Invoke(dateTo, InstanceHolder065.Call());
			LoadComboItems();
			LoadGrid();
		}

		/// <summary>
		/// Doubles every single quote so the text can sit inside a quoted SQL literal; for example
		/// it's becomes it''s. Convert.ToString turns a null argument into an empty string rather
		/// than throwing.
		/// </summary>
		private static string EscapeSqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		private void SaveRecord()
		{
			try
			{
				// This value comes from resultGrid through a chain of helpers and a configured
				// index, and it becomes a criterion of the query only after EscapeSqlText below.
				string dateFilter = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(78768))));
				string sql;
				DataTable dt;
				DataRow dr;
				// Fixed StringTable text and the three values go into slots chosen by configured
				// constants, and SingletonHolder052 combines the array into one query string. The
				// slot indices therefore decide the shape of the query, and changing one moves a
				// value to another position.
				object[] parts = new object[Constants.GetInt(78772)];
				parts[Constants.GetInt(78776)] = StringTable.GetString(10502);
				// The "s" format gives the culture-independent pattern yyyy-MM-ddTHH:mm:ss, so the
				// query text does not depend on the user's regional settings.
				parts[Constants.GetInt(78780)] = InstanceHolder049.Invoke(dateFrom).ToString("s", CultureInfo.InvariantCulture);
				parts[Constants.GetInt(78784)] = StringTable.GetString(10648);
				parts[Constants.GetInt(78788)] = InstanceHolder049.Invoke(dateTo).ToString("s", CultureInfo.InvariantCulture);
				parts[Constants.GetInt(78792)] = StringTable.GetString(10663);
				parts[Constants.GetInt(78796)] = EscapeSqlText(dateFilter);
				parts[Constants.GetInt(78800)] = StringTable.GetString(648);
				sql = SingletonHolder052.Call(parts);
				dt = dataAccess.GetDataTable(sql);
				// flag compares a row-count test on dt with a configured constant. When it is
				// false, a row picked by a configured index supplies quantityBox; otherwise
				// quantityBox gets the fixed fallback text.
				bool flag = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(dt)) > Constants.GetInt(78804) ? 1 : 0) == Constants.GetInt(78808);
				if (!flag)
				{
					TextSetter.Invoke(quantityBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.GetInt(78812)), Constants.GetInt(78816))));
					dr = SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.GetInt(78820));
					// A second test on one named column of a row from dt. When it does not match,
					// quantityBox is overwritten with the same fallback text used in the else
					// branch, so the value written just above does not stay.
					flag = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(dr, StringTable.GetString(10696))), "") ? 1 : 0) == Constants.GetInt(78824);
					if (!flag)
					{
						TextSetter.Invoke(quantityBox, StringTable.GetString(4914));
					}
				}
				else
				{
					TextSetter.Invoke(quantityBox, StringTable.GetString(4914));
				}
			}
			catch (Exception ex)
			{
				// The exception is not rethrown. The user sees its text with a context message,
				// and the same text is written to the error log.
				DialogResult dlr = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.GetString(10721));
				dataAccess.WriteErrorLog(Sentinel035.Invoke(ex));
			}
		}

		/// <summary>
		/// After the table from a fixed query is attached to categoryBox, two StringTable strings
		/// are passed to the combo through separate helpers. Because LoadGrid and LoadResults both
		/// filter on this combo, a failure here is only shown and logged, and the later queries run
		/// against an unfilled combo.
		/// </summary>
		private void LoadComboItems()
		{
			try
			{
				string sql;
				DataTable dt;
				sql = StringTable.GetString(6172);
				dt = dataAccess.GetDataTable(sql);
				WrenHolder.Invoke(categoryBox, dt);
				MesaHolder.Invoke(categoryBox, StringTable.GetString(6215));
				SingletonHolder096.Invoke(categoryBox, StringTable.GetString(6230));
			}
			catch (Exception ex)
			{
				DialogResult dlr = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.GetString(10760));
				dataAccess.WriteErrorLog(Sentinel035.Invoke(ex));
			}
		}

		private void LoadGrid()
		{
			try
			{
				// The base query text, fixed joining text and an escaped value read from
				// categoryBox are combined through the same builder that SaveRecord uses. The
				// combo value is the only user-derived part of the query.
				string sql = StringTable.GetString(10805);
				object mObjMaSo = sql;
				object[] parts = new object[Constants.GetInt(78828)];
				parts[Constants.GetInt(78832)] = mObjMaSo;
				parts[Constants.GetInt(78836)] = StringTable.GetString(11009);
				parts[Constants.GetInt(78840)] = EscapeSqlText(Sentinel106.Invoke(categoryBox));
				parts[Constants.GetInt(78844)] = StringTable.GetString(648);
				sql = SingletonHolder052.Call(parts);
				System.Data.DataTable dt_gicb = dataAccess.GetDataTable(sql);
				// The table bound here is the source that SaveRecord later reads its filter value
				// from.
				GridBinder.Invoke(resultGrid, dataAccess.GetDataTable(sql));
			}
			catch (Exception ex)
			{
				DialogResult dlr = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.GetString(267));
				dataAccess.WriteErrorLog(Sentinel035.Invoke(ex));
			}
		}

		private void LoadResults()
		{
			try
			{
				// The query is built in one call from a template string, the escaped categoryBox
				// value and the same closing string used by the other queries.
				string sql = InstanceHolder059.Call(StringTable.GetString(65274), EscapeSqlText(Sentinel106.Invoke(categoryBox)), StringTable.GetString(648));
				System.Data.DataTable dt = dataAccess.GetDataTable(sql);
				// When the row-count test matches the configured constant, the grid is bound to
				// null instead of the table, so rows from an earlier query are cleared rather than
				// left showing.
				if (!((InstanceHolder016.Invoke(InstanceHolder078.Invoke(dt)) > Constants.GetInt(78848) ? 1 : 0) == Constants.GetInt(78852)))
				{
					GridBinder.Invoke(gridResults, dt);
				}
				else
				{
					GridBinder.Invoke(gridResults, null);
				}
			}
			catch (Exception ex)
			{
				DialogResult dlr = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.GetString(11683));
				dataAccess.WriteErrorLog(Sentinel035.Invoke(ex));
			}
		}
	}
}

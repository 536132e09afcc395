/*
 * Saves one record from the form: a check result must match an expected value, then each input
 * field is read and converted, and the values are joined into one command string that is sent
 * through dataService. The pieces are built in a fixed order, with lookup-table fragments between
 * the values. After the command runs, the user sees a notice, the grid reloads and a report dialog
 * opens. Any exception is shown to the user and written to the log.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CauHinhSerVer_version2;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App
{
	public sealed partial class ReportForm3 : OfficeForm
	{
		/// <summary>
		/// Click handler for the activate action; it works only if ComputeResult returns the
		/// expected value.
		/// </summary>
		private void HandleActivateClick(object e, EventArgs g)
		{
			string text = ComputeResult();
			// If ComputeResult returns anything other than lookup entry 1558, a warning with that
			// result appended is shown and the method returns before any field is read.
			if (!StringComparer.AreEqual(text, StringTable.Get(1558)))
			{
				StaticHolder59.Show(TextJoiner.Concat(StringTable.Get(1563), text), StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				// Free-text fields have each single quote doubled, so a'b becomes a''b and can sit
				// inside a quoted literal. The fields that become numbers are not escaped this
				// way.
				string divisorText = Sentinel110.GetText(this.divisorBox).Replace("'", "''");
				string codeText = Sentinel110.GetText(this.codeBox);
				char[] ch = new char[1];
				ch[0] = ' ';
				// The code field goes through Strip with a space character, and the result becomes
				// a double. An entry that cannot be converted throws, which the catch block below
				// handles.
				double codeValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(codeText, ch));
				string inputText = Sentinel110.GetText(this.inputBox).Replace("'", "''");
				string pendingText = Sentinel110.GetText(this.pendingCountBox).Replace("'", "''");
				string approvedText = Sentinel110.GetText(this.approvedCountBox).Replace("'", "''");
				string subtotalText = Sentinel110.GetText(this.txtSubtotal).Replace("'", "''");
				string secondInputText = Sentinel110.GetText(this.secondInputBox);
				ch = new char[1];
				ch[0] = '/';
				// Most numeric boxes go through Strip with '/' before conversion. Only the status
				// and source boxes use ':' instead.
				double secondInputValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(secondInputText, ch));
				string rejectedText = Sentinel110.GetText(this.rejectedCountBox);
				ch = new char[1];
				ch[0] = '/';
				double rejectedValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(rejectedText, ch));
				string fourthInputText = Sentinel110.GetText(this.fourthInputBox);
				ch = new char[1];
				ch[0] = '/';
				double fourthInputValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(fourthInputText, ch));
				string countText = Sentinel110.GetText(this.countBox);
				ch = new char[1];
				ch[0] = '/';
				double countValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(countText, ch));
				string statusText = Sentinel110.GetText(this.statusBox);
				ch = new char[1];
				ch[0] = ':';
				double statusValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(statusText, ch));
				string fifthInputText = Sentinel110.GetText(this.fifthInputBox);
				ch = new char[1];
				ch[0] = '/';
				double fifthInputValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(fifthInputText, ch));
				string baseText = Sentinel110.GetText(this.baseBox);
				ch = new char[1];
				ch[0] = '/';
				double baseValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(baseText, ch));
				string secondValueText = Sentinel110.GetText(this.secondValueBox);
				ch = new char[1];
				ch[0] = '/';
				double secondValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(secondValueText, ch));
				string costText = Sentinel110.GetText(this.costBox);
				ch = new char[1];
				ch[0] = '/';
				double costValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(costText, ch));
				string firstValueText = Sentinel110.GetText(this.firstValueBox);
				ch = new char[1];
				ch[0] = '/';
				double firstValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(firstValueText, ch));
				string fourthText = Sentinel110.GetText(this.fourthTextBox);
				ch = new char[1];
				ch[0] = '/';
				double fourthValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(fourthText, ch));
				string sixthValueText = Sentinel110.GetText(this.sixthValueBox);
				ch = new char[1];
				ch[0] = '/';
				double sixthValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(sixthValueText, ch));
				// This value goes through SingletonHolder138.Clean rather than Strip, the same
				// helper later applied to checkText.
				double fifthValue = 
					StaticHolder130.ToDouble(SingletonHolder138.Clean(Sentinel110.GetText(this.fifthValueBox)));
				string checkText = Sentinel110.GetText(this.checkBox);
				string sourceText = Sentinel110.GetText(this.sourceTextBox);
				ch = new char[1];
				ch[0] = ':';
				double sourceValue = 
					StaticHolder130.ToDouble(SingletonHolder083.Strip(sourceText, ch));
				// The base of the command is three fixed fragments joined in order. Every later
				// group is appended to it.
				string sql = StringTable.Get(17699);
				sql = TextJoiner.Concat(sql, StringTable.Get(17919));
				sql = TextJoiner.Concat(sql, StringTable.Get(18159));
				string text3 = sql;
				// The from and to dates are both formatted with lookup entry 2058 and placed after
				// the escaped key label.
				DateTime fromValue = InstanceHolder049.GetValue(this.fromDate);
				DateTime toValue = InstanceHolder049.GetValue(this.toDate);
				sql = LineJoiner.Concat(new string[]
				{
					text3,
					StringTable.Get(1710),
					Sentinel110.GetText(this.keyLabel).Replace("'", "''"),
					StringTable.Get(1731),
					SingletonHolder093.Format(ref fromValue, StringTable.Get(2058)),
					StringTable.Get(1731),
					SingletonHolder093.Format(ref toValue, StringTable.Get(2058)),
					StringTable.Get(1740)
				});
				text3 = sql;
				// The current time is read here and formatted with entry 2058, like the date
				// range.
				DateTime now = InstanceHolder065.GetNow();
				sql = LineJoiner.Concat(new string[]
				{
					text3,
					StringTable.Get(1745),
					SingletonHolder093.Format(ref now, StringTable.Get(2058)),
					StringTable.Get(1731),
					divisorText,
					StringTable.Get(1731),
					ThistleHolder.ToText(ref codeValue),
					StringTable.Get(1731),
					inputText,
					StringTable.Get(1731),
					pendingText,
					StringTable.Get(1740)
				});
				// SingletonHolder052 takes objects because fourthInputValue is passed as a raw
				// double, not through ThistleHolder.ToText like the other numbers. Its text
				// therefore depends on that helper's own conversion.
				object current = sql;
				sql = SingletonHolder052.Concat(new object[]
				{
					current,
					StringTable.Get(1745),
					approvedText,
					StringTable.Get(1731),
					subtotalText,
					StringTable.Get(1731),
					ThistleHolder.ToText(ref secondInputValue),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref rejectedValue),
					StringTable.Get(1731),
					fourthInputValue,
					StringTable.Get(1740)
				});
				text3 = sql;
				// Each group opens with entry 1745, separates values with entry 1731 and closes
				// with entry 1740. Values must stay in this exact position order.
				sql = LineJoiner.Concat(new string[]
				{
					text3,
					StringTable.Get(1745),
					ThistleHolder.ToText(ref countValue),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref statusValue),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref fifthInputValue),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref baseValue),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref secondValue),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref costValue),
					StringTable.Get(1740)
				});
				text3 = sql;
				// This group ends with entry 72065 instead of the usual closing fragment 1740.
				sql = LineJoiner.Concat(new string[]
				{
					text3,
					StringTable.Get(1745),
					ThistleHolder.ToText(ref firstValue),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref fourthValue),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref sixthValue),
					StringTable.Get(72065)
				});
				text3 = sql;
				// The time is read a second time and formatted with entry 1752, so this stamp can
				// differ in format and moment from the one above.
				now = InstanceHolder065.GetNow();
				sql = LineJoiner.Concat(new string[]
				{
					text3,
					StringTable.Get(1745),
					ThistleHolder.ToText(ref fifthValue),
					StringTable.Get(1731),
					SingletonHolder138.Clean(checkText),
					StringTable.Get(1731),
					ThistleHolder.ToText(ref sourceValue),
					StringTable.Get(1731),
					SingletonHolder093.Format(ref now, StringTable.Get(1752)),
					StringTable.Get(1791)
				});
				// All parsing is finished before this call. A bad field throws earlier, so nothing
				// is executed for it.
				dataService.ExecuteNonQuery(sql);
				Sentinel013.Show(StringTable.Get(18331), StringTable.Get(18364));
				// The notice, grid reload and report dialog run only after ExecuteNonQuery returns
				// without an exception.
				dataService.LoadGrid(this.Title, StringTable.Get(72090), StringTable.Get(18446));
				DiagnosticReport report = new DiagnosticReport();
				StaticHolder96.ShowDialog(report);
			}
			catch (Exception ex)
			{
				// A failure anywhere in the try block is shown to the user and logged with the
				// same message. It is not rethrown, so the form stays open.
				Sentinel099.Show(Sentinel035.GetMessage(ex), StringTable.Get(18477));
				dataService.WriteLog(Sentinel035.GetMessage(ex));
			}
		}
	}
}

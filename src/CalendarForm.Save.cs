/*
 * Saves the calendar form's field values through dataAccess.ExecuteNonQuery and keeps the duration
 * box in step with two of its dates. HandleSubmitClick branches first on the all-day check box and
 * then on the error box's text. Either path builds one command text from string-table fragments
 * and control values, executes it, and shows a message. UpdateDuration reads the start and created
 * dates, computes a value from them, and writes it or a fixed string into durationBox. The command
 * texts in HandleSubmitClick read durationBox, so they include whatever UpdateDuration last wrote
 * there.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
	public sealed partial class CalendarForm : OfficeForm
	{
		/// <summary>
		/// Reads every input when called and stores nothing between calls. The two branches use
		/// different fragment keys and columns, so a change to one field's handling must be made in
		/// both.
		/// </summary>
		private void HandleSubmitClick(object e, EventArgs g)
		{
			// This one variable is reused for each date read, because the formatter takes it by
			// ref.
			DateTime dateTime;
			// Converts the check box state to 1 or 0 and compares it with a stored constant to
			// choose the branch.
			bool flag = (StaticHolder46.Invoke(this.allDayCheckBox) ? 1 : 0) != Constants.GetInt(87204);
			if (flag)
			{
				// The command is assembled in four arrays. Each array after the first starts with
				// the text joined so far, so every LineJoiner call returns the whole prefix, not
				// just its own part.
				string text = StringTable.Get(66520);
				string[] array = new string[Constants.GetInt(87208)];
				array[Constants.GetInt(87212)] = text;
				array[Constants.GetInt(87216)] = StringTable.Get(66846);
				// Doubling single quotes keeps a typed apostrophe from ending the quoted value
				// early. Every text-box value below gets the same replacement.
				array[Constants.GetInt(87220)] = Sentinel110.Invoke(this.TertiaryTextBox).Replace("'", "''");
				array[Constants.GetInt(87224)] = StringTable.Get(66865);
				// firstDateInput and startDateInput are formatted with different format strings
				// from the table.
				dateTime = InstanceHolder049.Invoke(this.firstDateInput);
				array[Constants.GetInt(87228)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(2058));
				array[Constants.GetInt(87232)] = StringTable.Get(1731);
				dateTime = InstanceHolder049.Invoke(this.startDateInput);
				array[Constants.GetInt(87236)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(1752));
				array[Constants.GetInt(87240)] = StringTable.Get(1740);
				// Turns the first array into the prefix that becomes slot one of the next array.
				text = LineJoiner.Invoke(array);
				// Each array's length and slot indexes come from Constants. An added field needs a
				// larger size constant and a new index constant.
				string[] array2 = new string[Constants.GetInt(87244)];
				array2[Constants.GetInt(87248)] = text;
				array2[Constants.GetInt(87252)] = StringTable.Get(1745);
				dateTime = InstanceHolder049.Invoke(this.createdDateInput);
				array2[Constants.GetInt(87256)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(1752));
				array2[Constants.GetInt(87260)] = StringTable.Get(1731);
				array2[Constants.GetInt(87264)] = Sentinel110.Invoke(this.durationBox).Replace("'", "''");
				array2[Constants.GetInt(87268)] = StringTable.Get(1731);
				dateTime = InstanceHolder049.Invoke(this.dueDateInput);
				array2[Constants.GetInt(87272)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(1752));
				array2[Constants.GetInt(87276)] = StringTable.Get(1740);
				text = LineJoiner.Invoke(array2);
				string[] array3 = new string[Constants.GetInt(87280)];
				array3[Constants.GetInt(87284)] = text;
				array3[Constants.GetInt(87288)] = StringTable.Get(1745);
				dateTime = InstanceHolder049.Invoke(this.closeDateInput);
				array3[Constants.GetInt(87292)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(1752));
				array3[Constants.GetInt(87296)] = StringTable.Get(1731);
				array3[Constants.GetInt(87300)] = Sentinel110.Invoke(this.locationTextBox).Replace("'", "''");
				array3[Constants.GetInt(87304)] = StringTable.Get(1731);
				array3[Constants.GetInt(87308)] = Sentinel110.Invoke(this.amountTextBox).Replace("'", "''");
				array3[Constants.GetInt(87312)] = StringTable.Get(1731);
				array3[Constants.GetInt(87316)] = Sentinel110.Invoke(this.authorBox).Replace("'", "''");
				array3[Constants.GetInt(87320)] = StringTable.Get(1740);
				text = LineJoiner.Invoke(array3);
				string[] array4 = new string[Constants.GetInt(87324)];
				array4[Constants.GetInt(87328)] = text;
				array4[Constants.GetInt(87332)] = StringTable.Get(1745);
				array4[Constants.GetInt(87336)] = Sentinel110.Invoke(this.keywordBox).Replace("'", "''");
				array4[Constants.GetInt(87340)] = StringTable.Get(1731);
				array4[Constants.GetInt(87344)] = Sentinel110.Invoke(this.codeBox).Replace("'", "''");
				array4[Constants.GetInt(87348)] = StringTable.Get(1731);
				array4[Constants.GetInt(87352)] = Sentinel110.Invoke(this.emailTextBox).Replace("'", "''");
				array4[Constants.GetInt(87356)] = StringTable.Get(1731);
				array4[Constants.GetInt(87360)] = Sentinel110.Invoke(this.errorBox).Replace("'", "''");
				array4[Constants.GetInt(87364)] = StringTable.Get(1791);
				text = LineJoiner.Invoke(array4);
				// The command runs only once all four arrays are joined. An exception from this
				// call is not caught here, so the confirmation below is skipped.
				this.dataAccess.ExecuteNonQuery(text);
				dateTime = InstanceHolder049.Invoke(this.firstDateInput);
				// The confirmation text embeds firstDateInput formatted with its own format
				// string, separate from the one used in the command.
				string message = StringTable.Get(66890) + SingletonHolder093.Invoke(ref dateTime, StringTable.Get(933));
				DialogResult dialogResult = Sentinel099.Call(message, StringTable.Get(66967));
			}
			else
			{
				// Reached only when the first branch was not taken. This compares the error box's
				// text with an empty string, and the result is checked against a constant.
				flag = (StringComparer.Call(Sentinel110.Invoke(this.errorBox), "") ? 1 : 0) != Constants.GetInt(87368);
				if (flag)
				{
					// Same four-stage assembly as above, but with different fragment keys between
					// values.
					string[] array5 = new string[Constants.GetInt(87372)];
					array5[Constants.GetInt(87376)] = StringTable.Get(67012);
					dateTime = InstanceHolder049.Invoke(this.firstDateInput);
					array5[Constants.GetInt(87380)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(2058));
					array5[Constants.GetInt(87384)] = StringTable.Get(67099);
					dateTime = InstanceHolder049.Invoke(this.startDateInput);
					array5[Constants.GetInt(87388)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(1752));
					array5[Constants.GetInt(87392)] = StringTable.Get(1740);
					// Holds the growing prefix in this branch, just as text does in the first.
					string text2 = LineJoiner.Invoke(array5);
					string[] array6 = new string[Constants.GetInt(87396)];
					array6[Constants.GetInt(87400)] = text2;
					array6[Constants.GetInt(87404)] = StringTable.Get(67122);
					dateTime = InstanceHolder049.Invoke(this.createdDateInput);
					array6[Constants.GetInt(87408)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(1752));
					array6[Constants.GetInt(87412)] = StringTable.Get(67155);
					array6[Constants.GetInt(87416)] = Sentinel110.Invoke(this.durationBox).Replace("'", "''");
					array6[Constants.GetInt(87420)] = StringTable.Get(67174);
					dateTime = InstanceHolder049.Invoke(this.dueDateInput);
					array6[Constants.GetInt(87424)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(1752));
					array6[Constants.GetInt(87428)] = StringTable.Get(1740);
					text2 = LineJoiner.Invoke(array6);
					string[] array7 = new string[Constants.GetInt(87432)];
					array7[Constants.GetInt(87436)] = text2;
					array7[Constants.GetInt(87440)] = StringTable.Get(67199);
					dateTime = InstanceHolder049.Invoke(this.closeDateInput);
					array7[Constants.GetInt(87444)] = SingletonHolder093.Invoke(ref dateTime, StringTable.Get(1752));
					array7[Constants.GetInt(87448)] = StringTable.Get(67230);
					array7[Constants.GetInt(87452)] = Sentinel110.Invoke(this.locationTextBox).Replace("'", "''");
					array7[Constants.GetInt(87456)] = StringTable.Get(67249);
					array7[Constants.GetInt(87460)] = Sentinel110.Invoke(this.amountTextBox).Replace("'", "''");
					array7[Constants.GetInt(87464)] = StringTable.Get(67278);
					array7[Constants.GetInt(87468)] = Sentinel110.Invoke(this.authorBox).Replace("'", "''");
					array7[Constants.GetInt(87472)] = StringTable.Get(1740);
					text2 = LineJoiner.Invoke(array7);
					string[] array8 = new string[Constants.GetInt(87476)];
					array8[Constants.GetInt(87480)] = text2;
					array8[Constants.GetInt(87484)] = StringTable.Get(67309);
					array8[Constants.GetInt(87488)] = Sentinel110.Invoke(this.keywordBox).Replace("'", "''");
					array8[Constants.GetInt(87492)] = StringTable.Get(67334);
					array8[Constants.GetInt(87496)] = Sentinel110.Invoke(this.codeBox).Replace("'", "''");
					array8[Constants.GetInt(87500)] = StringTable.Get(67363);
					array8[Constants.GetInt(87504)] = Sentinel110.Invoke(this.emailTextBox).Replace("'", "''");
					array8[Constants.GetInt(87508)] = StringTable.Get(67388);
					array8[Constants.GetInt(87512)] = Sentinel110.Invoke(this.errorBox).Replace("'", "''");
					array8[Constants.GetInt(87516)] = StringTable.Get(67411);
					// Only this branch reads PrimaryTextBox, and its value goes last, before the
					// closing fragment.
					array8[Constants.GetInt(87520)] = Sentinel110.Invoke(this.PrimaryTextBox).Replace("'", "''");
					array8[Constants.GetInt(87524)] = StringTable.Get(648);
					text2 = LineJoiner.Invoke(array8);
					// Runs the finished text. A failure here skips both the message and the call
					// to SingletonHolder116.
					this.dataAccess.ExecuteNonQuery(text2);
					DialogResult dialogResult2 = Sentinel099.Call(StringTable.Get(67438), StringTable.Get(67485));
					// Passes the form itself, after the message call returns.
					SingletonHolder116.Invoke(this);
				}
			}
		}

		private void HandleFormLoad(object e, EventArgs g)
		{
		}

		/// <summary>
		/// Has no parameters and no return value. Its only output is durationBox's text.
		/// </summary>
		private void UpdateDuration()
		{
			try
			{
				// LedgeHolder compares the two date values, and the result is checked against a
				// constant to pick the branch.
				bool flag = (LedgeHolder.Invoke(InstanceHolder049.Invoke(this.startDateInput), InstanceHolder049.Invoke(this.createdDateInput)) ? 1 : 0) != Constants.GetInt(87528);
				if (flag)
				{
					// The result starts from a stored double constant, and the span-derived amount
					// is added to it.
					double value = Constants.GetDouble(87532);
					TimeSpan span = Sentinel131.Invoke(InstanceHolder049.Invoke(this.createdDateInput), InstanceHolder049.Invoke(this.startDateInput));
					// StaticHolder32 reads a value from the span. InstanceHolder050 combines it
					// with an integer constant before the addition.
					value += InstanceHolder050.Invoke(StaticHolder32.Invoke(ref span), Constants.GetInt(87540));
					TextSetter.Invoke(this.durationBox, ThistleHolder.Invoke(ref value));
				}
				else
				{
					// In the other branch the box gets a fixed table string instead of a number.
					TextSetter.Invoke(this.durationBox, StringTable.Get(4914));
				}
			}
			catch (Exception ex)
			{
				// A failure anywhere in the block, including the date reads, is reported in a
				// dialog, and durationBox keeps its previous text.
				DialogResult dialogResult = ErrorDialog2.Invoke(Sentinel035.Invoke(ex));
			}
		}
	}
}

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
		private void HandleSubmitClick(object e, EventArgs g)
		{
			DateTime dateTime;
			bool flag = (StaticHolder46.ce3d5820034b1ab0ebe951baa65cf0478(this.allDayCheckBox) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87204);
			if (flag)
			{
				string text = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(66520);
				string[] array = new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87208)];
				array[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87212)] = text;
				array[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87216)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(66846);
				array[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87220)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.TertiaryTextBox).Replace("'", "''");
				array[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87224)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(66865);
				dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.firstDateInput);
				array[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87228)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(2058));
				array[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87232)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.startDateInput);
				array[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87236)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
				array[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87240)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1740);
				text = LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(array);
				string[] array2 = new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87244)];
				array2[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87248)] = text;
				array2[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87252)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1745);
				dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.createdDateInput);
				array2[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87256)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
				array2[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87260)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				array2[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87264)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.durationBox).Replace("'", "''");
				array2[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87268)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.dueDateInput);
				array2[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87272)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
				array2[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87276)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1740);
				text = LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(array2);
				string[] array3 = new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87280)];
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87284)] = text;
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87288)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1745);
				dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.closeDateInput);
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87292)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87296)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87300)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.locationTextBox).Replace("'", "''");
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87304)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87308)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.amountTextBox).Replace("'", "''");
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87312)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87316)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.authorBox).Replace("'", "''");
				array3[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87320)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1740);
				text = LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(array3);
				string[] array4 = new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87324)];
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87328)] = text;
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87332)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1745);
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87336)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.keywordBox).Replace("'", "''");
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87340)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87344)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.codeBox).Replace("'", "''");
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87348)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87352)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.emailTextBox).Replace("'", "''");
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87356)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1731);
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87360)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.errorBox).Replace("'", "''");
				array4[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87364)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1791);
				text = LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(array4);
				this.dataAccess.c07127e916a89d28661397f571bea129d(text);
				dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.firstDateInput);
				string message = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(66890) + SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(933));
				DialogResult dialogResult = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(message, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(66967));
			}
			else
			{
				flag = (StringComparer.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.errorBox), "") ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87368);
				if (flag)
				{
					string[] array5 = new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87372)];
					array5[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87376)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67012);
					dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.firstDateInput);
					array5[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87380)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(2058));
					array5[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87384)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67099);
					dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.startDateInput);
					array5[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87388)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
					array5[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87392)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1740);
					string text2 = LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(array5);
					string[] array6 = new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87396)];
					array6[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87400)] = text2;
					array6[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87404)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67122);
					dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.createdDateInput);
					array6[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87408)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
					array6[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87412)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67155);
					array6[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87416)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.durationBox).Replace("'", "''");
					array6[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87420)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67174);
					dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.dueDateInput);
					array6[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87424)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
					array6[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87428)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1740);
					text2 = LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(array6);
					string[] array7 = new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87432)];
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87436)] = text2;
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87440)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67199);
					dateTime = InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.closeDateInput);
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87444)] = SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref dateTime, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87448)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67230);
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87452)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.locationTextBox).Replace("'", "''");
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87456)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67249);
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87460)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.amountTextBox).Replace("'", "''");
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87464)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67278);
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87468)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.authorBox).Replace("'", "''");
					array7[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87472)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1740);
					text2 = LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(array7);
					string[] array8 = new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87476)];
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87480)] = text2;
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87484)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67309);
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87488)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.keywordBox).Replace("'", "''");
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87492)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67334);
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87496)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.codeBox).Replace("'", "''");
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87500)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67363);
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87504)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.emailTextBox).Replace("'", "''");
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87508)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67388);
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87512)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.errorBox).Replace("'", "''");
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87516)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67411);
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87520)] = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(this.PrimaryTextBox).Replace("'", "''");
					array8[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87524)] = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(648);
					text2 = LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(array8);
					this.dataAccess.c07127e916a89d28661397f571bea129d(text2);
					DialogResult dialogResult2 = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67438), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(67485));
					SingletonHolder116.c0c84da71e4995c109fbecfa2dd5d61f2(this);
				}
			}
		}

		private void HandleFormLoad(object e, EventArgs g)
		{
		}

		private void UpdateDuration()
		{
			try
			{
				bool flag = (LedgeHolder.c0c84da71e4995c109fbecfa2dd5d61f2(InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.startDateInput), InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.createdDateInput)) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87528);
				if (flag)
				{
					double value = Constants.c279682c369e62b911b7caa9f330ccfd7(87532);
					TimeSpan span = Sentinel131.c0c84da71e4995c109fbecfa2dd5d61f2(InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.createdDateInput), InstanceHolder049.ce3d5820034b1ab0ebe951baa65cf0478(this.startDateInput));
					value += InstanceHolder050.c0c84da71e4995c109fbecfa2dd5d61f2(StaticHolder32.c0c84da71e4995c109fbecfa2dd5d61f2(ref span), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(87540));
					TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(this.durationBox, ThistleHolder.c0c84da71e4995c109fbecfa2dd5d61f2(ref value));
				}
				else
				{
					TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(this.durationBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = ErrorDialog2.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex));
			}
		}
	}
}

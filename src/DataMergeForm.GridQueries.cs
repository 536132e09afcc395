/*
 * Builds and loads the data tables that this form shows in its grids. MergeTables stacks the
 * readable part of two tables into one new table. Its output is a header row and the data rows of
 * the first table, then two blank rows, then a header row and the data rows of the second table.
 * The three LoadPrimary methods build query text from string-table fragments and values read from
 * the form's inputs. They run the query through dataService and bind the resulting table to
 * leftGrid. LoadSecondaryGrid does the same for previewGrid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace App
{
	public sealed partial class DataMergeForm : OfficeForm
	{
		/// <summary>
		/// The result gets as many columns as the wider input, so every value from either table has
		/// a slot. Columns 0–2 of each input are never read, so those cells in the result stay
		/// empty. Rows 0–3 of each input are skipped as data rows. For example, with 6 and 4
		/// columns the result gets 6 columns. It receives columns 3–5 from the first table and only
		/// column 3 from the second.
		/// </summary>
		private DataTable MergeTables(DataTable first, DataTable second)
		{
			DataTable result = TableFactory.Call();
			int firstColumns = InstanceHolder016.Invoke(InstanceHolder077.Invoke(first));
			int secondColumns = InstanceHolder016.Invoke(InstanceHolder077.Invoke(second));
            if (firstColumns > secondColumns)
            {
                for (int added = 0; added < firstColumns; added += 1)
                {
                    DataColumn addedColumn = InstanceHolder036.Invoke(InstanceHolder077.Invoke(result));
                }
            }
            else
            {
                for (int added = 0; added < secondColumns; added += 1)
                {
                    DataColumn addedColumn = InstanceHolder036.Invoke(InstanceHolder077.Invoke(result));
                }
            }
			// The floor of 4 matches the row loop's start at 4. If the first table has fewer than
			// 4 rows, no data rows are copied and only its header row is written.
			int rowLimit = 0;
            if (InstanceHolder016.Invoke(InstanceHolder078.Invoke(first)) < 4)
            {
                rowLimit = 4;
            }
            else
            {
                rowLimit = InstanceHolder016.Invoke(InstanceHolder078.Invoke(first));
            }
			// Each write below targets the row at index count − 1, which is the row just added.
			// The order of adding a row and then filling it must therefore be kept. For example,
			// if the first table has 7 rows, rows 4, 5 and 6 become result rows 1–3 under this
			// header.
			DataRow firstHeaderRow = InstanceHolder087.Invoke(InstanceHolder078.Invoke(result), new object[0]);
			for (int columnIndex = 3; columnIndex < firstColumns; columnIndex += 1)
			{
				InstanceHolder092.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(result), InstanceHolder016.Invoke(InstanceHolder078.Invoke(result)) - 1), columnIndex, StaticHolder52.Invoke(SingletonHolder126.Invoke(InstanceHolder077.Invoke(first), columnIndex)));
			}
			for (int rowIndex = 4; rowIndex < rowLimit; rowIndex += 1)
			{
				DataRow firstDataRow = InstanceHolder087.Invoke(InstanceHolder078.Invoke(result), new object[0]);
                for (int columnIndex = 3; columnIndex < firstColumns; columnIndex += 1)
                {
                    InstanceHolder092.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(result), InstanceHolder016.Invoke(InstanceHolder078.Invoke(result)) - 1), columnIndex, InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(first), rowIndex), columnIndex));
                }
			}
			// No floor of 4 is needed here, because a count below 4 already leaves the loop below
			// with nothing to do.
			rowLimit = InstanceHolder016.Invoke(InstanceHolder078.Invoke(second));
			// These two rows are left unwritten and separate the two blocks. The header that
			// follows is written through the same last-row rule.
			DataRow spacerRow1 = InstanceHolder087.Invoke(InstanceHolder078.Invoke(result), new object[0]);
			DataRow spacerRow2 = InstanceHolder087.Invoke(InstanceHolder078.Invoke(result), new object[0]);
			DataRow secondHeaderRow = InstanceHolder087.Invoke(InstanceHolder078.Invoke(result), new object[0]);
			for (int columnIndex = 3; columnIndex < secondColumns; columnIndex += 1)
			{
				InstanceHolder092.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(result), InstanceHolder016.Invoke(InstanceHolder078.Invoke(result)) - 1), columnIndex, StaticHolder52.Invoke(SingletonHolder126.Invoke(InstanceHolder077.Invoke(second), columnIndex)));
			}
			for (int rowIndex = 4; rowIndex < rowLimit; rowIndex += 1)
			{
				DataRow secondDataRow = InstanceHolder087.Invoke(InstanceHolder078.Invoke(result), new object[0]);
				for (int columnIndex = 3; columnIndex < secondColumns; columnIndex += 1)
				{
					InstanceHolder092.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(result), InstanceHolder016.Invoke(InstanceHolder078.Invoke(result)) - 1), columnIndex, InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(second), rowIndex), columnIndex));
				}
			}
			return result;
		}
		private void LoadPrimaryByEndDate()
		{
			try
			{
				// The four fragments form the shared query prefix. LoadPrimaryBySearch reuses the
				// first three of them.
				string sql = StringTable.Get(22767)
					;sql = TextJoiner.Call(sql, StringTable.Get(22947));
				sql = TextJoiner.Call(sql, StringTable.Get(23155));
				sql = TextJoiner.Call(sql, StringTable.Get(23268));
				object prefix = sql;
				// The end date is read once per value. Each helper then gets its own local by ref,
				// so nothing one helper does to its argument can reach the others.
				DateTime endDate1 = InstanceHolder049.Invoke(endDateInput);
				DateTime endDate2 = InstanceHolder049.Invoke(endDateInput);
				DateTime endDate3 = InstanceHolder049.Invoke(endDateInput);
				object[] parts = new object[]
                {
                    prefix,
                    StringTable.Get(23408),
                    DateParameterFormatter.Call(ref endDate1), 
                    StringTable.Get(23447), 
                    GaleHolder.Call(ref endDate2), 
                    StringTable.Get(19204), 
                    MonthDayReader.Call(ref endDate3), 
                    StringTable.Get(648)
                };
				// The prefix, the connecting fragments and the three date-derived values are
				// joined into the final query text in array order.
				sql = SingletonHolder052.Call(parts);
				DataTable table = dataService.ExecuteQuery(sql);
				GridBinder.Invoke(leftGrid, table);
			}
			catch (Exception ex)
			{
				// When the query or the binding fails, leftGrid keeps its previous contents. The
				// exception-derived text and a string-table entry are passed to Sentinel099, and
				// its DialogResult is not used.
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(19322));
			}
		}
		/// <summary>
		/// This follows LoadPrimaryByEndDate but uses two start-date values and a different first
		/// connecting fragment. It drops the DateParameterFormatter value.
		/// </summary>
		private void LoadPrimaryByStartDate()
		{
			try
			{
				string sql = StringTable.Get(22767);
				sql = TextJoiner.Call(sql, StringTable.Get(22947));
				sql = TextJoiner.Call(sql, StringTable.Get(23155));
				sql = TextJoiner.Call(sql, StringTable.Get(23268));
				object prefix = sql;
				DateTime startDate1 = InstanceHolder049.Invoke(startDateInput);
				DateTime startDate2 = InstanceHolder049.Invoke(startDateInput);
				object[] parts = new object[]
                {
                    prefix,
                    StringTable.Get(19161),
                    GaleHolder.Call(ref startDate1), 
                    StringTable.Get(19204), 
                    MonthDayReader.Call(ref startDate2), 
                    StringTable.Get(648)
                };
				sql = SingletonHolder052.Call(parts);
				DataTable table = dataService.ExecuteQuery(sql);
				GridBinder.Invoke(leftGrid, table);
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(19322));
			}
		}
		/// <summary>
		/// This uses its own two-fragment prefix and fragment set. It fills previewGrid instead of
		/// leftGrid.
		/// </summary>
		private void LoadSecondaryGrid()
		{
			try
			{
				string sql = StringTable.Get(23492)
					;sql = TextJoiner.Call(sql, StringTable.Get(23788));
				object prefix = sql;
				DateTime endDate1 = InstanceHolder049.Invoke(endDateInput);
				DateTime endDate2 = InstanceHolder049.Invoke(endDateInput);
				DateTime endDate3 = InstanceHolder049.Invoke(endDateInput);
				object[] parts = new object[]
				{
					prefix,
					StringTable.Get(24032),
					DateParameterFormatter.Call(ref endDate1), 
					StringTable.Get(24069), 
					GaleHolder.Call(ref endDate2), 
					StringTable.Get(24112), 
					MonthDayReader.Call(ref endDate3), 
					StringTable.Get(1791)
				};
				sql = SingletonHolder052.Call(parts);
				// One more fragment is appended after the parts are joined, so it always ends the
				// query text.
				sql = TextJoiner.Call(sql, StringTable.Get(24153));
				DataTable table = dataService.ExecuteQuery(sql);
				GridBinder.Invoke(previewGrid, table);
				// This runs only after binding, when previewGrid has the columns of the new table.
				// It applies GridColumnSetter with 0 to the element at index 2 of that collection.
				GridColumnSetter.Invoke(SingletonHolder084.Invoke(Sentinel051.Invoke(previewGrid), 2), 0);
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(24210));
			}
		}
		private void LoadPrimaryBySearch()
		{
			try
			{
				string sql = StringTable.Get(22767);
				sql = TextJoiner.Call(sql, StringTable.Get(22947));
				sql = TextJoiner.Call(sql, StringTable.Get(23155));
				// The fourth prefix fragment of the other primary loads is replaced here. In its
				// place goes a clause built around the CodeTextBox text, with quotes doubled by
				// EscapeSqlText. The date part that follows is the same as in
				// LoadPrimaryByEndDate.
				sql = StaticHolder93.Call(sql, StringTable.Get(19393), EscapeSqlText(Sentinel110.Invoke(CodeTextBox)), StringTable.Get(648));
				object prefix = sql;
				DateTime endDate1 = InstanceHolder049.Invoke(endDateInput);
				DateTime endDate2 = InstanceHolder049.Invoke(endDateInput);
				DateTime endDate3 = InstanceHolder049.Invoke(endDateInput);
				object[] parts = new object[]
                {
                    prefix,
                    StringTable.Get(23408),
                    DateParameterFormatter.Call(ref endDate1), 
                    StringTable.Get(23447), 
                    GaleHolder.Call(ref endDate2), 
                    StringTable.Get(19204), 
                    MonthDayReader.Call(ref endDate3), 
                    StringTable.Get(648)
                };
				sql = SingletonHolder052.Call(parts);
				DataTable table = dataService.ExecuteQuery(sql);
				GridBinder.Invoke(leftGrid, table);
			}
			catch (Exception ex)
			{
				DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(19516));
			}
		}
		/// <summary>
		/// Each single quote becomes two, so O'Brien becomes O''Brien, and the text can sit inside
		/// a quoted SQL literal. A null input returns null rather than throwing.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}

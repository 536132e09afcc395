/*
 * Checks the form's entries and builds a message from text fragments: a non-empty quantity is
 * parsed and compared with a limit, then the key label's text is looked up in the database and the
 * returned row count is compared with a limit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Npgsql;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.IO.Ports;
using System.Linq;

namespace App
{
	public sealed partial class DateRangeReportForm : DevComponents.DotNetBar.OfficeForm
	{
		private string ResolveEntry()
		{
			string message = "";
			if ((StringComparer.AreEqual(Sentinel110.GetText(quantityBox), "") ? 1 : 0) != Constants.GetInt32(81276))
			{
				// The text is normalized before conversion.
				double quantity = StaticHolder130.ToDouble(SingletonHolder138.Normalize(Sentinel110.GetText(quantityBox)));
				if (quantity <= Constants.GetDouble(81280))
				{
					message = TextJoiner.Concat(message, StringTable.Get(17484));
				}
			}
			// Null label text becomes empty, and single quotes are doubled so the value stays
			// inside its quoted SQL literal.
			string query = StaticHolder25.Concat(StringTable.Get(17573), (Sentinel110.GetText(keyLabel) ?? "").Replace("'", "''"), StringTable.Get(648));
			DataTable table = dataAccess.GetDataTable(query);
			if (InstanceHolder016.GetCount(InstanceHolder078.GetRows(table)) <= Constants.GetInt32(81288))
			{
				message = TextJoiner.Concat(message, StringTable.Get(17650));
			}
			// Whether the fixed text or the collected message is returned depends on comparing the
			// message length with constants.
			if ((Sentinel078.GetLength(message) > Constants.GetInt32(81292) ? 1 : 0) == Constants.GetInt32(81296))
			{
				return StringTable.Get(1558);
			}
			else
			{
				return message;
			}
		}
	}
}

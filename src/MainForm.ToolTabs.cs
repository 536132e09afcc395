namespace App
{
	public sealed partial class MainForm : DevComponents.DotNetBar.RibbonForm
	{
		/// <summary>
		/// The tab caption doubles as the key that TabExists checks, so the same string must be
		/// used for the check and for the new tab, or repeated clicks would open duplicate viewers.
		/// </summary>
		private void OpenDocumentTab(object sender, System.EventArgs e)
		{
			if (!TabExists(StringTable.GetString(53848)))
			{
				DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.GetString(53848));
				DataViewerForm viewer = new DataViewerForm();
				// The viewer takes the signed-in user's name from the status label, so that label
				// must already hold the name before this tab is opened.
				viewer.sourceName = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
				Sentinel006.Invoke(viewer, Constants.GetInt(65700) != 0);
				GroveHolder.Invoke(viewer, (System.Windows.Forms.DockStyle)Constants.GetInt(65704));
				ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), viewer);
				ExportQueue.Invoke(viewer);
				TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt(65708));
				// The log entry is written only when a new viewer tab is created, not when the
				// existing one is reused.
				connectionManager.WriteLog(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.GetString(53848), StringTable.GetString(7619));
			}
		}

		private void ShowOptionsDialog(object sender, System.EventArgs e)
		{
			ReportFilterForm3 dialog = new ReportFilterForm3();
			System.Windows.Forms.DialogResult result = StaticHolder96.Invoke(dialog);
			// The dialog is modal; the log is written after it closes, whatever result it returns.
			connectionManager.WriteLog(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.GetString(53907), StringTable.GetString(53960));
		}
		private void OpenReportTab(object sender, System.EventArgs e)
		{
			if (!TabExists(StringTable.GetString(53447)))
			{
				DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.GetString(53447));
				DataMergeForm mergeForm = new DataMergeForm();
				mergeForm.OutputName = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
				Sentinel006.Invoke(mergeForm, Constants.GetInt(65712) != 0);
				GroveHolder.Invoke(mergeForm, (System.Windows.Forms.DockStyle)Constants.GetInt(65716));
				ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), mergeForm);
				ExportQueue.Invoke(mergeForm);
				TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt(65720));
			}
		}
		private void OpenLogTab(object sender, System.EventArgs e)
		{
			// At most one page editor tab exists; unlike the viewer, it receives no user name and
			// nothing is logged.
			if (!TabExists(StringTable.GetString(53965)))
			{
				DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.GetString(53965));
				PageEditorForm2 editor = new PageEditorForm2();
				Sentinel006.Invoke(editor, Constants.GetInt(65724) != 0);
				GroveHolder.Invoke(editor, (System.Windows.Forms.DockStyle)Constants.GetInt(65728));
				ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), editor);
				ExportQueue.Invoke(editor);
				TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt(65732));
			}
		}
	}
}

/*
 * Swaps the form's content panel among thirteen page controls. Each Open handler empties the panel
 * and disposes what it held, builds a new control, passes it this form's Title through a member
 * whose name differs per control, docks it to fill and adds it. After any handler runs, the new
 * page is the only control in the panel. Dispose releases the designer's component container
 * before handing off to the base form.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
	public sealed partial class MainForm2 : OfficeForm
	{
		private void OpenFirstPage(object e, EventArgs g)
		{
			// Clearing first keeps the old page from staying stacked under the new one and frees
			// its handles, because Controls.Clear only detaches controls and does not dispose
			// them.
			this.ClearContentPanel();
			PageEditorControl pageEditorControl = new PageEditorControl();
			pageEditorControl.TableName = this.Title;
			pageEditorControl.Show();
			// Fill docking makes the page take the panel's whole client area and resize with it,
			// so no size or position has to be set by hand.
			pageEditorControl.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(pageEditorControl);
		}

		private void OpenSecondPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			RecordsPanel2 recordsPanel2 = new RecordsPanel2();
			recordsPanel2.TableName = this.Title;
			recordsPanel2.Show();
			recordsPanel2.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(recordsPanel2);
		}

		private void OpenThirdPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			RecordsPanel recordsPanel = new RecordsPanel();
			recordsPanel.DataSourceName = this.Title;
			recordsPanel.Show();
			recordsPanel.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(recordsPanel);
		}

		private void OpenFourthPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			FourthPage fourthPage = new FourthPage();
			fourthPage.TableName = this.Title;
			fourthPage.Show();
			fourthPage.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(fourthPage);
		}

		private void OpenFifthPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			RecordsEditorControl recordsEditorControl = new RecordsEditorControl();
			recordsEditorControl.SourceName = this.Title;
			recordsEditorControl.Show();
			recordsEditorControl.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(recordsEditorControl);
		}

		private void OpenSixthPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			DataEditorControl dataEditorControl = new DataEditorControl();
			dataEditorControl.CommandText = this.Title;
			dataEditorControl.Show();
			dataEditorControl.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(dataEditorControl);
		}

		private void OpenSeventhPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			DataGridForm dataGridForm = new DataGridForm();
			dataGridForm.RecordId = this.Title;
			dataGridForm.Show();
			dataGridForm.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(dataGridForm);
		}

		private void OpenEighthPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			DataGridPanel dataGridPanel = new DataGridPanel();
			dataGridPanel.SelectedKey = this.Title;
			dataGridPanel.Show();
			dataGridPanel.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(dataGridPanel);
		}

		private void OpenNinthPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			RecordGridControl4 recordGridControl4 = new RecordGridControl4();
			recordGridControl4.RecordKey = this.Title;
			recordGridControl4.Show();
			recordGridControl4.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(recordGridControl4);
		}

		private void OpenTenthPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			TableEditorControl tableEditorControl = new TableEditorControl();
			// Title goes both into the stored path field and straight into the path text box, so
			// the box shows the same value the control holds.
			tableEditorControl.selectedFilePath = this.Title;
			tableEditorControl.pathTextBox.Text = this.Title;
			tableEditorControl.Show();
			tableEditorControl.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(tableEditorControl);
		}

		private void OpenEleventhPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			PageListControl pageListControl = new PageListControl();
			pageListControl.CurrentPageKey = this.Title;
			pageListControl.Show();
			pageListControl.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(pageListControl);
		}

		private void OpenTwelfthPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			GridEditorControl gridEditorControl = new GridEditorControl();
			gridEditorControl.TableName = this.Title;
			gridEditorControl.Show();
			gridEditorControl.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(gridEditorControl);
		}

		private void OpenThirteenthPage(object e, EventArgs g)
		{
			this.ClearContentPanel();
			PageEditorControl4 pageEditorControl4 = new PageEditorControl4();
			pageEditorControl4.cacheKey = this.Title;
			pageEditorControl4.Show();
			pageEditorControl4.Dock = DockStyle.Fill;
			this.contentPanel.Controls.Add(pageEditorControl4);
		}

		private void ClearContentPanel()
		{
			// The children are copied out before anything is disposed. Disposing a control removes
			// it from its parent's Controls, so disposing while iterating that collection would
			// change it during the loop. An empty panel gives a zero-length array, and nothing is
			// disposed.
			Control[] previous = new Control[this.contentPanel.Controls.Count];
			this.contentPanel.Controls.CopyTo(previous, 0);
			// After Clear the copied controls have no parent, so each Dispose below touches only
			// the array.
			this.contentPanel.Controls.Clear();
			foreach (Control control in previous)
			{
				control.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// When disposing is false the call comes from the finalizer, and managed objects are
			// left alone. The components field stays null when the designer created no components,
			// hence the check.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Npgsql;
using Xunit;
using static App.Tests.FormDriver;

namespace App.Tests
{
    // ScheduleForm, SettingsForm, SaveParameters and ReminderForm: small dialogs that save a few
    // numbers. Their save statements are hidden strings here (or placeholders in SaveParameters),
    // so a save reaches the database as text PostgreSQL refuses and goes down the error path.
    public class SettingsFormsTests
    {
        private readonly DataAccess dataAccess = new DataAccess();
        private readonly string key = "test_" + Guid.NewGuid().ToString("N");

        [Fact]
        public void ScheduleDialogOpensOnTheDateStoredForItsTitle()
        {
            dataAccess.ExecuteNonQuery("INSERT INTO data1 (startdate, name) VALUES (@startdate, @key)",
                new NpgsqlParameter("startdate", new DateTime(2023, 11, 20, 6, 15, 0)), new NpgsqlParameter("key", key));
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (ScheduleForm form = new ScheduleForm())
                {
                    form.titleBox.Text = key;
                    form.Show();

                    Assert.Equal(new DateTime(2023, 11, 20, 6, 15, 0), form.startDateInput.Value);
                    Assert.Empty(boxes.Texts);
                }
            }
            finally
            {
                dataAccess.ExecuteNonQuery("DELETE FROM data1 WHERE name = @key", new NpgsqlParameter("key", key));
            }
        }

        [Fact]
        public void ScheduleDialogShowsAndLogsTheRefusedSaveAndStaysOpen()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (ScheduleForm form = new ScheduleForm())
            {
                form.titleBox.Text = key;
                form.Show();
                form.numberBox.Text = "5";
                form.pageCountBox.Text = "7";
                ButtonX submit = Field<ButtonX>(form, "submitButton");
                Assert.Same(submit, TopmostAt(submit));

                submit.PerformClick();

                string error = Assert.Single(boxes.Texts);
                Assert.StartsWith(": 42601: syntax error", error);
                Assert.Contains(error.Substring(2), ErrorLog());
                Assert.False(form.IsDisposed);
                Assert.Equal("7", form.pageCountBox.Text);
            }
        }

        [Fact]
        public void SettingsDialogShowsAndLogsTheRefusedSaveAndKeepsTheValues()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (SettingsForm form = new SettingsForm())
            {
                // The list of reports is read with a hidden statement, which reads nothing.
                form.Show();
                Assert.Empty(boxes.Texts);

                foreach (string box in new[] { "descriptionBox2", "valueBox1", "valueBox2", "valueBox3", "valueBox4" })
                {
                    Field<TextBoxX>(form, box).Text = "8";
                }

                // No report is chosen yet, so the save is refused before it reaches the database.
                Field<ButtonX>(form, "submitButton").PerformClick();
                Assert.Single(boxes.Texts);
                Assert.DoesNotContain("42601", boxes.Texts[0]);
                boxes.Texts.Clear();

                ComboBoxEx reports = Field<ComboBoxEx>(form, "reportCombo");
                reports.DataSource = new[] { key };
                reports.SelectedIndex = 0;
                Field<ButtonX>(form, "submitButton").PerformClick();

                string error = Assert.Single(boxes.Texts);
                Assert.StartsWith(": 42601: syntax error", error);
                Assert.Contains(error.Substring(2), ErrorLog());
                Assert.Equal("8", Field<TextBoxX>(form, "valueBox4").Text);

                Field<ButtonX>(form, "saveCloseButton").PerformClick();
                Assert.Equal(2, boxes.Texts.Count);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void SettingsDialogBoxesTakeDigitsAndOneDot()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (SettingsForm form = new SettingsForm())
            {
                TextBoxX box = Field<TextBoxX>(form, "valueBox3");
                box.Text = "12";

                Assert.False(KeyHandled(form, "valueBox3_KeyPress", '.'));
                Assert.False(KeyHandled(form, "valueBox3_KeyPress", '\b'));
                Assert.Empty(boxes.Texts);

                box.Text = "12.5";
                Assert.True(KeyHandled(form, "valueBox3_KeyPress", '.'));
                Assert.True(KeyHandled(form, "valueBox3_KeyPress", '-'));
                Assert.Equal(2, boxes.Texts.Count);
            }
        }

        [Fact]
        public void SaveParametersStopsAtItsPlaceholderQueryAndNumberFormat()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (SaveParameters form = new SaveParameters())
            {
                form.titleBox.Text = key;
                form.Show();

                Assert.Equal("<load caption>: 42601: syntax error at or near \"<\"", Assert.Single(boxes.Texts));
                boxes.Texts.Clear();

                // Each typed amount is rewritten with the placeholder format, which keeps no digit,
                // so the save fails on reading it back before its statement is built.
                form.descriptionBox2.Text = "1";
                form.txtDM.Text = "2";
                form.txtRS.Text = "3";
                form.txtIT.Text = "4";
                form.txtIA.Text = "5";
                Assert.Equal("<number format>", form.txtDM.Text);
                Field<ButtonX>(form, "submitButton").PerformClick();

                string error = Assert.Single(boxes.Texts);
                Assert.StartsWith("<save error caption>: Input string was not in a correct format", error);
                Assert.Contains(error.Substring("<save error caption>: ".Length), ErrorLog());
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void SaveParametersListsEveryEmptyBox()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (SaveParameters form = new SaveParameters())
            {
                form.Show();
                boxes.Texts.Clear();
                form.txtDM.Text = "2";
                form.txtIA.Text = "5";

                Field<ButtonX>(form, "submitButton").PerformClick();

                Assert.Equal("<missing fields caption>: <missing fields message><description required><txtRS required><txtIT required>", Assert.Single(boxes.Texts));
            }
        }

        [Fact]
        public void SaveParametersBoxesTakeDigitsAndOneComma()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (SaveParameters form = new SaveParameters())
            {
                form.txtIT.Text = "1";
                Assert.False(KeyHandled(form, "txtIT_KeyPress", ','));
                Assert.False(KeyHandled(form, "txtIT_KeyPress", '7'));
                Assert.Empty(boxes.Texts);

                form.txtIT.Text = "1,7";
                Assert.True(KeyHandled(form, "txtIT_KeyPress", ','));
                Assert.True(KeyHandled(form, "txtIT_KeyPress", '.'));
                Assert.Equal(2, boxes.Texts.Count(t => t == "<invalid key caption>: <invalid key message>"));
            }
        }

        [Fact]
        public void ReminderDialogShowsAndLogsTheRefusedSaveAndKeepsTheValues()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (ReminderForm form = new ReminderForm())
            {
                form.Show();
                Assert.True(DateTime.Now - Field<DateTimeInput>(form, "startDateInput").Value < TimeSpan.FromMinutes(1));
                Field<TextBoxX>(form, "numberBox").Text = "3";
                Field<TextBoxX>(form, "pageCountBox").Text = "9";

                Field<ButtonX>(form, "submitButton").PerformClick();

                string error = Assert.Single(boxes.Texts);
                Assert.StartsWith(": Npgsql.PostgresException", error);
                Assert.Contains("42601: syntax error", error);
                Assert.Contains(error.Substring(2), ErrorLog());
                Assert.Equal("9", Field<TextBoxX>(form, "pageCountBox").Text);

                Field<ButtonX>(form, "saveCloseButton").PerformClick();
                Assert.Equal(2, boxes.Texts.Count);
                Assert.False(form.IsDisposed);
            }
        }
    }
}

/*
 * Runs a data-entry form. On load it fills a report list from a database query. Five boxes filter
 * their keystrokes, and four of them reformat their text as it changes. Each of those four pairs
 * with a public bool flag that its TextChanged handler reads and flips; the handler's own write to
 * Text raises TextChanged again, and the nested call reads the flipped flag. Both buttons follow
 * the same path: GetMissingFields checks for empty boxes, the four numbers are parsed, and one SQL
 * statement is built and run through DataAccess. Submit then clears the boxes; save-and-close
 * closes the form.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
    public sealed partial class CalculationForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Created once in the constructor and used for the report query on load, for each save,
        /// and for logging save failures.
        /// </summary>
        private DataAccess dataAccess;

        /// <summary>
        /// Re-entry flags for firstBox, secondBox, descriptionBox2 and fourthBox, in that order.
        /// Each TextChanged handler compares its flag with a constant to choose between parsing and
        /// rewriting the text, or only resetting the flag and moving the caret. Because they are
        /// public, other code can change which branch the next handler takes.
        /// </summary>
        public bool FirstBoxEnabled;
        public bool SecondBoxEnabled;
        public bool ThirdBoxEnabled;
        public bool FourthBoxEnabled;

        public CalculationForm()
        {
            dataAccess = new DataAccess();
            // The flags get their start values before InitializeComponent wires the TextChanged
            // handlers, so they are set before any handler can run.
            FirstBoxEnabled = Constants.Get(31600) != 0;
            SecondBoxEnabled = Constants.Get(31604) != 0;
            ThirdBoxEnabled = Constants.Get(31608) != 0;
            FourthBoxEnabled = Constants.Get(31612) != 0;

            // InitializeComponent replaces this with a new Container that owns refreshTimer;
            // Dispose disposes it only when it is non-null.
            components = null;
            InitializeComponent();
        }

        private void CalculationForm_Load(object sender, EventArgs e)
        {
            // The combo box is bound each time the form loads; its SelectedValue is later written
            // into the saved SQL.
            LoadReports();
        }

        private void firstBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This flag test picks the branch. Writing Text below raises this same handler
                // again synchronously, and the nested call reads the flag as it was left just
                // before that write.
                bool formatting = (FirstBoxEnabled ? 1 : 0) == Constants.Get(30372);
                if (!formatting)
                {
                    string Str = firstBox.Text;
                    // Empty text, as after ClearFields, is tested here; one outcome of the
                    // comparison returns without parsing.
                    if ((string.IsNullOrEmpty(Str) ? 1 : 0) != Constants.Get(30376))
                    {
                        return;
                    }
                    int xl = Str.IndexOf((char)Constants.Get(30380));
                    if ((xl == Constants.Get(30384) ? 1 : 0) == Constants.Get(30388))
                    {
                        string kl = Str.Substring(xl + Constants.Get(30392), Constants.Get(30396));
                    }
                    double value = Convert.ToDouble(SingletonHolder083.Apply(firstBox.Text, new[] { (char)Constants.Get(30408) }));
                    // Flipped before the Text write, because that write re-enters this handler
                    // before the assignment returns.
                    FirstBoxEnabled = Constants.Get(30412) != 0;
                    firstBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    FirstBoxEnabled = Constants.Get(30416) != 0;
                    // A selection starting at TextLength puts the caret at the end of the text, so
                    // typing continues after the number.
                    firstBox.Select(firstBox.TextLength, Constants.Get(30420));
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown; the handler never
                // rethrows, so a bad entry does not end the event loop.
                DialogResult ms = MessageBox.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        private void secondBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same steps as firstBox_TextChanged, with SecondBoxEnabled as the re-entry flag.
                bool formatting = (SecondBoxEnabled ? 1 : 0) == Constants.Get(30424);
                if (!formatting)
                {
                    string Str = secondBox.Text;
                    if ((string.IsNullOrEmpty(Str) ? 1 : 0) != Constants.Get(30428))
                    {
                        return;
                    }
                    int xl = Str.IndexOf((char)Constants.Get(30432));
                    if ((xl == Constants.Get(30436) ? 1 : 0) == Constants.Get(30440))
                    {
                        string kl = Str.Substring(xl + Constants.Get(30444), Constants.Get(30448));
                    }
                    double value = Convert.ToDouble(SingletonHolder083.Apply(secondBox.Text, new[] { (char)Constants.Get(30460) }));
                    SecondBoxEnabled = Constants.Get(30464) != 0;
                    secondBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    SecondBoxEnabled = Constants.Get(30468) != 0;
                    secondBox.Select(secondBox.TextLength, Constants.Get(30472));
                }
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        private void descriptionBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same steps as firstBox_TextChanged; descriptionBox2 is guarded by
                // ThirdBoxEnabled.
                bool formatting = (ThirdBoxEnabled ? 1 : 0) == Constants.Get(30476);
                if (!formatting)
                {
                    string Str = descriptionBox2.Text;
                    if ((string.IsNullOrEmpty(Str) ? 1 : 0) != Constants.Get(30480))
                    {
                        return;
                    }
                    int xl = Str.IndexOf((char)Constants.Get(30484));
                    if ((xl == Constants.Get(30488) ? 1 : 0) == Constants.Get(30492))
                    {
                        string kl = Str.Substring(xl + Constants.Get(30496), Constants.Get(30500));
                    }
                    double value = Convert.ToDouble(SingletonHolder083.Apply(descriptionBox2.Text, new[] { (char)Constants.Get(30512) }));
                    ThirdBoxEnabled = Constants.Get(30516) != 0;
                    descriptionBox2.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    ThirdBoxEnabled = Constants.Get(30520) != 0;
                    descriptionBox2.Select(descriptionBox2.TextLength, Constants.Get(30524));
                }
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        private void fourthBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same steps as firstBox_TextChanged, with FourthBoxEnabled as the re-entry flag.
                bool formatting = (FourthBoxEnabled ? 1 : 0) == Constants.Get(30528);
                if (!formatting)
                {
                    string Str = fourthBox.Text;
                    if ((string.IsNullOrEmpty(Str) ? 1 : 0) != Constants.Get(30532))
                    {
                        return;
                    }
                    int xl = Str.IndexOf((char)Constants.Get(30536));
                    if ((xl == Constants.Get(30540) ? 1 : 0) == Constants.Get(30544))
                    {
                        string kl = Str.Substring(xl + Constants.Get(30548), Constants.Get(30552));
                    }
                    double value = Convert.ToDouble(SingletonHolder083.Apply(fourthBox.Text, new[] { (char)Constants.Get(30564) }));
                    FourthBoxEnabled = Constants.Get(30568) != 0;
                    fourthBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    FourthBoxEnabled = Constants.Get(30572) != 0;
                    fourthBox.Select(fourthBox.TextLength, Constants.Get(30576));
                }
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.ToString(), StringTable.Get(1337));
            }
        }

        private void firstBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(30580);
            // This is a two-stage test. The first stage separates control keys such as Backspace
            // from the rest, then sorts the rest by whether they are digits. Only a key that fails
            // it reaches the second stage, which checks whether the key is the separator and
            // whether the box already contains one.
            bool rejected = char.IsControl(e.KeyChar) ? Constants.Get(30588) != 0 : (char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(30584);
            if (rejected)
            {
                rejected = e.KeyChar != separator ? Constants.Get(30600) != 0 : (firstBox.Text.IndexOf(separator.ToString()) == Constants.Get(30592) ? 1 : 0) == Constants.Get(30596);
                if (!rejected)
                {
                    return;
                }
                // A rejected key shows a warning box on every press before e.Handled is set; a
                // true value makes the TextBox drop the character.
                DialogResult ms = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(30604));
                e.Handled = Constants.Get(30608) != 0;
            }
        }

        private void secondBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(30612);
            // Same filter as firstBox_KeyPress, checked against secondBox's own text.
            bool rejected = char.IsControl(e.KeyChar) ? Constants.Get(30620) != 0 : (char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(30616);
            if (rejected)
            {
                rejected = e.KeyChar != separator ? Constants.Get(30632) != 0 : (secondBox.Text.IndexOf(separator.ToString()) == Constants.Get(30624) ? 1 : 0) == Constants.Get(30628);
                if (!rejected)
                {
                    return;
                }
                DialogResult ms = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(30636));
                e.Handled = Constants.Get(30640) != 0;
            }
        }

        private void descriptionBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(30644);
            // Same filter as firstBox_KeyPress, checked against descriptionBox2's own text.
            bool rejected = char.IsControl(e.KeyChar) ? Constants.Get(30652) != 0 : (char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(30648);
            if (rejected)
            {
                rejected = e.KeyChar != separator ? Constants.Get(30664) != 0 : (descriptionBox2.Text.IndexOf(separator.ToString()) == Constants.Get(30656) ? 1 : 0) == Constants.Get(30660);
                if (!rejected)
                {
                    return;
                }
                DialogResult ms = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(30668));
                e.Handled = Constants.Get(30672) != 0;
            }
        }

        private void fourthBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(30676);
            // Same filter as firstBox_KeyPress, checked against fourthBox's own text.
            bool rejected = char.IsControl(e.KeyChar) ? Constants.Get(30684) != 0 : (char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(30680);
            if (rejected)
            {
                rejected = e.KeyChar != separator ? Constants.Get(30696) != 0 : (fourthBox.Text.IndexOf(separator.ToString()) == Constants.Get(30688) ? 1 : 0) == Constants.Get(30692);
                if (!rejected)
                {
                    return;
                }
                DialogResult ms = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(30700));
                e.Handled = Constants.Get(30704) != 0;
            }
        }

        private void noteBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(30708);
            // noteBox uses the same keystroke filter but has no TextChanged reformatting, and its
            // text is saved as a string rather than parsed.
            bool rejected = char.IsControl(e.KeyChar) ? Constants.Get(30716) != 0 : (char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(30712);
            if (rejected)
            {
                rejected = e.KeyChar != separator ? Constants.Get(30728) != 0 : (noteBox.Text.IndexOf(separator.ToString()) == Constants.Get(30720) ? 1 : 0) == Constants.Get(30724);
                if (!rejected)
                {
                    return;
                }
                DialogResult ms = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(30732));
                e.Handled = Constants.Get(30736) != 0;
            }
        }

        /// <summary>
        /// Appends one StringTable piece per empty box, in the order descriptionBox2, firstBox,
        /// secondBox, fourthBox, noteBox; two empty boxes give two pieces joined together. Only the
        /// exact empty string counts, so whitespace counts as filled. Depending on the length test,
        /// it returns either the joined pieces or StringTable.Get(1558), the marker both button
        /// handlers compare against.
        /// </summary>
        private string GetMissingFields()
        {
            string missing = "";
            if ((descriptionBox2.Text == "" ? 1 : 0) != Constants.Get(30740))
            {
                missing = missing + StringTable.Get(5793);
            }
            if ((firstBox.Text == "" ? 1 : 0) != Constants.Get(30744))
            {
                missing = missing + StringTable.Get(5860);
            }
            if ((secondBox.Text == "" ? 1 : 0) != Constants.Get(30748))
            {
                missing = missing + StringTable.Get(5941);
            }
            if ((fourthBox.Text == "" ? 1 : 0) != Constants.Get(30752))
            {
                missing = missing + StringTable.Get(32359);
            }
            if ((noteBox.Text == "" ? 1 : 0) != Constants.Get(30756))
            {
                missing = missing + StringTable.Get(6103);
            }
            if ((missing.Length > Constants.Get(30760) ? 1 : 0) != Constants.Get(30764))
            {
                return missing;
            }
            return StringTable.Get(1558);
        }

        private void LoadReports()
        {
            try
            {
                string str = StringTable.Get(6172);
                // The query text comes from StringTable. DataSource is set first, then the display
                // and value columns are named, and then an index is selected.
                DataTable dt = dataAccess.ReturnDataTable(str);
                reportCombo.DataSource = dt;
                reportCombo.DisplayMember = StringTable.Get(6215);
                reportCombo.ValueMember = StringTable.Get(6230);
                reportCombo.SelectedIndex = Constants.Get(30768);
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box and the combo box stays unbound; this
                // handler does not log them.
                DialogResult ms = MessageBox.Show(ex.ToString(), StringTable.Get(6239));
            }
        }

        /// <summary>
        /// Each assignment raises that box's TextChanged handler, except noteBox, which has none,
        /// so the four formatting handlers run with empty text.
        /// </summary>
        private void ClearFields()
        {
            firstBox.Text = "";
            secondBox.Text = "";
            descriptionBox2.Text = "";
            fourthBox.Text = "";
            noteBox.Text = "";
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            string missing = GetMissingFields();
            if ((missing == StringTable.Get(1558) ? 1 : 0) != Constants.Get(30772))
            {
                DialogResult ms = MessageBox.Show(StringTable.Get(1563) + missing, StringTable.Get(1604), (MessageBoxButtons)Constants.Get(30776), (MessageBoxIcon)Constants.Get(30780));
                return;
            }
            try
            {
                // Any box that still fails to parse throws into the catch before the SQL is built,
                // so nothing is written.
                double first = Convert.ToDouble(SingletonHolder083.Apply(firstBox.Text, new[] { (char)Constants.Get(30792) }));
                double second = Convert.ToDouble(SingletonHolder083.Apply(secondBox.Text, new[] { (char)Constants.Get(30804) }));
                double third = Convert.ToDouble(SingletonHolder083.Apply(descriptionBox2.Text, new[] { (char)Constants.Get(30816) }));
                double fourth = Convert.ToDouble(SingletonHolder083.Apply(fourthBox.Text, new[] { (char)Constants.Get(30828) }));
                // Values are written in the order: selected report value, third (descriptionBox2),
                // first, second, fourth, note. Numbers use InvariantCulture, so 2.5 is written as
                // 2.5 even where the current culture would print 2,5 and split the value list.
                string sql = StringTable.Get(32558) + StringTable.Get(1710) + reportCombo.SelectedValue + StringTable.Get(1731) + third.ToString(CultureInfo.InvariantCulture) + StringTable.Get(1731) + first.ToString(CultureInfo.InvariantCulture) + StringTable.Get(1740);
                // Doubling each single quote keeps an apostrophe in the note inside its SQL string
                // literal.
                sql = sql + StringTable.Get(1745) + second.ToString(CultureInfo.InvariantCulture) + StringTable.Get(1731) + fourth.ToString(CultureInfo.InvariantCulture) + StringTable.Get(1731) + noteBox.Text.Replace("'", "''") + StringTable.Get(1791);
                dataAccess.ExecuteNonQuery(sql);
                // endLabel, inside filterPanel, changes only after ExecuteNonQuery returns without
                // throwing.
                endLabel.Text = StringTable.Get(1796);
                // Fields are cleared only on success; after a failure the entered values stay for
                // another try.
                ClearFields();
            }
            catch (Exception ex)
            {
                // Failures are both shown to the user and passed to DataAccess.WriteLog.
                DialogResult ms = MessageBox.Show(ex.ToString(), StringTable.Get(1831));
                dataAccess.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Same validation, parsing and SQL as submitButton_Click. Success closes the form instead
        /// of clearing it, and a failure leaves it open with the values intact.
        /// </summary>
        private void saveCloseButton_Click(object sender, EventArgs e)
        {
            string missing = GetMissingFields();
            if ((missing == StringTable.Get(1558) ? 1 : 0) != Constants.Get(30904))
            {
                DialogResult ms = MessageBox.Show(StringTable.Get(1563) + missing, StringTable.Get(1604), (MessageBoxButtons)Constants.Get(30908), (MessageBoxIcon)Constants.Get(30912));
                return;
            }
            try
            {
                double first = Convert.ToDouble(SingletonHolder083.Apply(firstBox.Text, new[] { (char)Constants.Get(30924) }));
                double second = Convert.ToDouble(SingletonHolder083.Apply(secondBox.Text, new[] { (char)Constants.Get(30936) }));
                double third = Convert.ToDouble(SingletonHolder083.Apply(descriptionBox2.Text, new[] { (char)Constants.Get(30948) }));
                double fourth = Convert.ToDouble(SingletonHolder083.Apply(fourthBox.Text, new[] { (char)Constants.Get(30960) }));
                string sql = StringTable.Get(32558) + StringTable.Get(1710) + reportCombo.SelectedValue + StringTable.Get(1731) + third.ToString(CultureInfo.InvariantCulture) + StringTable.Get(1731) + first.ToString(CultureInfo.InvariantCulture) + StringTable.Get(1740);
                sql = sql + StringTable.Get(1745) + second.ToString(CultureInfo.InvariantCulture) + StringTable.Get(1731) + fourth.ToString(CultureInfo.InvariantCulture) + StringTable.Get(1731) + noteBox.Text.Replace("'", "''") + StringTable.Get(1791);
                dataAccess.ExecuteNonQuery(sql);
                endLabel.Text = StringTable.Get(1796);
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.ToString(), StringTable.Get(1831));
                dataAccess.WriteLog(ex.ToString());
            }
        }
    }
}

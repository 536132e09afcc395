/*
 * Opens a capture device, hooks its events and fills text boxes on the form from database lookups
 * keyed on what the user typed or picked. Each lookup builds a query from StringTable fragments
 * and the user's text, runs it through connectionProvider.GetDataTable, then copies cells from the
 * result into boxes or clears them, based on a row-count comparison with Constants values.
 * InitializeDevice uses deviceHandle, firstValue and lastError, which other code can also read or
 * set. OnFormShown prepares the form and may start pollTimer, and UpdateClock shows the current
 * time.
 */
using System;
using System.Data;
using Itworks.Idworks;
using System.Windows.Forms;
using Itworks.Idworks.IdiWrapper;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed partial class CaptureForm : OfficeForm
    {
        private void InitializeDevice()
        {
            string text;
            // The comparison becomes 1 or 0 and is then compared with Constants.Get(125504), so
            // which branch runs depends on that constant as well as on the handle.
            Boolean b = (Constants.Get(125500) == (int)deviceHandle ? 1 : 0) == Constants.Get(125504);
            if (!b)
            {
                // deviceHandle is passed by ref, so this call can replace it, and the check that
                // follows reads the new value.
                IdiResult = StaticHolder63.Invoke(ref deviceHandle);
            }
            // The lookup, ScanSession.Invoke and the event wiring below run only when the handle
            // differs from Constants.Get(125508).
            b = Constants.Get(125508) == (int)deviceHandle;
            if (!b)
            {
                RefreshSensorStatus();
                // Apostrophes are doubled so a name with a quote stays inside the SQL literal; for
                // example O'Neil becomes O''Neil.
                text = StringTable.Get(84259) + deviceCombo.Text.Replace("'", "''") + StringTable.Get(648);
                DataTable dTable = connectionProvider.GetDataTable(text);
                b = (dTable.Rows.Count > Constants.Get(125512) ? 1 : 0) == Constants.Get(125516);
                // When this test skips the copy, firstValue and lastError keep whatever values
                // they already had and are still passed to ScanSession.Invoke.
                if (!b)
                {
                    firstValue = dTable.Rows[Constants.Get(125520)][Constants.Get(125524)].ToString();
                    lastError = dTable.Rows[Constants.Get(125528)][Constants.Get(125532)].ToString();
                }
                IdiResult = ScanSession.Invoke(deviceHandle,
                    (SensorTypes)Constants.Get(125536), deviceCombo.Text, firstValue,
                    lastError);
                // On any result other than Constants.Get(125540), the user sees a message, and no
                // handlers are attached, so HandleIdentMessage and ShowFingerImage are not
                // registered by this call.
                if (Constants.Get(125540) != (int)IdiResult)
                {
                    DialogResult er = MessageBox.Show(StringTable.Get(84439));

                }
                else
                {
                    // Both handlers are registered before SingletonHolder060.Invoke runs.
                    IdentEvents.Invoke(new IdentReceiveDataEventHandler
                        (HandleIdentMessage));
                    CaptureEvents.Invoke(new ImageCaptureEventHandler(ShowFingerImage));
                    IdiResult = SingletonHolder060.Invoke(deviceHandle, deviceCombo.Text);
                }
            }
        }

        void LoadRecord()
        {
            try
            {
                string SQLlenhTimNV = StringTable.Get(84484) + codeBox.Text.Replace("'", "''") + StringTable.Get(648);
                DataTable dtNV = connectionProvider.GetDataTable(SQLlenhTimNV);
                // On the other branch both date boxes are cleared, so dates from a previously
                // entered code are not left on screen.
                if ((dtNV.Rows.Count > Constants.Get(125544) ? 1 : 0) != Constants.Get(125548))
                {
                    dateFromBox.Text = dtNV.Rows[Constants.Get(125552)][Constants.Get(125556)].ToString();
                    dateToBox.Text = dtNV.Rows[Constants.Get(125560)][Constants.Get(125564)].ToString();
                }
                else
                {
                    dateFromBox.Text = "";
                    dateToBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                // On an exception the boxes keep their previous contents, and only the message is
                // shown.
                MessageBox.Show(ex.Message, StringTable.Get(26417));
            }
        }


        void WriteLog()
        {
            try
            {
                DateTime dtFirst = DateTime.Now;
                object firstPart = DateParameterFormatter.Invoke(ref dtFirst);
                DateTime dtSecond = DateTime.Now;
                object secondPart = GaleHolder.Invoke(ref dtSecond);
                // string.Concat on an object array calls ToString on each part, so the formatter
                // results are embedded as text.
                string SQLstring = string.Concat(new object[] { StringTable.Get(84692), firstPart, StringTable.Get(84912), secondPart, StringTable.Get(648) });
                DateTime dtThird = DateTime.Now;
                object thirdPart = MonthDayReader.Invoke(ref dtThird);
                // DateTime.Now is read separately for each formatter, and the query also filters
                // on idTextBox with apostrophes doubled.
                string SQLlenhTimNVCG = string.Concat(new object[] { SQLstring, StringTable.Get(84957), thirdPart, StringTable.Get(84998), idTextBox.Text.Replace("'", "''"), StringTable.Get(85071) });
                DataTable dtCgGioVao = connectionProvider.GetDataTable(SQLlenhTimNVCG);

                if ((dtCgGioVao.Rows.Count > Constants.Get(125620) ? 1 : 0) != Constants.Get(125624))
                {
                    mobileTextBox.Text = dtCgGioVao.Rows[Constants.Get(125628)][Constants.Get(125632)].ToString();
                    authorBox.Text = dtCgGioVao.Rows[Constants.Get(125636)][Constants.Get(125640)].ToString();
                }
                else
                {
                    mobileTextBox.Text = "";
                    authorBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.Get(26417));
            }
        }

        void LoadDetails()
        {
            try
            {
                string SQLlenhTimNVCG = StringTable.Get(85120) + codeBox.Text.Replace("'", "''") + StringTable.Get(648);
                DataTable dtCgGioRa = connectionProvider.GetDataTable(SQLlenhTimNVCG);

                if ((dtCgGioRa.Rows.Count > Constants.Get(125644) ? 1 : 0) != Constants.Get(125648))
                {
                    pageTwoBox.Text = dtCgGioRa.Rows[Constants.Get(125652)][Constants.Get(125656)].ToString();
                    companyTextBox.Text = dtCgGioRa.Rows[Constants.Get(125660)][Constants.Get(125664)].ToString();
                    cityTextBox.Text = dtCgGioRa.Rows[Constants.Get(125668)][Constants.Get(125672)].ToString();
                    countryTextBox.Text = dtCgGioRa.Rows[Constants.Get(125676)][Constants.Get(125680)].ToString();
                }
                else
                {
                    pageTwoBox.Text = "";
                    companyTextBox.Text = "";
                    cityTextBox.Text = "";
                    countryTextBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                // This error caption comes from a different StringTable entry than the one
                // LoadRecord and WriteLog use.
                MessageBox.Show(ex.Message, StringTable.Get(85396));
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            // Button states are set and sensors loaded before the timer can start.
            UpdateButtonStates();
            LoadSensors();
            // The poll timer runs only when Constants.Get(125684) is nonzero.
            pollTimer.Enabled = Constants.Get(125684) != 0;
        }

        private void UpdateClock(object sender, EventArgs e)
        {
            // The format string is taken from StringTable, so the clock's layout is set there.
            phoneLabel.Text = DateTime.Now.ToString(StringTable.Get(85437));
        }
    }
}

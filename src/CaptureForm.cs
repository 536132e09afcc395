/*
 * A Windows Forms screen that loads fingerprint records from a PostgreSQL database into an
 * identification device and shows what the device reports. The constructor builds the controls and
 * attaches HandleFormLoad, which starts the handles kept in deviceHandle and fingerHandle.
 * LoadSensors stores the database connection in the shared connection field and fills the device
 * combo, so it must run before either button handler, since both build their select command on
 * that connection. Start and Stop each clear the display, swap the button states, reset the device
 * and add every row of one DataSet table to it through deviceHandle. Device callbacks then reach
 * HandleIdentMessage and ShowFingerImage, which update the fields and picture box.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Itworks.Idworks;
    using System;
    using System.Collections;
    using System.Data;
    using Npgsql;
    using System.Windows.Forms;

    public sealed partial class CaptureForm : OfficeForm
    {
        public string StatusText;
        private NpgsqlConnection connection;
        public IdiResultTypes IdiResult;
        private string firstValue;
        private string lastError;
        private GroupPanel detailsPanel;
        private GroupPanel filterPanel;
        private GroupPanel fingerPanel;
        private ButtonX startButton;
        private ButtonX stopButton;
        private GroupPanel imageGroupPanel;
        private GroupBox resultGroupBox;
        private LabelX nameLabel;
        private TextBoxX keyBox;
        private TextBoxX idTextBox;
        private TextBoxX emailTextBox;
        private LabelX idLabel;
        private TextBoxX addressTextBox;
        private LabelX departmentLabel;
        private TextBoxX fifthFieldBox;
        private LabelX titleLabel;
        private TextBoxX departmentTextBox;
        private LabelX phoneLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private LabelX statusLabel;
        private ComboBoxEx deviceCombo;
        private PictureBox fingerImageBox;
        private System.Windows.Forms.Timer pollTimer;
        private MaskedTextBoxAdv dateFromBox;
        private MaskedTextBoxAdv dateToBox;
        private TextBoxX mobileTextBox;
        private TextBoxX authorBox;
        private TextBoxX companyTextBox;
        private TextBoxX pageTwoBox;
        private TextBoxX countryTextBox;
        private TextBoxX cityTextBox;
        private LabelX noteLabel;
        private LabelX commentLabel;
        private TextBoxX codeBox;
        private DataAccess connectionProvider = new DataAccess();
        /// <summary>
        /// Both native handles start from values in Constants, and the handlers pass them to every
        /// device and engine call, so they must not change while the form is open.
        /// </summary>
        private uint deviceHandle = (uint)Constants.GetInt32(127876);
        private uint fingerHandle = (uint)Constants.GetInt32(127880);
        public string DataFilePath = "";
        public double ScoreThreshold = Constants.GetDouble(127884);
        private System.ComponentModel.IContainer components = null;

        public CaptureForm()
        {
            // Controls must exist before the load handler is attached, because it and later
            // handlers touch them.
            InitializeComponents();
            EventAttacher.Invoke(this, new EventHandler(HandleFormLoad));
        }

        private void HandleFormLoad(object sender, System.EventArgs args)
        {
            // Starts the engine handle first, then the device handle; the returned result codes
            // are only held in locals.
            FpeResultTypes fingerResult = StaticHolder72.Execute(fingerHandle);
            FpeResultTypes engineResult = SingletonHolder067.Execute();
            IdiResultTypes identResult = InstanceHolder001.Execute(deviceHandle);
            InstanceHolder040.Execute();
        }

        /// <summary>
        /// Blanks every entry box, both date boxes and the status label, and removes the image, so
        /// values from an earlier run are not shown after a reload.
        /// </summary>
        private void ClearInputFields()
        {
            TextSetter.Invoke(keyBox, "");
            TextSetter.Invoke(idTextBox, "");
            TextSetter.Invoke(emailTextBox, "");
            TextSetter.Invoke(fifthFieldBox, "");
            TextSetter.Invoke(addressTextBox, "");
            TextSetter.Invoke(departmentTextBox, "");
            TextSetter.Invoke(codeBox, "");
            TextSetter.Invoke(pageTwoBox, "");
            TextSetter.Invoke(companyTextBox, "");
            TextSetter.Invoke(cityTextBox, "");
            TextSetter.Invoke(countryTextBox, "");
            TextSetter.Invoke(dateFromBox, "");
            TextSetter.Invoke(dateToBox, "");
            TextSetter.Invoke(statusLabel, "");
            TextSetter.Invoke(mobileTextBox, "");
            TextSetter.Invoke(authorBox, "");
            ImageSetter.Invoke(fingerImageBox, null);
        }

        /// <summary>
        /// Start and Stop run the same reload sequence. They differ only in the StringTable entry
        /// stored in DataFilePath, the Constants values passed for the timer flag and the table
        /// index, and which button receives which state.
        /// </summary>
        private void HandleStartClick(object sender, System.EventArgs args)
        {
            DataFilePath = StringTable.Get(3875);
            // The timer flag is true unless the Constants value is zero.
            InstanceHolder113.Invoke(pollTimer, Constants.GetInt32(125432) != 0);
            ClearInputFields();
            SingletonHolder088.Invoke(startButton, SingletonHolder064.Execute());
            SingletonHolder088.Invoke(stopButton, ShoalHolder.Execute());
            // The device is set up and reset before any record is added, so the add loop fills a
            // freshly reset device rather than adding to earlier entries.
            InitializeDevice();
            IdiResultTypes resetResult = IdentHolder.Execute(deviceHandle);
            DataSet dataSet = DataSetFactory.Execute();
            NpgsqlDataAdapter adapter = SingletonHolder137.Execute();
            NpgsqlCommandBuilder builder = StaticHolder101.Execute(adapter);
            // The select command is built from a StringTable entry and the shared connection, so
            // connection must already have been set by LoadSensors.
            SelectCommandSetter.Invoke(adapter, Sentinel071.Execute(StringTable.Get(84053), connection));
            int rowCount = InstanceHolder090.Invoke(adapter, dataSet);
            // Takes the rows of the table at the Constants index in the filled DataSet; an empty
            // table gives no iterations and leaves the device reset but empty.
            IEnumerator rows = StaticHolder126.Invoke(InstanceHolder078.Invoke(HazelHolder.Invoke(SingletonHolder001.Invoke(dataSet), Constants.GetInt32(125436))));
            try
            {
                // Walks the rows by hand like a foreach loop; the finally block disposes the
                // enumerator if it supports IDisposable, even when an add throws.
                while (Sentinel030.Invoke(rows))
                {
                    DataRow row = (DataRow)StaticHolder33.Invoke(rows);
                    FingerprintInfo info = MarrowHolder.Execute();
                    FillFingerprintInfo(row, info);
                    IdiResultTypes addResult = FingerprintAdder.Execute(deviceHandle, info);
                }
            }
            finally
            {
                IDisposable disposable = rows as IDisposable;
                if (disposable != null)
                    Sentinel040.Invoke(disposable);
            }
        }

        /// <summary>
        /// Copies one row into info. Tag and the raw finger data are read without a fallback, so a
        /// failure on either propagates to the caller and ends the add loop.
        /// </summary>
        private void FillFingerprintInfo(DataRow row, FingerprintInfo info)
        {
            info.Tag = InstanceHolder081.Execute(Sentinel033.Invoke(row, StringTable.Get(84150)));
            object fingerData = Sentinel033.Invoke(row, StringTable.Get(84161));
            // Any exception while reading or converting the finger index, such as a missing or
            // unconvertible value, leaves the Constants default in place instead of aborting the
            // whole load.
            try
            {
                info.FingerIndex = InstanceHolder081.Execute(Sentinel033.Invoke(row, StringTable.Get(84178)));
            }
            catch
            {
                info.FingerIndex = Constants.GetInt32(125440);
            }

            try
            {
                info.IndexingValue = InstanceHolder081.Execute(Sentinel033.Invoke(row, StringTable.Get(84201)));
            }
            catch
            {
                info.IndexingValue = Constants.GetInt32(125444);
            }

            // The finger data is stored as the object read from the row, without conversion.
            info.FingerData = fingerData;
        }

        private void HandleIdentMessage(IdentEventArgs args)
        {
            // Message IDs other than 0 and 1 are ignored.
            switch (args.IdentMessage.MsgID)
            {
                case 0:
                    // Shows the tag that the device reported in the key box.
                    TextSetter.Invoke(keyBox, args.IdentMessage.Tag);
                    break;
                case 1:
                    // Sets the status text, then clears the key, the five detail boxes and the
                    // image. The date, code, company, city, country, mobile and author boxes keep
                    // their values, unlike in ClearInputFields.
                    TextSetter.Invoke(statusLabel, StringTable.Get(84222));
                    TextSetter.Invoke(keyBox, "");
                    TextSetter.Invoke(idTextBox, "");
                    TextSetter.Invoke(emailTextBox, "");
                    TextSetter.Invoke(fifthFieldBox, "");
                    TextSetter.Invoke(addressTextBox, "");
                    TextSetter.Invoke(departmentTextBox, "");
                    ImageSetter.Invoke(fingerImageBox, null);
                    break;
            }
        }

        private void ShowFingerImage(ImageCaptureEventArgs args)
        {
            // The image is set on the picture box before the box is passed to ExportQueue, so the
            // export step sees the new capture.
            ImageSetter.Invoke(fingerImageBox, args.FingerImage);
            ExportQueue.Invoke(fingerImageBox);
        }

        private void HandleStopClick(object sender, System.EventArgs args)
        {
            DataFilePath = StringTable.Get(3884);
            InstanceHolder113.Invoke(pollTimer, Constants.GetInt32(125448) != 0);
            ClearInputFields();
            SingletonHolder088.Invoke(stopButton, SingletonHolder064.Execute());
            SingletonHolder088.Invoke(startButton, ShoalHolder.Execute());
            InitializeDevice();
            IdiResultTypes resetResult = IdentHolder.Execute(deviceHandle);
            DataSet dataSet = DataSetFactory.Execute();
            NpgsqlDataAdapter adapter = SingletonHolder137.Execute();
            NpgsqlCommandBuilder builder = StaticHolder101.Execute(adapter);
            SelectCommandSetter.Invoke(adapter, Sentinel071.Execute(StringTable.Get(84053), connection));
            int rowCount = InstanceHolder090.Invoke(adapter, dataSet);
            IEnumerator rows = StaticHolder126.Invoke(InstanceHolder078.Invoke(HazelHolder.Invoke(SingletonHolder001.Invoke(dataSet), Constants.GetInt32(125452))));
            try
            {
                while (Sentinel030.Invoke(rows))
                {
                    DataRow row = (DataRow)StaticHolder33.Invoke(rows);
                    FingerprintInfo info = MarrowHolder.Execute();
                    FillFingerprintInfo(row, info);
                    IdiResultTypes addResult = FingerprintAdder.Execute(deviceHandle, info);
                }
            }
            finally
            {
                IDisposable disposable = rows as IDisposable;
                if (disposable != null)
                    Sentinel040.Invoke(disposable);
            }
        }

        /// <summary>
        /// Both buttons receive the same ShoalHolder state.
        /// </summary>
        private void UpdateButtonStates()
        {
            SingletonHolder088.Invoke(stopButton, ShoalHolder.Execute());
            SingletonHolder088.Invoke(startButton, ShoalHolder.Execute());
        }

        private void LoadSensors()
        {
            IslWrapper.DeviceInfo[] devices = null;
            // The connection is fetched here and kept in the field for later use by the Start and
            // Stop loads.
            connection = connectionProvider.GetConnection();
            IslResultTypes initResult = InstanceHolder013.Execute();
            try
            {
                // Each nested check compares a result or the count against Constants values. If
                // any check fails, the combo is left unchanged, but the finally cleanup and the
                // two calls after it still run.
                if ((Constants.GetInt32(125456) == (int)SingletonHolder063.Execute() ? 1 : 0) != Constants.GetInt32(125460))
                {
                    int count = Constants.GetInt32(125464);
                    // count is passed by reference and updated by the call. Its value then sets
                    // how many device entries are requested and how many times the loop runs.
                    IslResultTypes countResult = SingletonHolder082.Execute(ref count);
                    if ((count > Constants.GetInt32(125468) ? 1 : 0) != Constants.GetInt32(125472))
                    {
                        if ((Constants.GetInt32(125476) == (int)CedarHolder.Execute(ref devices, count) ? 1 : 0) != Constants.GetInt32(125480))
                        {
                            // Existing combo items are cleared before the sensor IDs are added, so
                            // repeated calls do not produce duplicates.
                            StaticHolder102.Invoke(Sentinel053.Invoke(deviceCombo));
                            // The loop reads devices[index] for each index below count, so it
                            // relies on the filled array holding at least count entries.
                            for (int index = Constants.GetInt32(125484); index < count; index += Constants.GetInt32(125488))
                            {
                                int position = ItemAdder.Invoke(Sentinel053.Invoke(deviceCombo), SingletonHolder138.Invoke(devices[index].SensorID));
                            }
                            StaticHolder58.Invoke(deviceCombo, Constants.GetInt32(125492));
                        }
                    }
                }
            }
            finally
            {
                // Runs whether the checks pass, fail or throw, so the cleanup call happens after
                // every initialisation attempt.
                IslResultTypes closeResult = SingletonHolder003.Execute();
            }

            InstanceHolder028.Execute();
            FpeResultTypes engineResult = EngineHolder.Execute();
        }

        private void RefreshSensorStatus()
        {
            // Resets the device, then passes the combo's current selection twice: once alone, and
            // once with the SensorTypes value from Constants. The result codes are held only in
            // locals.
            IdiResultTypes resetResult = IdentHolder.Execute(deviceHandle);
            IdiResultTypes sensorResult = InstanceHolder042.Execute(deviceHandle, Sentinel110.Invoke(deviceCombo));
            IdiResultTypes typeResult = InstanceHolder076.Execute(deviceHandle, (SensorTypes)Constants.GetInt32(125496), Sentinel110.Invoke(deviceCombo));
        }
    }
}

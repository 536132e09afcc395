/*
 * Runs a query from the string table into sourceGrid when the form loads. When the button is
 * clicked, it runs two more queries and passes both results to MergeTables, which places a subset
 * of one dataset table's rows into resultGrid. The load and click handlers share one DataAccess
 * instance and handle errors the same way: the exception text is shown and logged, and the
 * exception is not rethrown. MergeTables is static and works only on its arguments and what it
 * builds, so it can be called without a form instance.
 */
namespace App
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    
    
    public sealed class RelatedTablesForm : DevComponents.DotNetBar.OfficeForm
    {
        
        private DevComponents.DotNetBar.Controls.DataGridViewX sourceGrid;
        
        private DevComponents.DotNetBar.ButtonX compareButton;
        
        private DevComponents.DotNetBar.Controls.DataGridViewX resultGrid;
        
        /// <summary>
        /// Used by both LoadData and OnCompareClick for every query and for logging; it is created
        /// with the form, so each form instance has its own.
        /// </summary>
        private DataAccess dataAccess = new DataAccess();
        
        /// <summary>
        /// Holds designer components; Dispose releases it only on the disposing path chosen at the
        /// check below.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public RelatedTablesForm()
        {
            // Builds the grids and button and attaches the Load and Click handlers; no query runs
            // here, since data arrives later through OnFormLoad.
            this.InitializeComponent();
        }
        
        private void LoadData()
        {
            try
            {
                // The whole query text comes from one string-table entry, so changing the query
                // means changing that entry rather than this method.
                string query = StringTable.Get(39065);
                GridBinder.Invoke(this.sourceGrid, this.dataAccess.GetDataTable(query));
            }
            catch (System.Exception ex)
            {
                // Errors are shown and logged but not rethrown, so a failed load leaves sourceGrid
                // as it was and the form stays open.
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(267));
                this.dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        
        private void OnFormLoad(object sender, System.EventArgs args)
        {
            this.LoadData();
        }
        
        private void OnCompareClick(object sender, System.EventArgs args)
        {
            try
            {
                // Each query is joined from five string-table parts; the middle three (16040,
                // 16282, 39122) are the same for both queries, and only the first and last parts
                // differ.
                string firstQuery = StringTable.Get(15858);
                firstQuery = TextJoiner.Call(firstQuery, StringTable.Get(16040));
                firstQuery = TextJoiner.Call(firstQuery, StringTable.Get(16282));
                firstQuery = TextJoiner.Call(firstQuery, StringTable.Get(39122));
                firstQuery = TextJoiner.Call(firstQuery, StringTable.Get(39320));
                // The first query runs before the second is built, so if it throws, the second
                // never runs and resultGrid is not rebound.
                System.Data.DataTable firstTable = this.dataAccess.GetDataTable(firstQuery);
                string secondQuery = StringTable.Get(39528);
                secondQuery = TextJoiner.Call(secondQuery, StringTable.Get(16040));
                secondQuery = TextJoiner.Call(secondQuery, StringTable.Get(16282));
                secondQuery = TextJoiner.Call(secondQuery, StringTable.Get(39122));
                secondQuery = TextJoiner.Call(secondQuery, StringTable.Get(39722));
                System.Data.DataTable secondTable = this.dataAccess.GetDataTable(secondQuery);
                // As on the load path, a failing query or relation is shown and written to the log.
                GridBinder.Invoke(this.resultGrid, MergeTables(firstTable, secondTable));
            }
            catch (System.Exception ex)
            {
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(267));
                this.dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        
        public static System.Data.DataTable MergeTables(System.Data.DataTable first, System.Data.DataTable second)
        {
            // Each input is passed with its own string to StaticHolder108 before result or the
            // dataset exists, so any failure there happens before anything is built.
            StaticHolder108.Invoke(first, StringTable.Get(39978));
            StaticHolder108.Invoke(second, StringTable.Get(39999));
            // result is created outside the try and is what the caller receives; the DataSet built
            // below lives only inside this method and is disposed before return.
            System.Data.DataTable result = RowanHolder.Call(StringTable.Get(40022));
            try
            {
                System.Data.DataSet dataSet = DataSetFactory.Call();
                try
                {
                    System.Data.DataTableCollection tables = SingletonHolder001.Invoke(dataSet);
                    System.Data.DataTable[] copies = new System.Data.DataTable[Constants.GetInt32(45148)];
                    // The two slots are filled from first and second in that order and handed
                    // together with the dataset's table collection to StaticHolder31.
                    copies[Constants.GetInt32(45152)] = StaticHolder82.Invoke(first);
                    copies[Constants.GetInt32(45156)] = StaticHolder82.Invoke(second);
                    StaticHolder31.Invoke(tables, copies);
                    System.Data.DataColumn[] parentColumns = new System.Data.DataColumn[Constants.GetInt32(45160)];
                    // Each key column is reached by a table index into the dataset's collection
                    // and then a column index; the parent and child arrays are filled slot by slot
                    // in the same pattern.
                    parentColumns[Constants.GetInt32(45164)] = SingletonHolder126.Invoke(InstanceHolder077.Invoke(HazelHolder.Invoke(SingletonHolder001.Invoke(dataSet), Constants.GetInt32(45168))), Constants.GetInt32(45172));
                    parentColumns[Constants.GetInt32(45176)] = SingletonHolder126.Invoke(InstanceHolder077.Invoke(HazelHolder.Invoke(SingletonHolder001.Invoke(dataSet), Constants.GetInt32(45180))), Constants.GetInt32(45184));
                    System.Data.DataColumn[] childColumns = new System.Data.DataColumn[Constants.GetInt32(45188)];
                    childColumns[Constants.GetInt32(45192)] = SingletonHolder126.Invoke(InstanceHolder077.Invoke(HazelHolder.Invoke(SingletonHolder001.Invoke(dataSet), Constants.GetInt32(45196))), Constants.GetInt32(45200));
                    childColumns[Constants.GetInt32(45204)] = SingletonHolder126.Invoke(InstanceHolder077.Invoke(HazelHolder.Invoke(SingletonHolder001.Invoke(dataSet), Constants.GetInt32(45208))), Constants.GetInt32(45212));
                    // The relation gets an empty name, the two column arrays and a flag taken from
                    // a constant; attaching it to the dataset next is what lets each parent row be
                    // checked against it in the loop below.
                    System.Data.DataRelation relation = SingletonHolder049.Call(string.Empty, parentColumns, childColumns, Constants.GetInt32(45216) != 0);
                    InstanceHolder066.Invoke(InstanceHolder021.Invoke(dataSet), relation);
                    // Walks first's columns by index, adding to result's columns values derived
                    // from each, so result's columns come from first rather than from second.
                    for (int index = Constants.GetInt32(45220); (index < InstanceHolder016.Invoke(InstanceHolder077.Invoke(first))); index = (index + Constants.GetInt32(45224)))
                    {
                        StaticHolder127.Invoke(InstanceHolder077.Invoke(result), StaticHolder52.Invoke(SingletonHolder126.Invoke(InstanceHolder077.Invoke(first), index)), TerraceHolder.Invoke(SingletonHolder126.Invoke(InstanceHolder077.Invoke(first), index)));
                    }
                    // Called on result after its columns are set up and before any row is loaded;
                    // InstanceHolder070 is called on result only after the row loop finishes.
                    KeystoneHolder.Invoke(result);
                    // The rows scanned come from a dataset table picked by a constant index, not
                    // from the first or second arguments directly.
                    System.Collections.IEnumerator rows = StaticHolder126.Invoke(InstanceHolder078.Invoke(HazelHolder.Invoke(SingletonHolder001.Invoke(dataSet), Constants.GetInt32(45228))));
                    try
                    {
                        while (Sentinel030.Invoke(rows))
                        {
                            System.Data.DataRow parentRow = ((System.Data.DataRow)(StaticHolder33.Invoke(rows)));
                            System.Data.DataRow[] childRows = SingletonHolder058.Invoke(parentRow, relation);
                            // A null child array yields a fixed constant; otherwise the length is
                            // tested against one constant and that 0 or 1 outcome against another.
                            // Only parent rows for which this comes out false are loaded into
                            // result, using their item arrays.
                            bool hasMatches = (childRows == null ? Constants.GetInt32(45240) : ((childRows.Length == Constants.GetInt32(45232) ? 1 : 0) == Constants.GetInt32(45236) ? 1 : 0)) != 0;
                            if (!hasMatches)
                            {
                                RowLoader.Invoke(result, ItemArrayGetter.Invoke(parentRow), Constants.GetInt32(45244) != 0);
                            }
                        }
                    }
                    finally
                    {
                        // Matches what foreach does: the enumerator is disposed if it implements
                        // IDisposable, even when handling a row throws.
                        System.IDisposable disposable = (rows as System.IDisposable);
                        if ((disposable != null))
                        {
                            Sentinel040.Invoke(disposable);
                        }
                    }
                    InstanceHolder070.Invoke(result);
                }
                finally
                {
                    // The dataset is disposed even if building the relation or scanning rows
                    // throws, so cleanup happens before the exception reaches the catch below.
                    if ((dataSet != null))
                    {
                        Sentinel040.Invoke(dataSet);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, components is released only if it is not null; when
            // disposing is false, the outcome rests on a constant. base.Dispose runs in every
            // case.
            if (((!disposing ? Constants.GetInt32(45248) : (this.components == null ? 1 : 0)) == 0))
            {
                Sentinel040.Invoke(this.components);
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle4 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle5 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle6 = SingletonHolder103.Call();
            this.sourceGrid = QuinceHolder.Call();
            this.compareButton = StaticHolder124.Call();
            this.resultGrid = QuinceHolder.Call();
            SingletonHolder139.Invoke(this.sourceGrid);
            SingletonHolder139.Invoke(this.resultGrid);
            LumenHolder.Call(this);
            StaticHolder84.Invoke(this.sourceGrid, Constants.GetInt32(45252) != 0);
            AllowUserToDeleteRowsSetter.Invoke(this.sourceGrid, Constants.GetInt32(45256) != 0);
            Sentinel010.Invoke(this.sourceGrid, ((System.Windows.Forms.DataGridViewAutoSizeColumnsMode)(Constants.GetInt32(45260))));
            Sentinel098.Invoke(cellStyle1, ((System.Windows.Forms.DataGridViewContentAlignment)(Constants.GetInt32(45264))));
            StaticHolder91.Invoke(cellStyle1, StaticHolder53.Call());
            SingletonHolder008.Invoke(cellStyle1, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(45268), ((System.Drawing.FontStyle)(Constants.GetInt32(45272))), ((System.Drawing.GraphicsUnit)(Constants.GetInt32(45276))), ((byte)(Constants.GetInt32(45280)))));
            SingletonHolder090.Invoke(cellStyle1, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle1, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle1, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle1, ((System.Windows.Forms.DataGridViewTriState)(Constants.GetInt32(45284))));
            Sentinel046.Invoke(this.sourceGrid, cellStyle1);
            StaticHolder86.Invoke(this.sourceGrid, ((System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)(Constants.GetInt32(45288))));
            Sentinel098.Invoke(cellStyle2, ((System.Windows.Forms.DataGridViewContentAlignment)(Constants.GetInt32(45292))));
            StaticHolder91.Invoke(cellStyle2, Sentinel091.Call());
            SingletonHolder008.Invoke(cellStyle2, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(45296), ((System.Drawing.FontStyle)(Constants.GetInt32(45300))), ((System.Drawing.GraphicsUnit)(Constants.GetInt32(45304))), ((byte)(Constants.GetInt32(45308)))));
            SingletonHolder090.Invoke(cellStyle2, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle2, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle2, OrchardHolder.Call(Constants.GetInt32(45312), Constants.GetInt32(45316), Constants.GetInt32(45320)));
            SingletonHolder108.Invoke(cellStyle2, ((System.Windows.Forms.DataGridViewTriState)(Constants.GetInt32(45324))));
            SingletonHolder027.Invoke(this.sourceGrid, cellStyle2);
            GroveHolder.Invoke(this.sourceGrid, ((System.Windows.Forms.DockStyle)(Constants.GetInt32(45328))));
            InstanceHolder083.Invoke(this.sourceGrid, Constants.GetInt32(45332) != 0);
            Sentinel094.Invoke(this.sourceGrid, OrchardHolder.Call(Constants.GetInt32(45336), Constants.GetInt32(45340), Constants.GetInt32(45344)));
            StaticHolder117.Invoke(this.sourceGrid, new System.Drawing.Point(Constants.GetInt32(45348), Constants.GetInt32(45352)));
            YewHolder.Invoke(this.sourceGrid, StringTable.Get(832));
            MoorHolder.Invoke(this.sourceGrid, Constants.GetInt32(45356) != 0);
            Sentinel098.Invoke(cellStyle3, ((System.Windows.Forms.DataGridViewContentAlignment)(Constants.GetInt32(45360))));
            StaticHolder91.Invoke(cellStyle3, StaticHolder53.Call());
            SingletonHolder008.Invoke(cellStyle3, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(45364), ((System.Drawing.FontStyle)(Constants.GetInt32(45368))), ((System.Drawing.GraphicsUnit)(Constants.GetInt32(45372))), ((byte)(Constants.GetInt32(45376)))));
            SingletonHolder090.Invoke(cellStyle3, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle3, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle3, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle3, ((System.Windows.Forms.DataGridViewTriState)(Constants.GetInt32(45380))));
            EchoHolder.Invoke(this.sourceGrid, cellStyle3);
            SizeSetter.Invoke(this.sourceGrid, new System.Drawing.Size(Constants.GetInt32(45384), Constants.GetInt32(45388)));
            Sentinel007.Invoke(this.sourceGrid, Constants.GetInt32(45392));
            StaticHolder83.Invoke(this.compareButton, ((System.Windows.Forms.AccessibleRole)(Constants.GetInt32(45396))));
            StaticHolder103.Invoke(this.compareButton, ((DevComponents.DotNetBar.eButtonColor)(Constants.GetInt32(45400))));
            StaticHolder117.Invoke(this.compareButton, new System.Drawing.Point(Constants.GetInt32(45404), Constants.GetInt32(45408)));
            YewHolder.Invoke(this.compareButton, StringTable.Get(40043));
            SizeSetter.Invoke(this.compareButton, new System.Drawing.Size(Constants.GetInt32(45412), Constants.GetInt32(45416)));
            InstanceHolder098.Invoke(this.compareButton, ((DevComponents.DotNetBar.eDotNetBarStyle)(Constants.GetInt32(45420))));
            Sentinel007.Invoke(this.compareButton, Constants.GetInt32(45424));
            TextSetter.Invoke(this.compareButton, StringTable.Get(7619));
            SingletonHolder132.Invoke(this.compareButton, new System.EventHandler(this.OnCompareClick));
            StaticHolder84.Invoke(this.resultGrid, Constants.GetInt32(45428) != 0);
            AllowUserToDeleteRowsSetter.Invoke(this.resultGrid, Constants.GetInt32(45432) != 0);
            Sentinel010.Invoke(this.resultGrid, ((System.Windows.Forms.DataGridViewAutoSizeColumnsMode)(Constants.GetInt32(45436))));
            Sentinel098.Invoke(cellStyle4, ((System.Windows.Forms.DataGridViewContentAlignment)(Constants.GetInt32(45440))));
            StaticHolder91.Invoke(cellStyle4, StaticHolder53.Call());
            SingletonHolder008.Invoke(cellStyle4, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(45444), ((System.Drawing.FontStyle)(Constants.GetInt32(45448))), ((System.Drawing.GraphicsUnit)(Constants.GetInt32(45452))), ((byte)(Constants.GetInt32(45456)))));
            SingletonHolder090.Invoke(cellStyle4, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle4, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle4, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle4, ((System.Windows.Forms.DataGridViewTriState)(Constants.GetInt32(45460))));
            Sentinel046.Invoke(this.resultGrid, cellStyle4);
            StaticHolder86.Invoke(this.resultGrid, ((System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)(Constants.GetInt32(45464))));
            Sentinel098.Invoke(cellStyle5, ((System.Windows.Forms.DataGridViewContentAlignment)(Constants.GetInt32(45468))));
            StaticHolder91.Invoke(cellStyle5, Sentinel091.Call());
            SingletonHolder008.Invoke(cellStyle5, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(45472), ((System.Drawing.FontStyle)(Constants.GetInt32(45476))), ((System.Drawing.GraphicsUnit)(Constants.GetInt32(45480))), ((byte)(Constants.GetInt32(45484)))));
            SingletonHolder090.Invoke(cellStyle5, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle5, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle5, OrchardHolder.Call(Constants.GetInt32(45488), Constants.GetInt32(45492), Constants.GetInt32(45496)));
            SingletonHolder108.Invoke(cellStyle5, ((System.Windows.Forms.DataGridViewTriState)(Constants.GetInt32(45500))));
            SingletonHolder027.Invoke(this.resultGrid, cellStyle5);
            InstanceHolder083.Invoke(this.resultGrid, Constants.GetInt32(45504) != 0);
            Sentinel094.Invoke(this.resultGrid, OrchardHolder.Call(Constants.GetInt32(45508), Constants.GetInt32(45512), Constants.GetInt32(45516)));
            StaticHolder117.Invoke(this.resultGrid, new System.Drawing.Point(Constants.GetInt32(45520), Constants.GetInt32(45524)));
            YewHolder.Invoke(this.resultGrid, StringTable.Get(40060));
            MoorHolder.Invoke(this.resultGrid, Constants.GetInt32(45528) != 0);
            Sentinel098.Invoke(cellStyle6, ((System.Windows.Forms.DataGridViewContentAlignment)(Constants.GetInt32(45532))));
            StaticHolder91.Invoke(cellStyle6, StaticHolder53.Call());
            SingletonHolder008.Invoke(cellStyle6, SingletonHolder114.Call(StringTable.Get(791), Constants.GetSingle(45536), ((System.Drawing.FontStyle)(Constants.GetInt32(45540))), ((System.Drawing.GraphicsUnit)(Constants.GetInt32(45544))), ((byte)(Constants.GetInt32(45548)))));
            SingletonHolder090.Invoke(cellStyle6, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle6, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle6, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle6, ((System.Windows.Forms.DataGridViewTriState)(Constants.GetInt32(45552))));
            EchoHolder.Invoke(this.resultGrid, cellStyle6);
            SingletonHolder026.Invoke(this.resultGrid, ((System.Windows.Forms.DataGridViewSelectionMode)(Constants.GetInt32(45556))));
            SizeSetter.Invoke(this.resultGrid, new System.Drawing.Size(Constants.GetInt32(45560), Constants.GetInt32(45564)));
            Sentinel007.Invoke(this.resultGrid, Constants.GetInt32(45568));
            UplandHolder.Call(this, new System.Drawing.Size(Constants.GetInt32(45572), Constants.GetInt32(45576)));
            ControlAdder.Invoke(Sentinel029.Call(this), this.resultGrid);
            ControlAdder.Invoke(Sentinel029.Call(this), this.compareButton);
            ControlAdder.Invoke(Sentinel029.Call(this), this.sourceGrid);
            YewHolder.Call(this, StringTable.Get(40091));
            InstanceHolder045.Call(this, ((System.Windows.Forms.FormStartPosition)(Constants.GetInt32(45580))));
            TextSetter.Invoke(this, StringTable.Get(40126));
            CitrineHolder.Call(this, new System.EventHandler(this.OnFormLoad));
            InstanceHolder041.Invoke(this.sourceGrid);
            InstanceHolder041.Invoke(this.resultGrid);
            InstanceHolder026.Call(this, Constants.GetInt32(45584) != 0);
        }
        #endregion
    }
}

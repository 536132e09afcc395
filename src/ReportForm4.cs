/*
 * Fills a form's two date controls, a category combo and a grid from the database, and provides
 * routines that look up further values and write them into text boxes or a second grid. Every
 * routine has the same shape: it builds SQL text from string-table fragments and control values,
 * runs it through dataAccess.GetDataTable, passes the resulting table to helper calls that set
 * control contents, and catches every exception to show and log it. Each single quote in a value
 * taken from a control is doubled before the value is embedded in the SQL text. On load, the combo
 * is filled before the first grid query because that query reads the combo's current selection.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;
using DevComponents.DotNetBar;
using System.Drawing.Imaging;

namespace App
{
    public sealed partial class ReportForm4 : OfficeForm
    {        
        /// <summary>
        /// Each date control receives the result of its own InstanceHolder065.Call().
        /// LoadComboItems must run before SaveRecord, because SaveRecord reads categoryCombo's
        /// selection and would otherwise query with whatever the combo held before its data source
        /// was set.
        /// </summary>
        private void OnFormLoad(object e, EventArgs g)
        {
            SingletonHolder140.Invoke(this.dateTo, InstanceHolder065.Call());
            SingletonHolder140.Invoke(this.dateFrom, InstanceHolder065.Call());            
            LoadComboItems();
            SaveRecord();
        }               
       
        /// <summary>
        /// tai du lieu
        /// </summary>
        private void ValidateDuplicateNumber()
        {
            try
            {
                // The value is read from dataGrid through a chain of helper calls, one of which
                // takes a constant argument. A null result becomes an empty string, and doubling
                // each single quote keeps the text inside an SQL string literal.
                string phongban = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(58312)))) ?? "").Replace("'", "''");
                // The parts alternate fixed fragments with values in this order: fragment, dateTo,
                // fragment, dateFrom, fragment, grid value, and the closing fragment
                // StringTable.Get(648). That closing fragment ends every query built in this form.
                object[] parts = new object[Constants.Get(58316)];
                parts[Constants.Get(58320)] = StringTable.Get(10502);
                parts[Constants.Get(58324)] = InstanceHolder049.Invoke(dateTo);
                parts[Constants.Get(58328)] = StringTable.Get(10648);
                parts[Constants.Get(58332)] = InstanceHolder049.Invoke(dateFrom);
                parts[Constants.Get(58336)] = StringTable.Get(10663);
                parts[Constants.Get(58340)] = phongban;
                parts[Constants.Get(58344)] = StringTable.Get(648);
                // SingletonHolder052.Call receives the whole parts array, and its result is the
                // query text sent to the database.
                string query = SingletonHolder052.Call(parts);
                DataTable dt = dataAccess.GetDataTable(query);                                  
                // result compares a 1-or-0 flag, obtained by testing InstanceHolder016's value for
                // the table against a constant, with a second constant. If it is false, the branch
                // below reads from the table; otherwise InputB gets StringTable.Get(4914).
                bool result = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(dt)) > Constants.Get(58348) ? 1 : 0) == Constants.Get(58352);
                if (!result)
                {
                    // InputB is first set from a field of the row at a constant index. The check
                    // that follows can then overwrite it.
                    TextSetter.Invoke(InputB, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.Get(58356)), Constants.Get(58360))));
                    DataRow drToChange = SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.Get(58364));
                    // This tests the column named by StringTable.Get(10696) on the same row. If
                    // the test fails, InputB gets StringTable.Get(4914), the same text the else
                    // branch sets, so both paths can end with the same display.
                    result = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(drToChange, StringTable.Get(10696))), "") ? 1 : 0) == Constants.Get(58368);
                    if (!result)
                    {
                        TextSetter.Invoke(InputB, StringTable.Get(4914));
                    }              
                }
                else
                {
                    TextSetter.Invoke(InputB, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // The exception text from Sentinel035 is shown with a method-specific string and
                // then written through dataAccess.WriteLog. Nothing is rethrown, so the caller
                // carries on and InputB keeps whatever it last held.
                DialogResult confirm = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(10721));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// tai combo
        /// </summary>
        private void LoadComboItems()
        {
            try
            {
                DataTable LIST_PB;
                // This query is a single fixed string-table entry and takes no input from any
                // control.
                string sSQL = StringTable.Get(6172);
                LIST_PB = dataAccess.GetDataTable(sSQL);      
                        
                // WrenHolder gives the table to categoryCombo, then MesaHolder and
                // SingletonHolder096 each pass the combo a string-table value. All three calls act
                // on the combo before SaveRecord reads it.
                WrenHolder.Invoke(this.categoryCombo, LIST_PB);
                MesaHolder.Invoke(this.categoryCombo, StringTable.Get(6215));
                SingletonHolder096.Invoke(this.categoryCombo, StringTable.Get(6230));
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, OnFormLoad still goes on to SaveRecord
                // even if the combo failed to load.
                DialogResult confirm = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(10760));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// tai du lieu chi tiet
        /// </summary>
        private void SaveRecord()
        {
            try
            {
                string sSQL = StringTable.Get(10805);
                // The four parts are the base query, a fragment, the combo's quote-doubled
                // selection, and the closing fragment.
                object[] parts = new object[Constants.Get(58372)];
                parts[Constants.Get(58376)] = sSQL;
                parts[Constants.Get(58380)] = StringTable.Get(11009);
                // Convert.ToString turns a null selection into an empty string, so Replace never
                // runs on null here.
                parts[Constants.Get(58384)] = Convert.ToString(Sentinel106.Invoke(this.categoryCombo)).Replace("'", "''");
                parts[Constants.Get(58388)] = StringTable.Get(648);
                sSQL = SingletonHolder052.Call(parts);

                // The three lookup routines later read their value from dataGrid, so they depend
                // on this binding having been made.
                GridBinder.Invoke(this.dataGrid, dataAccess.GetDataTable(sSQL));
            }
            catch (Exception ex)
            {
                DialogResult confirm = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(267));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// This looks up two values for the selected category and writes them into fromCodeBox and
        /// textLogAction, or clears both boxes.
        /// </summary>
        private void UpdateSummaryFields()
        {
            try
            {
                // InstanceHolder059.Call combines a base fragment, the quote-doubled combo
                // selection and the closing fragment into one query.
                string sSQL = InstanceHolder059.Call(StringTable.Get(11219), Convert.ToString(Sentinel106.Invoke(this.categoryCombo)).Replace("'", "''"), StringTable.Get(648));

                DataTable dt = dataAccess.GetDataTable(sSQL);
                // The test uses != here, unlike the == form in the lookup routines. When the flag
                // differs from the constant, both boxes are filled from the row at a constant
                // index.
                if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(dt)) > Constants.Get(58392) ? 1 : 0) != Constants.Get(58396))
                {
                    TextSetter.Invoke(this.fromCodeBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.Get(58400)), Constants.Get(58404))));
                    TextSetter.Invoke(this.textLogAction, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.Get(58408)), Constants.Get(58412))));
                }
                else
                {
                    // Clearing both boxes stops values left over from an earlier category from
                    // staying on screen.
                    TextSetter.Invoke(this.fromCodeBox, "");
                    TextSetter.Invoke(this.textLogAction, "");
                }
            }
            catch (Exception ex)
            {
                DialogResult confirm = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(11334));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// The query has the same shape as in UpdateSummaryFields but starts with fragment 46302.
        /// Its table is bound to gridItems.
        /// </summary>
        private void LoadGridData()
        {
            try
            {
                string sSQL = InstanceHolder059.Call(StringTable.Get(46302), Convert.ToString(Sentinel106.Invoke(this.categoryCombo)).Replace("'", "''"), StringTable.Get(648));

                DataTable dt = dataAccess.GetDataTable(sSQL);
                if ((InstanceHolder016.Invoke(InstanceHolder078.Invoke(dt)) > Constants.Get(58416) ? 1 : 0) != Constants.Get(58420))
                {
                    GridBinder.Invoke(this.gridItems, dt);
                }
                else
                {
                    // Binding null instead of the empty table clears whatever gridItems showed for
                    // the previous selection.
                    GridBinder.Invoke(this.gridItems, null);
                }
            }
            catch (Exception ex)
            {
                DialogResult confirm = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(11683));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// This repeats ValidateDuplicateNumber's steps with different fragments and puts the
        /// result in ValueE.
        /// </summary>
        private void CheckNumberExists()
        {
            try
            {
                string phongban = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(58424)))) ?? "").Replace("'", "''");
                // Here the grid value comes first, followed by dateTo and then dateFrom, and the
                // closing fragment ends the query.
                object[] parts = new object[Constants.Get(58428)];
                parts[Constants.Get(58432)] = StringTable.Get(15175);
                parts[Constants.Get(58436)] = phongban;
                parts[Constants.Get(58440)] = StringTable.Get(15307);
                parts[Constants.Get(58444)] = InstanceHolder049.Invoke(dateTo);
                parts[Constants.Get(58448)] = StringTable.Get(10648);
                parts[Constants.Get(58452)] = InstanceHolder049.Invoke(dateFrom);
                parts[Constants.Get(58456)] = StringTable.Get(648);
                string query = SingletonHolder052.Call(parts);
                DataTable dt = dataAccess.GetDataTable(query);

                bool result = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(dt)) > Constants.Get(58460) ? 1 : 0) == Constants.Get(58464);
                if (!result)
                {
                    TextSetter.Invoke(this.ValueE, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.Get(58468)), Constants.Get(58472))));
                    DataRow drToChange = SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.Get(58476));
                    // The second check reads the column named by StringTable.Get(15360). If it
                    // fails, ValueE is reset to StringTable.Get(4914).
                    result = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(drToChange, StringTable.Get(15360))), "") ? 1 : 0) == Constants.Get(58480);
                    if (!result)
                    {
                        TextSetter.Invoke(this.ValueE, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(this.ValueE, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult confirm = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(15379));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Only the grid value goes into this query, with no dates. Its result goes to InputAlpha.
        /// </summary>
        private void ValidateCode()
        {
            try
            {
                string phongban = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(58484)))) ?? "").Replace("'", "''");
                // StaticHolder25.Call joins a base fragment, the quote-doubled grid value and the
                // closing fragment.
                string sSQL = StaticHolder25.Call(StringTable.Get(11742), phongban, StringTable.Get(648));
                DataTable dt = dataAccess.GetDataTable(sSQL);
                bool result = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(dt)) > Constants.Get(58488) ? 1 : 0) == Constants.Get(58492);
                if (!result)
                {
                    TextSetter.Invoke(this.InputAlpha, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.Get(58496)), Constants.Get(58500))));
                    DataRow drToChange = SingletonHolder028.Invoke(InstanceHolder078.Invoke(dt), Constants.Get(58504));
                    // The column tested here is StringTable.Get(11833). If the check fails,
                    // InputAlpha gets the same text as the else branch.
                    result = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(drToChange, StringTable.Get(11833))), "") ? 1 : 0) == Constants.Get(58508);
                    if (!result)
                    {
                        TextSetter.Invoke(this.InputAlpha, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(this.InputAlpha, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // On failure the dialog and log entry use StringTable.Get(11846), and InputAlpha
                // keeps its previous text.
                DialogResult confirm = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(11846));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}

/*
 * Fills a report form's controls from database queries. On load, the two date pickers are set, the
 * category combo is filled, and the results grid is bound to a query built from the chosen
 * category. The other loaders read a key from resultsGrid or a value from categoryCombo and wrap
 * it in fixed string-table pieces. They run the query through dataAccess.GetData and write values
 * from the returned table, or a fallback, into text boxes or the detail grid. Each loader catches
 * its own exceptions, shows a message and logs it through dataAccess.WriteLog, so a failure before
 * a control is written leaves that control unchanged.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Each picker gets its own call to InstanceHolder065.Call. LoadCategories must run before
        /// LoadResults, because LoadResults reads categoryCombo while it builds its query.
        /// </summary>
        void ReportForm10_Load(object sender, EventArgs e) {
            SingletonHolder140.Invoke(endDate, InstanceHolder065.Call());
            SingletonHolder140.Invoke(startDate, InstanceHolder065.Call());
            LoadCategories();
            LoadResults();
        }

        void LoadKeyFilter() {
            try {
                // The key is read from resultsGrid through a chain of holder calls, which depends
                // on LoadResults having bound that grid. It passes through EscapeSqlText before it
                // is placed in the query text.
                string selectedKey = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(11208)))));
                // The array size and every slot index come from Constants. The slots hold fixed
                // texts alongside the end date, the start date and the key, and
                // SingletonHolder052.Call turns the array into the query string.
                object[] parts = new object[Constants.Get(11212)];
                parts[Constants.Get(11216)] = StringTable.Get(10502);
                parts[Constants.Get(11220)] = (object)InstanceHolder049.Invoke(endDate);
                parts[Constants.Get(11224)] = StringTable.Get(10648);
                parts[Constants.Get(11228)] = (object)InstanceHolder049.Invoke(startDate);
                parts[Constants.Get(11232)] = StringTable.Get(10663);
                parts[Constants.Get(11236)] = selectedKey;
                parts[Constants.Get(11240)] = StringTable.Get(648);
                string query = SingletonHolder052.Call(parts);
                System.Data.DataTable table = dataAccess.GetData(query);
                // The comparison of InstanceHolder016's result with a constant is mapped to 1 or 0
                // and tested against another constant. When the test is false, the box is filled
                // from the table; otherwise it gets the fallback text StringTable.Get(4914).
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(11244) ? 1 : 0) == Constants.Get(11248);
                if (!condition) {
                    TextSetter.Invoke(keyFilterBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(11252)), Constants.Get(11256))));
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(11260));
                    // A second check passes a field of the chosen row through EmptyChecker against
                    // the empty string. When that check fails, the value just written is replaced
                    // by the same fallback used in the else branch, so both paths can end with
                    // that fallback showing.
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(10696))), "") ? 1 : 0) == Constants.Get(11264);
                    if (!condition) {
                        TextSetter.Invoke(keyFilterBox, StringTable.Get(4914));
                    }
                } else {
                    TextSetter.Invoke(keyFilterBox, StringTable.Get(4914));
                }
            } catch (Exception ex) {
                // The exception text is shown together with a message string specific to this
                // loader, then written to the log. Every loader below follows this same pattern
                // with its own string.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(10721));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        void LoadCategories() {
            try {
                // The category query is fixed text with no inserted values. The table is bound to
                // categoryCombo, and two further string-table values are applied to the combo
                // through MesaHolder and SingletonHolder096.
                System.Data.DataTable table = dataAccess.GetData(StringTable.Get(6172));
                WrenHolder.Invoke(categoryCombo, table);
                MesaHolder.Invoke(categoryCombo, StringTable.Get(6215));
                SingletonHolder096.Invoke(categoryCombo, StringTable.Get(6230));
            } catch (Exception ex) {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(10760));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        void LoadResults() {
            try {
                string query = StringTable.Get(10805);
                // The base query and a joining piece surround the combo value read by Sentinel106,
                // and StringTable.Get(648) follows it. Every query built in this file except the
                // category query contains that piece.
                object[] parts = new object[Constants.Get(11268)];
                parts[Constants.Get(11272)] = query;
                parts[Constants.Get(11276)] = StringTable.Get(11009);
                parts[Constants.Get(11280)] = Sentinel106.Invoke(categoryCombo);
                parts[Constants.Get(11284)] = StringTable.Get(648);
                query = SingletonHolder052.Call(parts);
                System.Data.DataTable table = dataAccess.GetData(query);
                // Binding replaces what resultsGrid shows, and the key loaders take their key from
                // this grid, so they see the rows of the latest category.
                GridBinder.Invoke(resultsGrid, table);
            } catch (Exception ex) {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(267));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        void LoadCodeAndDescription() {
            try {
                // The combo value sits between two fixed pieces. When the test is false, both
                // boxes are filled from the table; otherwise both are set to empty strings rather
                // than to the fallback text the key loaders use.
                string query = InstanceHolder059.Call(StringTable.Get(11219), Sentinel106.Invoke(categoryCombo), StringTable.Get(648));
                System.Data.DataTable table = dataAccess.GetData(query);
                if (!((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(11288) ? 1 : 0) == Constants.Get(11292))) {
                    TextSetter.Invoke(codeBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(11296)), Constants.Get(11300))));
                    TextSetter.Invoke(descriptionBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(11304)), Constants.Get(11308))));
                } else {
                    TextSetter.Invoke(codeBox, "");
                    TextSetter.Invoke(descriptionBox, "");
                }
            } catch (Exception ex) {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(11334));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        void LoadDetails() {
            try {
                string query = InstanceHolder059.Call(StringTable.Get(11415), Sentinel106.Invoke(categoryCombo), StringTable.Get(648));
                System.Data.DataTable table = dataAccess.GetData(query);
                // When the test is true, detailGrid is given null instead of the table, so it does
                // not keep the rows of an earlier category.
                if (!((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(11312) ? 1 : 0) == Constants.Get(11316))) {
                    GridBinder.Invoke(detailGrid, table);
                } else {
                    GridBinder.Invoke(detailGrid, null);
                }
            } catch (Exception ex) {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(11683));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        void LoadSubtotal() {
            try {
                string selectedKey = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(11320)))));
                // Unlike LoadKeyFilter and LoadDiscount, this query has no date range: only the
                // escaped key sits between two fixed pieces.
                string query = StaticHolder25.Call(StringTable.Get(11742), selectedKey, StringTable.Get(648));
                System.Data.DataTable table = dataAccess.GetData(query);
                // This is the same two-step check as in LoadKeyFilter, writing to SubtotalBox and
                // testing its own field for emptiness before falling back to
                // StringTable.Get(4914).
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(11324) ? 1 : 0) == Constants.Get(11328);
                if (!condition) {
                    TextSetter.Invoke(SubtotalBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(11332)), Constants.Get(11336))));
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(11340));
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(11833))), "") ? 1 : 0) == Constants.Get(11344);
                    if (!condition) {
                        TextSetter.Invoke(SubtotalBox, StringTable.Get(4914));
                    }
                } else {
                    TextSetter.Invoke(SubtotalBox, StringTable.Get(4914));
                }
            } catch (Exception ex) {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(11846));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        void LoadDiscount() {
            try {
                string selectedKey = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(11348)))));
                // The query is built in two stages. First the escaped key is wrapped as in
                // LoadSubtotal but with a different prefix; that text then goes into a second
                // array that adds the end and start dates around further fixed pieces.
                string query = StaticHolder25.Call(StringTable.Get(11941), selectedKey, StringTable.Get(648));
                object[] parts = new object[Constants.Get(11352)];
                parts[Constants.Get(11356)] = query;
                parts[Constants.Get(11360)] = StringTable.Get(12071);
                parts[Constants.Get(11364)] = (object)InstanceHolder049.Invoke(endDate);
                parts[Constants.Get(11368)] = StringTable.Get(10648);
                parts[Constants.Get(11372)] = (object)InstanceHolder049.Invoke(startDate);
                parts[Constants.Get(11376)] = StringTable.Get(12118);
                query = SingletonHolder052.Call(parts);
                System.Data.DataTable table = dataAccess.GetData(query);
                // The result check and the emptiness check on the chosen row follow the same
                // pattern as LoadSubtotal, but they write to discountBox.
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(11380) ? 1 : 0) == Constants.Get(11384);
                if (!condition) {
                    TextSetter.Invoke(discountBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(11388)), Constants.Get(11392))));
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(11396));
                    // If the named field of the row is judged empty, discountBox keeps the value
                    // just written; otherwise it is overwritten with the shared fallback text.
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12179))), "") ? 1 : 0) == Constants.Get(11400);
                    if (!condition) {
                        TextSetter.Invoke(discountBox, StringTable.Get(4914));
                    }
                } else {
                    TextSetter.Invoke(discountBox, StringTable.Get(4914));
                }
            } catch (Exception ex) {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12192));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}

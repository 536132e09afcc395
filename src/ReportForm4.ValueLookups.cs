/*
 * Fills four value boxes on the report form from database lookups keyed on a value read from
 * dataGrid. Each method reads that value through a chain of helper calls, doubles its single
 * quotes, and splices it with string-table fragments (three of them also use the dateTo and
 * dateFrom texts) into one SQL string. It runs that string through dataAccess.GetDataTable, then
 * copies a result value into its own text box or writes the shared default text
 * StringTable.Get(4914). The methods share dataGrid, the date controls and dataAccess, but each
 * writes a different box and reads no other box. Exceptions are passed to Sentinel099 and logged
 * rather than propagated.
 */
using DevComponents.DotNetBar;
using System.Data;

namespace App {
    public sealed partial class ReportForm4 : DevComponents.DotNetBar.OfficeForm {
        /// <summary>
        /// Result goes to InputC, and the SQL ends with fragment 12118.
        /// </summary>
        void RunSummaryQuery() {
            try {
                // The ?? "" guard keeps Replace from running on null, so a missing grid value
                // becomes an empty string. Doubling each quote, e.g. O'Neil becoming O''Neil, is
                // how SQL escapes a quote inside a string literal.
                string VEHICLE = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(58512)))) ?? "").Replace("'", "''");
                string sql_select_xe_den = StaticHolder25.Call(StringTable.Get(11941), VEHICLE, StringTable.Get(648));
                // Slots are indexed by constants, not literals. The joined text follows the array
                // order those constants give, and this slot order places the dateTo text before
                // the dateFrom text.
                object[] queryParts = new object[Constants.Get(58516)];
                queryParts[Constants.Get(58520)] = sql_select_xe_den;
                queryParts[Constants.Get(58524)] = StringTable.Get(12071);
                queryParts[Constants.Get(58528)] = InstanceHolder049.Invoke(dateTo);
                queryParts[Constants.Get(58532)] = StringTable.Get(10648);
                queryParts[Constants.Get(58536)] = InstanceHolder049.Invoke(dateFrom);
                queryParts[Constants.Get(58540)] = StringTable.Get(12118);
                // SingletonHolder052.Call joins the array into the single query string that is
                // sent to GetDataTable.
                string query_check_xe_den_1 = SingletonHolder052.Call(queryParts);
                DataTable table_xe_den = dataAccess.GetDataTable(query_check_xe_den_1);
                // The comparison result is turned into 1 or 0 and matched against another
                // constant, so the branch depends on both constants together. When useDefault is
                // true, no row of the table is read.
                bool useDefault = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table_xe_den)) > Constants.Get(58544) ? 1 : 0) == Constants.Get(58548);
                if (!useDefault) {
                    // The box takes the row value before the emptiness check below, so that check
                    // can still overwrite it.
                    TextSetter.Invoke(InputC, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table_xe_den), Constants.Get(58552)), Constants.Get(58556))));
                    System.Data.DataRow row_tong_xe_den = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table_xe_den), Constants.Get(58560));
                    // A named field of a row, picked by its own index constant, is tested against
                    // the empty string. When keepValue ends up false, the default text replaces
                    // the value just written.
                    bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row_tong_xe_den, StringTable.Get(12179))), "") ? 1 : 0) == Constants.Get(58564);
                    if (!keepValue) {
                        TextSetter.Invoke(InputC, StringTable.Get(4914));
                    }
                } else {
                    TextSetter.Invoke(InputC, StringTable.Get(4914));
                }
            } catch (System.Exception ex) {
                // The failing step leaves the box with whatever it already held. The exception
                // goes to Sentinel099 with a message text and is also written to the data-access
                // log.
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12192));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Same steps as RunSummaryQuery, but it fills summaryTextBox, closes the SQL with fragment
        /// 12263 and reports errors with text 12326.
        /// </summary>
        void RunDetailQuery() {
            try {
                string VEHICLE = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(58568)))) ?? "").Replace("'", "''");
                string sql_select_xe_nang = StaticHolder25.Call(StringTable.Get(11941), VEHICLE, StringTable.Get(648));
                object[] queryParts = new object[Constants.Get(58572)];
                queryParts[Constants.Get(58576)] = sql_select_xe_nang;
                queryParts[Constants.Get(58580)] = StringTable.Get(12071);
                queryParts[Constants.Get(58584)] = InstanceHolder049.Invoke(dateTo);
                queryParts[Constants.Get(58588)] = StringTable.Get(10648);
                queryParts[Constants.Get(58592)] = InstanceHolder049.Invoke(dateFrom);
                queryParts[Constants.Get(58596)] = StringTable.Get(12263);
                string query_check_xe_nang_2 = SingletonHolder052.Call(queryParts);
                DataTable table_xe_nang = dataAccess.GetDataTable(query_check_xe_nang_2);
                bool useDefault = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table_xe_nang)) > Constants.Get(58600) ? 1 : 0) == Constants.Get(58604);
                if (!useDefault) {
                    TextSetter.Invoke(summaryTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table_xe_nang), Constants.Get(58608)), Constants.Get(58612))));
                    System.Data.DataRow row_tong_xe_nang = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table_xe_nang), Constants.Get(58616));
                    bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row_tong_xe_nang, StringTable.Get(12179))), "") ? 1 : 0) == Constants.Get(58620);
                    if (!keepValue) {
                        TextSetter.Invoke(summaryTextBox, StringTable.Get(4914));
                    }
                } else {
                    TextSetter.Invoke(summaryTextBox, StringTable.Get(4914));
                }
            } catch (System.Exception ex) {
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12326));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Unlike the other three methods, this one uses no date range. The escaped value is
        /// wrapped directly between fragments 12389 and 12531, and field 12574 decides whether the
        /// value stays.
        /// </summary>
        void RunTotalQuery() {
            try {
                string VEHICLE = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(58624)))) ?? "").Replace("'", "''");
                // StaticHolder25.Call builds the whole query here, so no parts array is needed.
                string sql_select_xe_lui = StaticHolder25.Call(StringTable.Get(12389), VEHICLE, StringTable.Get(12531));
                DataTable table_xe_lui = dataAccess.GetDataTable(sql_select_xe_lui);
                bool useDefault = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table_xe_lui)) > Constants.Get(58628) ? 1 : 0) == Constants.Get(58632);
                if (!useDefault) {
                    TextSetter.Invoke(ThirdValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table_xe_lui), Constants.Get(58636)), Constants.Get(58640))));
                    System.Data.DataRow row_tong_xe_lui = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table_xe_lui), Constants.Get(58644));
                    bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row_tong_xe_lui, StringTable.Get(12574))), "") ? 1 : 0) == Constants.Get(58648);
                    if (!keepValue) {
                        TextSetter.Invoke(ThirdValueBox, StringTable.Get(4914));
                    }
                } else {
                    TextSetter.Invoke(ThirdValueBox, StringTable.Get(4914));
                }
            } catch (System.Exception ex) {
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12595));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// This method issues one GetDataTable read and fills FourthValueBox. Here the grid value
        /// comes last, after the date range, between fragments 12798 and 648.
        /// </summary>
        void SaveNoteQuery() {
            try {
                string VEHICLE = (SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(58652)))) ?? "").Replace("'", "''");
                // The array has seven filled slots: the opening fragment, dateTo, a joiner,
                // dateFrom, another fragment, the escaped value and the closing fragment.
                object[] queryParts = new object[Constants.Get(58656)];
                queryParts[Constants.Get(58660)] = StringTable.Get(12662);
                queryParts[Constants.Get(58664)] = InstanceHolder049.Invoke(dateTo);
                queryParts[Constants.Get(58668)] = StringTable.Get(10648);
                queryParts[Constants.Get(58672)] = InstanceHolder049.Invoke(dateFrom);
                queryParts[Constants.Get(58676)] = StringTable.Get(12798);
                queryParts[Constants.Get(58680)] = VEHICLE;
                queryParts[Constants.Get(58684)] = StringTable.Get(648);
                string sql_select_container_den = SingletonHolder052.Call(queryParts);
                DataTable table_container_den = dataAccess.GetDataTable(sql_select_container_den);
                // The default-or-copy decision works exactly as in RunSummaryQuery, so
                // FourthValueBox falls back to StringTable.Get(4914) on the same conditions.
                bool useDefault = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table_container_den)) > Constants.Get(58688) ? 1 : 0) == Constants.Get(58692);
                if (!useDefault) {
                    TextSetter.Invoke(FourthValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table_container_den), Constants.Get(58696)), Constants.Get(58700))));
                    System.Data.DataRow row_container_den = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table_container_den), Constants.Get(58704));
                    // Field 12833 of the selected row decides whether the copied value stays or is
                    // replaced by the default.
                    bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row_container_den, StringTable.Get(12833))), "") ? 1 : 0) == Constants.Get(58708);
                    if (!keepValue) {
                        TextSetter.Invoke(FourthValueBox, StringTable.Get(4914));
                    }
                } else {
                    TextSetter.Invoke(FourthValueBox, StringTable.Get(4914));
                }
            } catch (System.Exception ex) {
                // The error message text 12846 sets this lookup's failure apart from the other
                // three when reported and logged.
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12846));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}

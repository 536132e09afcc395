using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Npgsql;

namespace App
{
    public class DataAccess
    {
        // Error messages go to a text file beside the program, so that they are kept even when
        // the database is what failed.
        private static readonly string ErrorLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

        public NpgsqlConnection GetConnection()
        {
            return new NpgsqlConnection(ConfigurationManager.ConnectionStrings["IDSystem"].ConnectionString);
        }

        #region Queries that return a table

        public DataTable ExecuteQueryDataTable(string sql, CommandType commandType, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection connection = GetConnection())
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command))
            {
                command.CommandType = commandType;
                if (parameters != null)
                {
                    command.Parameters.AddRange(parameters);
                }
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        public DataTable GetDataTable(string sql) => ExecuteQueryDataTable(sql, CommandType.Text);
        public DataTable GetTable(string sql) => GetDataTable(sql);
        public DataTable ExecuteQuery(string sql) => GetDataTable(sql);
        public DataTable GetData(string sql) => GetDataTable(sql);
        public DataTable getData(string sql) => GetDataTable(sql);
        public DataTable LoadData(string sql) => GetDataTable(sql);
        public DataTable Get(string sql) => GetDataTable(sql);
        public DataTable TableLoad(string sql) => GetDataTable(sql);
        public DataTable getDataTable(string sql) => GetDataTable(sql);
        public DataTable ExecuteSqlSdataTable(string sql) => GetDataTable(sql);
        public DataTable GetList(string sql) => GetDataTable(sql);
        public DataTable Get_DataTables(string sql) => GetDataTable(sql);
        public DataTable SelectDatatable(string sql) => GetDataTable(sql);
        public DataTable SelectDataTable(string sql) => GetDataTable(sql);
        public DataTable read_data_mssql(string sql) => GetDataTable(sql);
        public DataTable ReturnDataTable(string sql) => GetDataTable(sql);
        public DataTable fr_GetDataTable(string sql) => GetDataTable(sql);
        public DataTable get_Table(string sql) => GetDataTable(sql);
        public DataTable ExeCuteQuery(string sql) => GetDataTable(sql);
        public DataTable GetDataTableBySqLCommandText(string sql) => GetDataTable(sql);
        public DataTable LayBang(string sql) => GetDataTable(sql);

        public DataSet GetDataSet(string sql)
        {
            DataSet set = new DataSet();
            set.Tables.Add(GetDataTable(sql));
            return set;
        }

        #endregion

        #region Statements that return nothing

        public void ExecuteNonQuery(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection connection = GetConnection())
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public void Execute(string sql) => ExecuteNonQuery(sql);
        public void ExecuteCommand(string sql) => ExecuteNonQuery(sql);
        public void excute_query_mssql(string sql) => ExecuteNonQuery(sql);
        public void CommandExecute(string sql) => ExecuteNonQuery(sql);
        public void Connect(string sql) => ExecuteNonQuery(sql);
        public void ExeCuteQueryNonQuery(string sql) => ExecuteNonQuery(sql);
        public void Exec_Query(string sql) => ExecuteNonQuery(sql);
        public void ExecuteSqlSqlCommand(string sql) => ExecuteNonQuery(sql);
        public void ExecuteUpdate(string sql) => ExecuteNonQuery(sql);
        public void execSQL(string sql) => ExecuteNonQuery(sql);
        public void myExecuteNonQuery(string sql) => ExecuteNonQuery(sql);
        public void ThucThiKhongLayDuLieu(string sql) => ExecuteNonQuery(sql);
        public void PerformAction(string sql) => ExecuteNonQuery(sql);

        #endregion

        #region Reading a date into a date input

        /// <summary>
        /// Runs the query and puts the given column of its first row into the date input; with no
        /// row the input keeps its value. The reader comes back closed.
        /// </summary>
        public NpgsqlDataReader ExecuteReader(string sql, DateTimeInput dateInput, int column)
        {
            using (NpgsqlConnection connection = GetConnection())
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        dateInput.Value = Convert.ToDateTime(reader[column]);
                    }
                    return reader;
                }
            }
        }

        public NpgsqlDataReader ReadDate(string sql, DateTimeInput dateInput, int column) => ExecuteReader(sql, dateInput, column);
        public NpgsqlDataReader DataReader(string sql, DateTimeInput dateInput, int column) => ExecuteReader(sql, dateInput, column);
        public NpgsqlDataReader ExecuteSqlDataReader(string sql, DateTimeInput dateInput, int column) => ExecuteReader(sql, dateInput, column);
        public NpgsqlDataReader FillDateInput(string sql, DateTimeInput dateInput, int column) => ExecuteReader(sql, dateInput, column);
        public NpgsqlDataReader GetDataReader(string sql, DateTimeInput dateInput, int column) => ExecuteReader(sql, dateInput, column);
        public NpgsqlDataReader LoadDateInput(string sql, DateTimeInput dateInput, int column) => ExecuteReader(sql, dateInput, column);
        public NpgsqlDataReader ReadIntoDateInput(string sql, DateTimeInput dateInput, int column) => ExecuteReader(sql, dateInput, column);

        #endregion

        #region Error log

        public void WriteLog(string message)
        {
            File.AppendAllText(ErrorLogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message + Environment.NewLine);
        }

        public void LogError(string message) => WriteLog(message);
        public void WriteErrorLog(string message) => WriteLog(message);
        public void WriteError(string message) => WriteLog(message);
        public void ErrorLog(string message) => WriteLog(message);
        public void XuLyLoi(string message) => WriteLog(message);
        public void showError(string message) => WriteLog(message);
        public void WriteExceptionLog(string message) => WriteLog(message);
        public void LoadError(string message) => WriteLog(message);
        public void ShowErrMessage(string message) => WriteLog(message);
        public void Writ_Log_SQL(string message) => WriteLog(message);
        public void WriteEvenLog(string message) => WriteLog(message);
        public void Log(string message) => WriteLog(message);
        public void ShowAlert(string message) => WriteLog(message);
        public void Err(string message) => WriteLog(message);
        public void GhiLog(string message) => WriteLog(message);
        public void Ghi_loi(string message) => WriteLog(message);
        public void LoiSQL(string message) => WriteLog(message);
        public void Msg_Error_Exception(string message) => WriteLog(message);
        public void SaveErrToTxt(string message) => WriteLog(message);
        public void ShowError(string message) => WriteLog(message);
        public void saveLogfile(string message) => WriteLog(message);
        public void getCom(string message) => WriteLog(message);

        #endregion

        #region History of user actions

        /// <summary>
        /// Adds a row to the history table: what was acted on, from which function, and what was
        /// done.
        /// </summary>
        public void WriteLog(string objectName, string functionName, string action)
        {
            ExecuteNonQuery("INSERT INTO tbhistory (logtime, objectname, functionname, action) VALUES (@logtime, @objectname, @functionname, @action)",
                new NpgsqlParameter("logtime", DateTime.Now),
                new NpgsqlParameter("objectname", (object)objectName ?? DBNull.Value),
                new NpgsqlParameter("functionname", (object)functionName ?? DBNull.Value),
                new NpgsqlParameter("action", (object)action ?? DBNull.Value));
        }

        public void LogAction(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void WriteHistory(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void SaveHistory(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void SetValue(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void Writ_Log_Action(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void WriteReportLog(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void showFormDialog(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void GhiNhatKy(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void Record(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void SetReportSource(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void Export(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);
        public void LoadGrid(string objectName, string functionName, string action) => WriteLog(objectName, functionName, action);

        #endregion

        #region Tables and grids in memory

        /// <summary>
        /// Adds the rows of the second table to the first and returns the first.
        /// </summary>
        public DataTable MergeTables(DataTable first, DataTable second)
        {
            first.Merge(second);
            return first;
        }

        public DataTable Merge(DataTable first, DataTable second) => MergeTables(first, second);
        public DataTable PQ(DataTable first, DataTable second) => MergeTables(first, second);

        /// <summary>
        /// Gives the target grid the source grid's columns and a copy of its rows.
        /// </summary>
        public void CopyGrid(DataGridView source, DataGridView target)
        {
            target.Columns.Clear();
            foreach (DataGridViewColumn column in source.Columns)
            {
                target.Columns.Add((DataGridViewColumn)column.Clone());
            }
            foreach (DataGridViewRow row in source.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                object[] values = new object[row.Cells.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = row.Cells[i].Value;
                }
                target.Rows.Add(values);
            }
        }

        public void TransferData(DataGridView source, DataGridView target) => CopyGrid(source, target);
        public void ExcuteDataGridViewBySqlCommandText(DataGridView source, DataGridView target) => CopyGrid(source, target);

        #endregion

        /// <summary>
        /// MD5 of the UTF-8 text, as lowercase hex.
        /// </summary>
        public string EncodePassword(string password)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(password));
                StringBuilder text = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    text.Append(b.ToString("x2"));
                }
                return text.ToString();
            }
        }
    }
}

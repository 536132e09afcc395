/*
 * Builds SQL statements from the form's boxes and date picker and runs them on one Npgsql
 * transaction. ProcessInTransaction parses two numbers, picks a branch by comparing elapsed with
 * stored constants, then calls RecordEntry, one more statement and CommitAndClose. Each statement
 * goes through Execute, which uses the shared connection field, so that field must be set first.
 */
namespace App {
    using System;
    using Npgsql;
    using DevComponents.DotNetBar;

    public sealed partial class EntryForm4 : OfficeForm {
        private void ProcessInTransaction() {
            connection = dataAccess.GetConnection();
            InstanceHolder088.Invoke(connection);
            NpgsqlTransaction transaction = ElmHolder.Invoke(connection);
            double elapsed, endValue;
            try {
                // Each number is read from the box text after SingletonHolder083 works on it with
                // the array from Separators, then converted by StaticHolder130.
                elapsed = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(ElapsedBox), Separators(20872)));
                endValue = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(EndTimeBox), Separators(20884)));
                // The branches pass different keys to RecordEntry, so the same values are laid out
                // differently. If neither condition holds, nothing runs and CommitAndClose is
                // skipped.
                if (elapsed <= Constants.GetDouble(20896)) {
                    RecordEntry(transaction, elapsed, endValue, 20904, 20944, 20996);
                    Execute(StaticHolder25.Call(StringTable.Get(27167), EscapeSqlLiteral(Sentinel110.Invoke(FilePathTextBox)), StringTable.Get(648)), transaction);
                    CommitAndClose(transaction);
                } else if ((elapsed > Constants.GetDouble(21056) ? 1 : 0) != Constants.GetInt(21064)) {
                    RecordEntry(transaction, elapsed, endValue, 21068, 21108, 21160);
                    string[] lines = Parts<string>(21220, StringTable.Get(27320), ThistleHolder.Call(ref elapsed), StringTable.Get(27431), EscapeSqlLiteral(Sentinel110.Invoke(FilePathTextBox)), StringTable.Get(648));
                    Execute(LineJoiner.Call(lines), transaction);
                    CommitAndClose(transaction);
                }
            } catch (Exception ex) {
                // A parse failure also lands here, before any statement runs.
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(27456));
                ErrorLogger.Invoke(transaction);
                dataAccess.WriteError(Sentinel035.Invoke(ex));
            } finally {
                // This check runs after both success and failure.
                if (((int)ConnectionStateReader.Invoke(connection) == Constants.GetInt(21244) ? 1 : 0) != Constants.GetInt(21248))
                    InstanceHolder009.Invoke(connection);
            }
        }

        /// <summary>
        /// Runs three statements in order on the caller's transaction, with box text passed through
        /// EscapeSqlLiteral. The second and third also carry endValue and the date from
        /// InstanceHolder065, and only the third adds the file path.
        /// </summary>
        private void RecordEntry(NpgsqlTransaction transaction, double elapsed, double endValue, int firstKey, int secondKey, int thirdKey) {
            Execute(SingletonHolder052.Call(Parts<object>(firstKey,
                StringTable.Get(26629), elapsed, StringTable.Get(26696), EscapeSqlLiteral(Sentinel110.Invoke(FirstValueTextBox)),
                StringTable.Get(26721), FormatDate(InstanceHolder049.Invoke(DatePicker)), StringTable.Get(26744),
                EscapeSqlLiteral(Sentinel110.Invoke(AmountBox)), StringTable.Get(648))), transaction);
            Execute(SingletonHolder052.Call(Parts<object>(secondKey,
                StringTable.Get(26785), StringTable.Get(1710), EscapeSqlLiteral(Sentinel110.Invoke(AmountBox)), StringTable.Get(1731),
                endValue, StringTable.Get(1731), FormatDate(InstanceHolder049.Invoke(DatePicker)), StringTable.Get(1731),
                EscapeSqlLiteral(Sentinel110.Invoke(FirstValueTextBox)), StringTable.Get(1731), FormatDate(InstanceHolder065.Call()),
                StringTable.Get(26943))), transaction);
            Execute(SingletonHolder052.Call(Parts<object>(thirdKey,
                StringTable.Get(26964), StringTable.Get(1710), EscapeSqlLiteral(Sentinel110.Invoke(AmountBox)), StringTable.Get(1731),
                endValue, StringTable.Get(1731), FormatDate(InstanceHolder049.Invoke(DatePicker)), StringTable.Get(1731),
                EscapeSqlLiteral(Sentinel110.Invoke(FirstValueTextBox)), StringTable.Get(1731), FormatDate(InstanceHolder065.Call()),
                StringTable.Get(27144), EscapeSqlLiteral(Sentinel110.Invoke(FilePathTextBox)), StringTable.Get(1791))), transaction);
        }

        private void CommitAndClose(NpgsqlTransaction transaction) {
            InstanceHolder105.Invoke(transaction);
            // The log entry is written only after the transaction call succeeds; a failure there
            // goes to the caller's catch.
            dataAccess.WriteLog(SingletonHolder138.Invoke(Keyword), StringTable.Get(27274), StringTable.Get(27307));
            SingletonHolder116.Call(this);
        }

        private void Execute(string sql, NpgsqlTransaction transaction) {
            // Replaces the shared command field on each call.
            command = CommandExecutor.Call(sql, connection, transaction);
            RowCounter.Invoke(command);
        }

        private static string FormatDate(DateTime date) {
            return SingletonHolder093.Call(ref date, StringTable.Get(1752));
        }

        private static char[] Separators(int sizeKey) {
            // Constants at sizeKey gives the length, at sizeKey+4 the slot to fill and at
            // sizeKey+8 the character code. Every other slot stays '\0'.
            char[] separators = new char[Constants.GetInt(sizeKey)];
            separators[Constants.GetInt(sizeKey + 4)] = (char)Constants.GetInt(sizeKey + 8);
            return separators;
        }

        /// <summary>
        /// Keys are spaced four apart. For values a and b, a goes to the slot read at sizeKey+4 and
        /// b to the one at sizeKey+8. Unfilled slots keep their default, and an out-of-range slot
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static T[] Parts<T>(int sizeKey, params T[] values) {
            T[] parts = new T[Constants.GetInt(sizeKey)];
            for (int index = 0; index < values.Length; index++)
                parts[Constants.GetInt(sizeKey + 4 * (index + 1))] = values[index];
            return parts;
        }
    }
}

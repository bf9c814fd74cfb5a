// Stand-in for MySqlBackup.NET's MySqlBackup (outside library; served only for MySqlConnector): only the members this program calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace MySql.Data.MySqlClient
{
    /// <summary>
    /// Dumps the database of Command's open connection to a .sql file (DROP TABLE, CREATE TABLE
    /// as SHOW CREATE TABLE gives it, one INSERT per row) and reads such a file back by running
    /// its statements. Errors are kept in LastError rather than thrown.
    /// </summary>
    public class MySqlBackup : IDisposable
    {
        public delegate void exportProgressChange(object sender, ExportProgressArgs e);
        public delegate void exportComplete(object sender, ExportCompleteArgs e);

        public event exportProgressChange ExportProgressChanged;
        public event exportComplete ExportCompleted;

        private volatile bool _stop;

        /// <summary>A command whose Connection is open on the database to export or import into.</summary>
        public MySqlCommand Command { get; set; }

        /// <summary>
        /// ExportInfo has only two settings in this stub; MySqlBackup.NET's ExportInformations also
        /// chooses which object kinds, tables and rows to export and how the INSERT statements are
        /// shaped.
        /// </summary>
        public ExportInformations ExportInfo { get; } = new ExportInformations();

        /// <summary>The error that ended the last export or import; null when it went through.</summary>
        public Exception LastError { get; private set; }

        /// <summary>Stops a running export or import at its next row or statement.</summary>
        public void StopAllProcess()
        {
            _stop = true;
        }

        public void ExportToFile(string filePath)
        {
            _stop = false;
            LastError = null;
            try
            {
                using (var writer = new StreamWriter(filePath, false, new UTF8Encoding(false)))
                    Export(writer);
            }
            catch (Exception ex)
            {
                LastError = ex;
            }
            ExportCompleted?.Invoke(this, new ExportCompleteArgs());
        }

        public void ImportFromFile(string filePath)
        {
            // No import events are raised in this stub; MySqlBackup.NET also offers
            // ImportProgressChanged and ImportCompleted for an import.
            _stop = false;
            LastError = null;
            try
            {
                string sql = File.ReadAllText(filePath, Encoding.UTF8);
                foreach (string statement in SplitStatements(sql))
                {
                    if (_stop)
                        break;
                    Command.CommandText = statement;
                    Command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                LastError = ex;
            }
        }

        private void Export(StreamWriter writer)
        {
            // Table names of the current database.
            var tables = new List<string>();
            // Only base tables are dumped in this stub; MySqlBackup.NET by default also writes
            // views, stored procedures, functions, triggers and events.
            Command.CommandText = "SHOW FULL TABLES WHERE Table_type = 'BASE TABLE'";
            using (MySqlDataReader reader = Command.ExecuteReader())
                while (reader.Read())
                    tables.Add(reader.GetString(0));

            var rowCounts = new long[tables.Count];
            if (ExportInfo.GetTotalRowsBeforeExport)
            {
                for (int t = 0; t < tables.Count; t++)
                {
                    Command.CommandText = "SELECT COUNT(*) FROM " + QuoteName(tables[t]);
                    rowCounts[t] = Convert.ToInt64(Command.ExecuteScalar(), CultureInfo.InvariantCulture);
                }
            }
            long totalRows = 0;
            foreach (long count in rowCounts)
                totalRows += count;

            writer.WriteLine("-- Dump of database " + Command.Connection.Database + ", " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            writer.WriteLine("SET NAMES utf8mb4;");
            writer.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
            writer.WriteLine();

            var clock = Stopwatch.StartNew();
            long rowInAll = 0;
            for (int t = 0; t < tables.Count && !_stop; t++)
            {
                string table = tables[t];
                string name = QuoteName(table);

                Command.CommandText = "SHOW CREATE TABLE " + name;
                string create;
                using (MySqlDataReader reader = Command.ExecuteReader())
                {
                    reader.Read();
                    create = reader.GetString(1);
                }
                writer.WriteLine("DROP TABLE IF EXISTS " + name + ";");
                writer.WriteLine(create + ";");
                writer.WriteLine();

                long rowInTable = 0;
                Command.CommandText = "SELECT * FROM " + name;
                using (MySqlDataReader reader = Command.ExecuteReader())
                {
                    var columns = new string[reader.FieldCount];
                    for (int c = 0; c < columns.Length; c++)
                        columns[c] = QuoteName(reader.GetName(c));
                    // Every row becomes its own INSERT statement here, whereas MySqlBackup.NET by
                    // default packs many rows into one INSERT until a maximum statement length is
                    // reached.
                    string insert = "INSERT INTO " + name + " (" + string.Join(",", columns) + ") VALUES (";

                    while (!_stop && reader.Read())
                    {
                        var line = new StringBuilder(insert);
                        for (int c = 0; c < columns.Length; c++)
                        {
                            if (c > 0) line.Append(',');
                            AppendValue(line, reader, c);
                        }
                        line.Append(");");
                        writer.WriteLine(line.ToString());
                        rowInTable++;
                        rowInAll++;

                        if (clock.ElapsedMilliseconds >= ExportInfo.IntervalForProgressReport)
                        {
                            ReportExport(t, tables, rowCounts, totalRows, rowInTable, rowInAll);
                            clock.Restart();
                        }
                    }
                }
                writer.WriteLine();
                ReportExport(t, tables, rowCounts, totalRows, rowInTable, rowInAll);
            }
            writer.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
        }

        private void ReportExport(int tableIndex, List<string> tables, long[] rowCounts, long totalRows, long rowInTable, long rowInAll)
        {
            ExportProgressChanged?.Invoke(this, new ExportProgressArgs(
                tables[tableIndex], rowCounts[tableIndex], totalRows, rowInTable, rowInAll, tables.Count, tableIndex + 1));
        }

        private static string QuoteName(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>Writes one column value as an SQL literal.</summary>
        private static void AppendValue(StringBuilder sb, MySqlDataReader reader, int column)
        {
            if (reader.IsDBNull(column))
            {
                sb.Append("NULL");
                return;
            }
            Type type = reader.GetFieldType(column);
            if (type == typeof(DateTime) || type == typeof(MySql.Data.Types.MySqlDateTime))
            {
                // Read as MySqlDateTime so zero dates (0000-00-00) are kept too.
                var value = reader.GetMySqlDateTime(column);
                sb.Append(value.IsValidDateTime
                    ? "'" + value.GetDateTime().ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'"
                    : "'0000-00-00 00:00:00'");
                return;
            }

            object v = reader.GetValue(column);
            if (v is bool)
                sb.Append((bool)v ? "1" : "0");
            else if (v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is decimal)
                sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
            else if (v is float)
                sb.Append(((float)v).ToString("R", CultureInfo.InvariantCulture));
            else if (v is double)
                sb.Append(((double)v).ToString("R", CultureInfo.InvariantCulture));
            else if (v is TimeSpan)
                sb.Append('\'').Append(FormatTime((TimeSpan)v)).Append('\'');
            else if (v is byte[])
            {
                var bytes = (byte[])v;
                if (bytes.Length == 0)
                    sb.Append("''");
                else
                {
                    sb.Append("0x");
                    foreach (byte b in bytes)
                        sb.Append(b.ToString("X2", CultureInfo.InvariantCulture));
                }
            }
            else
                AppendString(sb, Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        private static string FormatTime(TimeSpan t)
        {
            string sign = t < TimeSpan.Zero ? "-" : "";
            t = t.Duration();
            return sign + ((long)t.TotalHours).ToString(CultureInfo.InvariantCulture) + t.ToString("\\:mm\\:ss\\.ffffff", CultureInfo.InvariantCulture);
        }

        private static void AppendString(StringBuilder sb, string s)
        {
            sb.Append('\'');
            foreach (char ch in s)
            {
                switch (ch)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\0': sb.Append("\\0"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\x1a': sb.Append("\\Z"); break;
                    default: sb.Append(ch); break;
                }
            }
            sb.Append('\'');
        }

        /// <summary>
        /// Cuts a script into statements at each ';' outside quotes ('...', "...", `...`) and
        /// comments (-- and # to the end of the line, /* ... */).
        /// </summary>
        private static IEnumerable<string> SplitStatements(string sql)
        {
            var current = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '`')
                {
                    int start = i++;
                    while (i < sql.Length && sql[i] != c)
                        i += (sql[i] == '\\' && c != '`') ? 2 : 1;
                    i = Math.Min(i + 1, sql.Length);
                    current.Append(sql, start, i - start);
                }
                else if ((c == '-' && i + 2 < sql.Length && sql[i + 1] == '-' && char.IsWhiteSpace(sql[i + 2])) || c == '#')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                }
                else if (c == ';')
                {
                    // A DELIMITER line is not recognised in this stub, so a stored routine's body
                    // is cut at its inner ';'. MySqlBackup.NET's import follows DELIMITER changes.
                    string statement = current.ToString().Trim();
                    if (statement.Length > 0)
                        yield return statement;
                    current.Clear();
                    i++;
                }
                else
                {
                    current.Append(c);
                    i++;
                }
            }
            string last = current.ToString().Trim();
            if (last.Length > 0)
                yield return last;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Settings for ExportToFile.</summary>
    public class ExportInformations
    {
        /// <summary>Milliseconds between two ExportProgressChanged reports.</summary>
        public int IntervalForProgressReport { get; set; } = 100;

        /// <summary>Counts every table's rows first, so the totals in the reports are filled.</summary>
        public bool GetTotalRowsBeforeExport { get; set; }
    }

    public class ExportProgressArgs : EventArgs
    {
        public ExportProgressArgs(string currentTableName, long totalRowsInCurrentTable, long totalRowsInAllTables,
            long currentRowIndexInCurrentTable, long currentRowIndexInAllTables, int totalTables, int currentTableIndex)
        {
            CurrentTableName = currentTableName;
            TotalRowsInCurrentTable = totalRowsInCurrentTable;
            TotalRowsInAllTables = totalRowsInAllTables;
            CurrentRowIndexInCurrentTable = currentRowIndexInCurrentTable;
            CurrentRowIndexInAllTables = currentRowIndexInAllTables;
            TotalTables = totalTables;
            CurrentTableIndex = currentTableIndex;
        }

        public string CurrentTableName { get; }
        /// <summary>0 unless ExportInfo.GetTotalRowsBeforeExport is set.</summary>
        public long TotalRowsInCurrentTable { get; }
        /// <summary>0 unless ExportInfo.GetTotalRowsBeforeExport is set.</summary>
        public long TotalRowsInAllTables { get; }
        public long CurrentRowIndexInCurrentTable { get; }
        public long CurrentRowIndexInAllTables { get; }
        public int TotalTables { get; }
        /// <summary>1-based index of the table being written.</summary>
        public int CurrentTableIndex { get; }
    }

    /// <summary>
    /// Empty in this stub; MySqlBackup.NET's ExportCompleteArgs carries the outcome of the export,
    /// such as how it ended, the error, and the start, end and elapsed times.
    /// </summary>
    public class ExportCompleteArgs : EventArgs
    {
    }
}

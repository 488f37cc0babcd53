using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;

namespace ObdeVik
{
    /// <summary>
    /// One SQLite file: settings.db with its settings table, or a data database with the log
    /// table. Both tables are created in every file; the unused one stays empty.
    /// </summary>
    public class SQLiteDatabase
    {
        /// <summary>Sortable text form of the log times.</summary>
        private const string TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

        private SQLiteConnection connection = null;

        /// <summary>The file opened by the last Init, "" before.</summary>
        public string DatabasePath { get; private set; } = "";

        /// <summary>
        /// Opens the file, creating it and its tables when new; an open file is closed first.
        /// isSystem marks settings.db, whose settings get the values the Options dialog needs
        /// when they are not stored yet.
        /// </summary>
        public void Init(string path, bool isSystem)
        {
            Deinit();
            SQLiteConnectionStringBuilder csb = new SQLiteConnectionStringBuilder();
            csb.DataSource = path;
            connection = new SQLiteConnection(csb.ConnectionString);
            connection.Open();
            DatabasePath = path;
            Execute("CREATE TABLE IF NOT EXISTS settings (name TEXT PRIMARY KEY, value TEXT)");
            Execute("CREATE TABLE IF NOT EXISTS log (id INTEGER, time TEXT, domain TEXT, name TEXT, value TEXT, UNIQUE (id, domain, name, time))");
            if (isSystem)
            {
                // The Options dialog's NumericUpDowns take only 20..600 and 1..10000.
                Execute("INSERT OR IGNORE INTO settings (name, value) VALUES (@name, @value)",
                        "@name", colOptions.tlstimeout.ToString(), "@value", "20");
                Execute("INSERT OR IGNORE INTO settings (name, value) VALUES (@name, @value)",
                        "@name", colOptions.maxseries.ToString(), "@value", "100");
            }
        }

        /// <summary>
        /// Closes the file; nothing happens when none is open.
        /// </summary>
        public void Deinit()
        {
            if (connection == null)
                return;
            connection.Close();
            connection.Dispose();
            connection = null;
        }

        /// <summary>
        /// The stored value, "" when unset.
        /// </summary>
        public string GetSetting(colOptions option)
        {
            using (SQLiteCommand cmd = Command("SELECT value FROM settings WHERE name = @name", "@name", option.ToString()))
            {
                object value = cmd.ExecuteScalar();
                return value == null || value is DBNull ? "" : value.ToString();
            }
        }

        public void SetSetting(colOptions option, string value)
        {
            Execute("INSERT OR REPLACE INTO settings (name, value) VALUES (@name, @value)",
                    "@name", option.ToString(), "@value", value);
        }

        /// <summary>
        /// True when the stored value is "true".
        /// </summary>
        public bool GetBoolSetting(colOptions option)
        {
            return GetSetting(option) == "true";
        }

        /// <summary>
        /// The stored value as a number, 0 when unset or not a number.
        /// </summary>
        public long GetLongSetting(colOptions option)
        {
            long value;
            return long.TryParse(GetSetting(option), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// Stores a log entry unless the same (id, domain, name, time) is stored already. True
        /// when the row was stored; nothing is stored while no file is open.
        /// </summary>
        public bool AddLogEntry(long id, DateTime time, string domain, string name, string value)
        {
            if (connection == null)
                return false;
            return Execute("INSERT OR IGNORE INTO log (id, time, domain, name, value) VALUES (@id, @time, @domain, @name, @value)",
                           "@id", id, "@time", time.ToString(TIME_FORMAT, CultureInfo.InvariantCulture),
                           "@domain", domain, "@name", name, "@value", value) == 1;
        }

        /// <summary>
        /// The log entries ordered by time, then id, with the columns id (long), time (DateTime),
        /// domain, name and value. A null or empty domain means all domains; a null bound is
        /// open; from is inclusive, to exclusive. Empty while no file is open.
        /// </summary>
        public DataTable GetLogEntries(string domain, DateTime? from, DateTime? to)
        {
            List<object> args = new List<object>();
            string sql = "SELECT id, time, domain, name, value FROM log WHERE 1 = 1";
            if (!string.IsNullOrEmpty(domain))
            {
                sql += " AND domain = @domain";
                args.Add("@domain");
                args.Add(domain);
            }
            if (from.HasValue)
            {
                sql += " AND time >= @from";
                args.Add("@from");
                args.Add(from.Value.ToString(TIME_FORMAT, CultureInfo.InvariantCulture));
            }
            if (to.HasValue)
            {
                sql += " AND time < @to";
                args.Add("@to");
                args.Add(to.Value.ToString(TIME_FORMAT, CultureInfo.InvariantCulture));
            }
            sql += " ORDER BY time, id";

            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(long));
            table.Columns.Add("time", typeof(DateTime));
            table.Columns.Add("domain", typeof(string));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("value", typeof(string));
            if (connection == null)
                return table;
            using (SQLiteCommand cmd = Command(sql, args.ToArray()))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    table.Rows.Add(reader.GetInt64(0),
                                   DateTime.ParseExact(reader.GetString(1), TIME_FORMAT, CultureInfo.InvariantCulture),
                                   reader.IsDBNull(2) ? "" : reader.GetString(2),
                                   reader.IsDBNull(3) ? "" : reader.GetString(3),
                                   reader.IsDBNull(4) ? "" : reader.GetString(4));
                }
            }
            return table;
        }

        /// <summary>
        /// The distinct domains of the log, sorted; none while no file is open.
        /// </summary>
        public List<string> GetLogDomains()
        {
            List<string> domains = new List<string>();
            if (connection == null)
                return domains;
            using (SQLiteCommand cmd = Command("SELECT DISTINCT domain FROM log WHERE domain IS NOT NULL ORDER BY domain"))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                    domains.Add(reader.GetString(0));
            }
            return domains;
        }

        // ---- helpers

        /// <summary>
        /// A command on the open connection; args are pairs of parameter name and value.
        /// </summary>
        private SQLiteCommand Command(string sql, params object[] args)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, connection);
            for (int i = 0; i + 1 < args.Length; i += 2)
                cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
            return cmd;
        }

        private int Execute(string sql, params object[] args)
        {
            using (SQLiteCommand cmd = Command(sql, args))
                return cmd.ExecuteNonQuery();
        }
    }
}

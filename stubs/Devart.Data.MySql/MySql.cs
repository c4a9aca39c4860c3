// Stand-in for Devart dotConnect for MySQL (Devart.Data.MySql), which no package registry serves.
// Only the members the project calls, written from its callers; the work is handed on to MySqlConnector.
// Devart SQL marks parameters as :name; they are passed on as @name. MySqlDump hands its work on to MySqlBackup.NET.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Real = MySqlConnector;

namespace Devart.Data.MySql
{
    public class MySqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string Host
        {
            get { return Get("Host"); }
            set { this["Host"] = value; }
        }

        public int Port
        {
            get { return ContainsKey("Port") ? Convert.ToInt32(this["Port"]) : 3306; }
            set { this["Port"] = value; }
        }

        public string UserId
        {
            get { return Get("User Id"); }
            set { this["User Id"] = value; }
        }

        public string Password
        {
            get { return Get("Password"); }
            set { this["Password"] = value; }
        }

        public string Database
        {
            get { return Get("Database"); }
            set { this["Database"] = value; }
        }

        public bool Unicode
        {
            get { return ContainsKey("Unicode") && Convert.ToBoolean(this["Unicode"]); }
            set { this["Unicode"] = value; }
        }

        string Get(string key)
        {
            object value;
            return TryGetValue(key, out value) ? Convert.ToString(value) : "";
        }
    }

    public class MySqlException : DbException
    {
        readonly int _code;

        public MySqlException(string message, int code, Exception inner) : base(message, inner)
        {
            _code = code;
        }

        /// <summary>The MySQL error number (the callers treat -1 as success).</summary>
        public override int ErrorCode
        {
            get { return _code; }
        }

        internal static MySqlException From(Real.MySqlException e)
        {
            return new MySqlException(e.Message, e.Number != 0 ? e.Number : (int)e.ErrorCode, e);
        }
    }

    public class MySqlConnection : IDisposable
    {
        readonly MySqlConnectionStringBuilder _builder = new MySqlConnectionStringBuilder();
        Real.MySqlConnection _inner;

        public MySqlConnection()
        {
        }

        public MySqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return _builder.ConnectionString; }
            set { _builder.ConnectionString = value; }
        }

        public string Host
        {
            get { return _builder.Host; }
        }

        public bool Unicode
        {
            get { return _builder.Unicode; }
            set { _builder.Unicode = value; }
        }

        /// <summary>Settable as in Devart: the database the next Open() selects; on an open connection it changes database.</summary>
        public string Database
        {
            get { return _inner != null && _inner.State == ConnectionState.Open ? _inner.Database : _builder.Database; }
            set
            {
                _builder.Database = value;
                if (_inner != null && _inner.State == ConnectionState.Open && !string.IsNullOrEmpty(value))
                    ChangeDatabase(value);
            }
        }

        public ConnectionState State
        {
            get { return _inner == null ? ConnectionState.Closed : _inner.State; }
        }

        internal Real.MySqlConnection Inner
        {
            get { return _inner; }
        }

        public void Open()
        {
            // Pooling is always off here and the character set is always utf8mb4; the Unicode
            // setting is never read. Devart pools connections by default and uses Unicode to
            // choose the UTF8 character set.
            var real = new Real.MySqlConnectionStringBuilder
            {
                Server = _builder.Host,
                Port = (uint)_builder.Port,
                UserID = _builder.UserId,
                Password = _builder.Password,
                Database = _builder.Database,
                CharacterSet = "utf8mb4",
                AllowUserVariables = true,
                ConvertZeroDateTime = true,
                Pooling = false
            };
            Close();
            _inner = new Real.MySqlConnection(real.ConnectionString);
            try
            {
                _inner.Open();
            }
            catch (Real.MySqlException e)
            {
                _inner = null;
                throw MySqlException.From(e);
            }
        }

        public void ChangeDatabase(string database)
        {
            try
            {
                _inner.ChangeDatabase(database);
                _builder.Database = database;
            }
            catch (Real.MySqlException e)
            {
                throw MySqlException.From(e);
            }
        }

        public void Close()
        {
            if (_inner != null)
                _inner.Close();
        }

        public void Dispose()
        {
            if (_inner != null)
                _inner.Dispose();
            _inner = null;
        }
    }

    public class MySqlParameterCollection
    {
        internal readonly Real.MySqlParameterCollection Inner;

        internal MySqlParameterCollection(Real.MySqlParameterCollection inner)
        {
            Inner = inner;
        }

        public void AddWithValue(string parameterName, object value)
        {
            Inner.AddWithValue("@" + parameterName.TrimStart(':', '@'), value);
        }
    }

    public class MySqlCommand : IDisposable
    {
        readonly Real.MySqlCommand _inner = new Real.MySqlCommand();
        readonly MySqlConnection _connection;
        readonly string _text;

        public MySqlCommand(string commandText, MySqlConnection connection)
        {
            _text = commandText;
            _connection = connection;
            Parameters = new MySqlParameterCollection(_inner.Parameters);
        }

        public MySqlParameterCollection Parameters { get; private set; }

        internal Real.MySqlCommand Prepared()
        {
            _inner.Connection = _connection.Inner;
            _inner.CommandText = ToAtMarkers(_text);
            return _inner;
        }

        public int ExecuteNonQuery()
        {
            try
            {
                return Prepared().ExecuteNonQuery();
            }
            catch (Real.MySqlException e)
            {
                throw MySqlException.From(e);
            }
        }

        /// <summary>The rows are read in full and the server reader closed, so the connection is free for other commands.</summary>
        public MySqlDataReader ExecuteReader()
        {
            try
            {
                DataTable rows = new DataSet { EnforceConstraints = false }.Tables.Add();
                using (var reader = Prepared().ExecuteReader())
                    rows.Load(reader);
                return new MySqlDataReader(rows.CreateDataReader());
            }
            catch (Real.MySqlException e)
            {
                throw MySqlException.From(e);
            }
        }

        public void Dispose()
        {
            _inner.Dispose();
        }

        /// <summary>Rewrites :name markers to @name, outside quotes and comments.</summary>
        static string ToAtMarkers(string sql)
        {
            var sb = new StringBuilder(sql.Length);
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '`')
                {
                    int end = i + 1;
                    while (end < sql.Length && sql[end] != c)
                        end += sql[end] == '\\' && c != '`' ? 2 : 1;
                    end = Math.Min(end, sql.Length - 1);
                    sb.Append(sql, i, end - i + 1);
                    i = end;
                }
                else if (c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_')
                         && (i == 0 || sql[i - 1] != ':'))
                    sb.Append('@');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class MySqlDataReader : IDisposable
    {
        readonly DataTableReader _inner;

        internal MySqlDataReader(DataTableReader inner)
        {
            _inner = inner;
        }

        public bool Read()
        {
            return _inner.Read();
        }

        public string GetString(int i)
        {
            object value = _inner.GetValue(i);
            byte[] bytes = value as byte[];
            return bytes != null ? Encoding.UTF8.GetString(bytes) : Convert.ToString(value);
        }

        public int GetInt32(int i)
        {
            return Convert.ToInt32(_inner.GetValue(i));
        }

        public void Close()
        {
            _inner.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class MySqlDataAdapter : IDisposable
    {
        public MySqlCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            try
            {
                using (var adapter = new Real.MySqlDataAdapter(SelectCommand.Prepared()))
                    return adapter.Fill(dataSet, srcTable);
            }
            catch (Real.MySqlException e)
            {
                throw MySqlException.From(e);
            }
        }

        public void Dispose()
        {
        }
    }

    public enum DumpMode
    {
        FullDumpStructureOnly,
        FullDumpWithData,
        PartialDumpWithData
    }

    /// <summary>Dumps the tables of the connection's database to SQL text or a file, and runs such a dump back.</summary>
    public class MySqlDump : IDisposable
    {
        public MySqlConnection Connection { get; set; }
        public bool IncludeDrop { get; set; }
        public bool GenerateHeader { get; set; }
        /// <summary>Rows are always written as multi-row INSERTs.</summary>
        public bool UseExtSyntax { get; set; }
        /// <summary>The tables of a partial dump, separated by ';'.</summary>
        public string Tables { get; set; }
        public DumpMode Mode { get; set; }
        public string DumpText { get; set; }

        public void Backup()
        {
            DumpText = Run(backup => backup.ExportToString());
        }

        public void Backup(string fileName)
        {
            Run(backup => { backup.ExportToFile(fileName); return null; });
        }

        public void Restore()
        {
            Run(backup => { backup.ImportFromString(DumpText); return null; });
        }

        public void Restore(string fileName)
        {
            Run(backup => { backup.ImportFromFile(fileName); return null; });
        }

        string Run(Func<Real.MySqlBackup, string> work)
        {
            try
            {
                using (var cmd = Connection.Inner.CreateCommand())
                using (var backup = new Real.MySqlBackup(cmd))
                {
                    backup.ExportInfo.AddDropTable = IncludeDrop;
                    backup.ExportInfo.EnableComment = GenerateHeader;
                    backup.ExportInfo.ExportRows = Mode != DumpMode.FullDumpStructureOnly;
                    if (Mode == DumpMode.PartialDumpWithData)
                        backup.ExportInfo.TablesToBeExportedList = new List<string>(Tables.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                    return work(backup);
                }
            }
            catch (Real.MySqlException e)
            {
                throw MySqlException.From(e);
            }
        }

        public void Dispose()
        {
        }
    }
}

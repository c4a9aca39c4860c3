// Stand-in for Connector/NET's Entity Framework provider (not served for EF4), doing the work over MySql.Data.
// The command Entity Framework runs: a MySql.Data command whose readers hand each column over as the CLR type the
// command tree expects (Entity Framework 4's materializer casts strictly).
using System;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    internal sealed class MySqlEntityCommand : DbCommand, ICloneable
    {
        private readonly MySqlCommand inner;
        private readonly Type[] resultTypes;

        public MySqlEntityCommand(MySqlCommand inner, Type[] resultTypes)
        {
            this.inner = inner;
            this.resultTypes = resultTypes;
        }

        public override string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return inner.DesignTimeVisible; }
            set { inner.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return inner.Connection; }
            set { inner.Connection = (MySqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (MySqlTransaction)value; }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
            inner.Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }

        // The results are read in full and the server reader closed at once, so that the program may run
        // another query while it walks these results (MySql.Data allows one open reader per connection).
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var results = new DataSet { EnforceConstraints = false };
            using (DbDataReader reader = inner.ExecuteReader(behavior))
                while (!reader.IsClosed)
                    results.Tables.Add().Load(reader);
            return new TypedDataReader(results.CreateDataReader(), resultTypes);
        }

        public object Clone()
        {
            return new MySqlEntityCommand((MySqlCommand)inner.Clone(), resultTypes);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}

// Stand-in for Connector/NET's Entity Framework provider (not served for EF4), doing the work over MySql.Data.
// A data reader that converts the values of its first result to the CLR types the command tree expects:
// MySql.Data gives COUNT as Int64, BIT(1) and LAST_INSERT_ID() as UInt64, TINYINT as SByte (or Boolean),
// where Entity Framework 4 casts to the model's types without converting.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;

namespace MySql.Data.Entity
{
    internal sealed class TypedDataReader : DbDataReader
    {
        private readonly DbDataReader inner;
        private Type[] types;

        public TypedDataReader(DbDataReader inner, Type[] types)
        {
            this.inner = inner;
            this.types = types;
        }

        private Type Expected(int ordinal)
        {
            return types != null && ordinal < types.Length ? types[ordinal] : null;
        }

        public override object GetValue(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            Type type = Expected(ordinal);
            return type == null ? value : ConvertTo(value, type);
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull || type.IsInstanceOfType(value))
                return value;
            if (type == typeof(Guid))
            {
                byte[] bytes = value as byte[];
                return bytes != null && bytes.Length == 16 ? new Guid(bytes) : new Guid(value.ToString());
            }
            if (type == typeof(TimeSpan) && value is DateTime)
                return ((DateTime)value).TimeOfDay;
            if (type == typeof(DateTime) && value is TimeSpan)
                return DateTime.MinValue + (TimeSpan)value;
            if (type == typeof(byte[]) && value is string)
                return Encoding.UTF8.GetBytes((string)value);
            if (type == typeof(string) && value is byte[])
                return Encoding.UTF8.GetString((byte[])value);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private T Get<T>(int ordinal)
        {
            return (T)ConvertTo(inner.GetValue(ordinal), typeof(T));
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override Type GetFieldType(int ordinal)
        {
            return Expected(ordinal) ?? inner.GetFieldType(ordinal);
        }

        public override bool GetBoolean(int ordinal) { return Get<bool>(ordinal); }
        public override byte GetByte(int ordinal) { return Get<byte>(ordinal); }
        public override char GetChar(int ordinal) { return Get<char>(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Get<DateTime>(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Get<decimal>(ordinal); }
        public override double GetDouble(int ordinal) { return Get<double>(ordinal); }
        public override float GetFloat(int ordinal) { return Get<float>(ordinal); }
        public override Guid GetGuid(int ordinal) { return Get<Guid>(ordinal); }
        public override short GetInt16(int ordinal) { return Get<short>(ordinal); }
        public override int GetInt32(int ordinal) { return Get<int>(ordinal); }
        public override long GetInt64(int ordinal) { return Get<long>(ordinal); }
        public override string GetString(int ordinal) { return Get<string>(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override bool Read()
        {
            return inner.Read();
        }

        // The expected types describe the first result only.
        public override bool NextResult()
        {
            types = null;
            return inner.NextResult();
        }

        public override void Close()
        {
            inner.Close();
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}

// Stand-in for the Jet OLE DB provider (System.Data.OleDb), used because this machine has no
// Access/Jet and Mono's System.Data.OleDb is not implemented: hands values back in Jet's types.
using System;
using Mono.Data.Sqlite;

namespace SellaLor
{
    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader inner;

        /// <summary>
        /// The reader owns its command: SQLite keeps the file open until the command is disposed.
        /// </summary>
        internal OleDbDataReader(SqliteCommand command, SqliteDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        public object this[int ordinal]
        {
            get { return OleDbException.Wrap(() => ToJet(inner.GetValue(ordinal))); }
        }

        internal int FieldCount
        {
            get { return inner.FieldCount; }
        }

        public bool Read()
        {
            return OleDbException.Wrap(() => inner.Read());
        }

        public void Close()
        {
            inner.Close();
            command.Dispose();
        }

        public void Dispose()
        {
            Close();
        }

        internal string GetName(int ordinal)
        {
            return inner.GetName(ordinal);
        }

        internal Type GetFieldType(int ordinal)
        {
            return ToJet(inner.GetFieldType(ordinal));
        }

        /// <summary>
        /// Whole numbers come back as Int32, Jet's Long; SQLite gives Int64.
        /// </summary>
        internal static object ToJet(object value)
        {
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        internal static Type ToJet(Type type)
        {
            return type == typeof(long) ? typeof(int) : type;
        }
    }
}

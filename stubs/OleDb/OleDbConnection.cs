// Stand-in for the Jet OLE DB provider (System.Data.OleDb), used because this machine has no
// Access/Jet and Mono's System.Data.OleDb is not implemented: the Data Source is opened as a
// SQLite file, and a missing file is created from the schema SellaLor.sql.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace SellaLor
{
    public sealed class OleDbConnection : IDisposable
    {
        private static readonly object CreateLock = new object();
        private readonly string path;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetNow));
            SqliteFunction.RegisterFunction(typeof(JetDateDiff));
        }

        /// <summary>
        /// Takes "Provider=...;Data Source=file"; only the Data Source is used.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            path = (string)builder["Data Source"];
        }

        internal SqliteConnection Inner { get; private set; }

        public void Open()
        {
            lock (CreateLock)
            {
                bool create = !File.Exists(path);
                var builder = new DbConnectionStringBuilder { { "Data Source", path } };
                Inner = new SqliteConnection(builder.ConnectionString);
                OleDbException.Wrap(() => { Inner.Open(); return 0; });
                if (create)
                {
                    OleDbException.Wrap(() => CreateSchema(Inner));
                }
            }
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
            }
        }

        public void Dispose()
        {
            Close();
        }

        private static int CreateSchema(SqliteConnection connection)
        {
            string schema;
            using (var stream = typeof(OleDbConnection).Assembly.GetManifestResourceStream("SellaLor.sql"))
            using (var reader = new StreamReader(stream))
            {
                schema = reader.ReadToEnd();
            }
            using (var transaction = connection.BeginTransaction())
            using (var command = new SqliteCommand(schema, connection, transaction))
            {
                command.ExecuteNonQuery();
                transaction.Commit();
            }
            return 0;
        }
    }
}

// Stand-in for the Jet OLE DB provider (System.Data.OleDb), used because this machine has no
// Access/Jet and Mono's System.Data.OleDb is not implemented: every SQLite error comes out as this.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SellaLor
{
    public sealed class OleDbException : DbException
    {
        private OleDbException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Runs a call into SQLite and turns its errors into OleDbException.
        /// </summary>
        internal static T Wrap<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }
    }
}

// Stand-in for the Jet OLE DB provider (System.Data.OleDb), used because this machine has no
// Access/Jet and Mono's System.Data.OleDb is not implemented: runs Jet SQL on SQLite, rewriting
// only what SQLite lacks ("select top N"); ? markers bind by position.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SellaLor
{
    public sealed class OleDbCommand : IDisposable
    {
        private static readonly Regex SelectTop = new Regex(@"\Gselect\s+top\s+(\d+)\b", RegexOptions.IgnoreCase);
        private readonly string text;
        private readonly OleDbConnection connection;

        public OleDbCommand(string text, OleDbConnection connection)
        {
            this.text = text;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = Create())
            {
                return OleDbException.Wrap(() => OleDbDataReader.ToJet(command.ExecuteScalar()));
            }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Create())
            {
                return OleDbException.Wrap(() => command.ExecuteNonQuery());
            }
        }

        /// <summary>
        /// With CommandBehavior.CloseConnection the connection closes when the reader is closed.
        /// </summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = Create();
            return OleDbException.Wrap(() => new OleDbDataReader(command, command.ExecuteReader(behavior)));
        }

        public void Dispose()
        {
        }

        private SqliteCommand Create()
        {
            var command = new SqliteCommand(RewriteTop(text), connection.Inner);
            foreach (OleDbParameter parameter in Parameters.Items)
            {
                // Unnamed, so SQLite binds it to the next ? marker.
                command.Parameters.Add(new SqliteParameter { Value = parameter.Value ?? DBNull.Value });
            }
            return command;
        }

        /// <summary>
        /// Turns "select top N ..." into "select ... limit N", the limit going to the end of that
        /// select's own scope: the end of the text, or the closing parenthesis of its subquery.
        /// </summary>
        internal static string RewriteTop(string sql)
        {
            var result = new StringBuilder();
            var limits = new Stack<string>();
            limits.Push(null);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = sql.IndexOf('\'', i + 1);
                    end = end < 0 ? sql.Length : end + 1;
                    result.Append(sql, i, end - i);
                    i = end;
                    continue;
                }
                Match top = SelectTop.Match(sql, i);
                if (top.Success && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])))
                {
                    limits.Pop();
                    limits.Push(top.Groups[1].Value);
                    result.Append(sql, i, "select".Length);
                    i += top.Length;
                    continue;
                }
                if (c == '(')
                {
                    limits.Push(null);
                }
                else if (c == ')' && limits.Count > 1)
                {
                    AppendLimit(result, limits.Pop());
                }
                result.Append(c);
                i++;
            }
            while (limits.Count > 0)
            {
                AppendLimit(result, limits.Pop());
            }
            return result.ToString();
        }

        private static void AppendLimit(StringBuilder sql, string limit)
        {
            if (limit != null)
            {
                sql.Append(" limit ").Append(limit);
            }
        }
    }
}

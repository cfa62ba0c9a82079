// Stand-in for the Jet OLE DB provider (System.Data.OleDb), used because this machine has no
// Access/Jet and Mono's System.Data.OleDb is not implemented: fills a DataTable in Jet's types.
using System.Data;

namespace SellaLor
{
    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, connection);
        }

        public OleDbCommand SelectCommand { get; private set; }

        /// <summary>
        /// Adds the result's columns and rows to the table; returns the number of rows added.
        /// </summary>
        public int Fill(DataTable table)
        {
            int rows = 0;
            using (OleDbDataReader reader = SelectCommand.ExecuteReader(CommandBehavior.Default))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = reader[i];
                    }
                    table.Rows.Add(values);
                    rows++;
                }
            }
            return rows;
        }
    }
}

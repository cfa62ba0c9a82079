// Stand-in for the Jet OLE DB provider (System.Data.OleDb), used because this machine has no
// Access/Jet and Mono's System.Data.OleDb is not implemented: the Access functions the data
// layer's SQL calls, as SQLite functions. Dates are text in the current culture.
using System;
using Mono.Data.Sqlite;

namespace SellaLor
{
    /// <summary>
    /// Now(): the current time, as Convert.ToString(DateTime.Now) writes it.
    /// </summary>
    [SqliteFunction(Name = "Now", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class JetNow : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return Convert.ToString(DateTime.Now);
        }
    }

    /// <summary>
    /// datediff('d', a, b): the number of day boundaries from a to b. Only the interval 'd' is
    /// used by the data layer; any other interval, or a value that is no date, gives NULL.
    /// </summary>
    [SqliteFunction(Name = "DateDiff", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class JetDateDiff : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime from, to;
            if (!"d".Equals(Convert.ToString(args[0]), StringComparison.OrdinalIgnoreCase)
                || !DateTime.TryParse(Convert.ToString(args[1]), out from)
                || !DateTime.TryParse(Convert.ToString(args[2]), out to))
            {
                return DBNull.Value;
            }
            return (to.Date - from.Date).Days;
        }
    }
}

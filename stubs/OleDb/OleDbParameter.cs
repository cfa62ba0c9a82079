// Stand-in for the Jet OLE DB provider (System.Data.OleDb), used because this machine has no
// Access/Jet and Mono's System.Data.OleDb is not implemented.
using System.Collections.Generic;

namespace SellaLor
{
    /// <summary>
    /// A value for a ? marker. As in OLE DB, the name is ignored: values bind by position.
    /// </summary>
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            Value = value;
        }

        internal object Value { get; private set; }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public void AddRange(OleDbParameter[] values)
        {
            Items.AddRange(values);
        }
    }
}

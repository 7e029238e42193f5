/*
 * Mutable generic triple of part, product type and value, shown in the debugger as
 * part/product:value.
 */
using System.Diagnostics;

namespace SELROTEC.TCC.VA.Settings.Configuration.Builder
{
    [DebuggerDisplay("{Part}/{ProductType}:{Value}")]
    public sealed class Setting<TP, TPT, TV>
    {
        public TP Part { get; set; }

        public TPT ProductType { get; set; }

        public TV Value { get; set; }
    }
}

/*
 * Picks the default KM and SSM subset names for one product of the family. Each sealed subclass
 * only passes a short name to the constructor, which fixes two candidate names. Assigning Context
 * then looks both candidates up on the product, and the DefaultSubset getters return whatever that
 * setter stored. Before a matching Context is assigned, both defaults are null.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    /// <summary>
    /// Settings of the Zalneno 603/850 family products that register a settings class of their own name.
    /// As in Zalneno652TPC_PURFormulationSettings, the default subsets are "&lt;short name&gt; STD" and
    /// "&lt;short name&gt; Effect", adopted only when the product set as Context has a subset of that name.
    /// </summary>
    internal abstract class ZalnenoProductFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        /// <summary>
        /// Holds the assigned value as given, even when it is not an ICPPProduct, so the getter
        /// returns it unchanged.
        /// </summary>
        private object context;
        /// <summary>
        /// Stays null until a Context whose product has the candidate subset is assigned. A later
        /// Context without that subset leaves the earlier name in place, because the setter only
        /// ever writes a found name.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Candidate names are fixed at construction and never change, so every Context lookup
        /// tests the same two strings.
        /// </summary>
        private readonly string guess_defaultSubsetKM;
        private readonly string guess_defaultSubsetSSM;

        protected ZalnenoProductFormulationSettings(string shortName)
        {
            // For example, base("S650") gives the candidates "S650 STD" and "S650 Effect".
            guess_defaultSubsetKM = shortName + " STD";
            guess_defaultSubsetSSM = shortName + " Effect";
        }

        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;
                // A null value or one that is not an ICPPProduct is still stored above, but no
                // lookup runs and both defaults keep their values.
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                {
                    // The two candidates are checked independently, so a product may yield a KM
                    // default without an SSM default, or the reverse.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// These getters read only the stored fields, so the result depends on which Contexts were
        /// assigned before the call.
        /// </summary>
        public override string DefaultSubsetKM => this.defaultSubsetKM;
        public override string DefaultSubsetSSM => this.defaultSubsetSSM;
    }

    /// <summary>
    /// Each sealed class differs only in the short name it passes; the candidates and the Context
    /// lookup come from the base class.
    /// </summary>
    internal sealed class Zalneno302PRM_AKDFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno302PRM_AKDFormulationSettings() : base("S302") { } }
    internal sealed class Zalneno304PRM_EEFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno304PRM_EEFormulationSettings() : base("S304") { } }
    internal sealed class Zalneno321TPC_AKDFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno321TPC_AKDFormulationSettings() : base("S321") { } }
    internal sealed class Zalneno524PRM_EPXFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno524PRM_EPXFormulationSettings() : base("S524") { } }
    internal sealed class Zalneno525TPC_EPXFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno525TPC_EPXFormulationSettings() : base("S525") { } }
    internal sealed class Zalneno650TPC_PURFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno650TPC_PURFormulationSettings() : base("S650") { } }
    internal sealed class Zalneno656TPC_PURFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno656TPC_PURFormulationSettings() : base("S656") { } }
    internal sealed class Zalneno682PRM_PURFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno682PRM_PURFormulationSettings() : base("S682") { } }
    internal sealed class Zalneno729TPC_ACRFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno729TPC_ACRFormulationSettings() : base("S729") { } }
    internal sealed class Zalneno730HSTPCFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno730HSTPCFormulationSettings() : base("S730") { } }
    internal sealed class Zalneno732TPC_PURFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno732TPC_PURFormulationSettings() : base("S732") { } }
    internal sealed class Zalneno821TPC_ACRFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno821TPC_ACRFormulationSettings() : base("S821") { } }
    internal sealed class Zalneno825TPC_PURFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno825TPC_PURFormulationSettings() : base("S825") { } }
    internal sealed class Zalneno901VOCTPC_ACRFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno901VOCTPC_ACRFormulationSettings() : base("S901") { } }
    internal sealed class Zalneno900TPC_ACRFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno900TPC_ACRFormulationSettings() : base("S900") { } }
    internal sealed class Zalneno902HSTPC_ACRFormulationSettings : ZalnenoProductFormulationSettings { public Zalneno902HSTPC_ACRFormulationSettings() : base("S902") { } }
    /// <summary>
    /// The short name here is "222S", which gives the candidates "222S STD" and "222S Effect".
    /// </summary>
    internal sealed class Ixraren2221KAKDFormulationSettings : ZalnenoProductFormulationSettings { public Ixraren2221KAKDFormulationSettings() : base("222S") { } }
    /// <summary>
    /// The short names from here on end in "DP", so "GM11DP" gives the candidates "GM11DP STD" and
    /// "GM11DP Effect".
    /// </summary>
    internal sealed class GM11_SERIE887FormulationSettings : ZalnenoProductFormulationSettings { public GM11_SERIE887FormulationSettings() : base("GM11DP") { } }
    internal sealed class GM14_SERIE888FormulationSettings : ZalnenoProductFormulationSettings { public GM14_SERIE888FormulationSettings() : base("GM14DP") { } }
    internal sealed class GM31_SERIE815FormulationSettings : ZalnenoProductFormulationSettings { public GM31_SERIE815FormulationSettings() : base("GM31DP") { } }
    internal sealed class GM63_REPOXFormulationSettings : ZalnenoProductFormulationSettings { public GM63_REPOXFormulationSettings() : base("GM63DP") { } }
}

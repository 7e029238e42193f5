/*
 * Formulation settings that turn off effect-binder handling, filter hiding and binder adding and
 * removing, cap binder concentration at 0.4 and give an empty binder ingredient name. The KM
 * default subset is chosen only when Context is set.
 */
namespace JALRILIX.Products
{
    internal sealed class DalvitiaBTLV255TCFormulationSettings : DalvitiaBTLV352TCPremiumFamilyFormulationSettings
    {
        string guess_defaultSubsetKM = "B352 KM";

        object context;

        string defaultSubsetKM;

        string defaultSubsetSSM;

        /// <summary>
        /// The default becomes "B352 KM" only when the new context is an ICPPProduct that has that
        /// subset; any other context leaves the earlier value, so it starts null and is never
        /// cleared.
        /// </summary>
        public override object Context { get { return context; } set{ context = value; JALRILIX.Common.ICPPProduct product = value as JALRILIX.Common.ICPPProduct; if (product != null && product.GetSubset(guess_defaultSubsetKM) != null) { this.defaultSubsetKM = guess_defaultSubsetKM; } } }
        public override bool EffectBinderhandling { get { return false; } }
        public override bool FilterHiding { get { return false; } }
        public override bool AddBinder { get { return false; } }
        public override bool RemoveBinder { get { return false; } }
        public override double? MaxBinderConcentration { get { return 0.4; } }
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        public override string BinderIngredient { get { return ""; } }
    }
}

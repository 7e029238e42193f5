/*
 * The same settings as DalvitiaBTLV255TCFormulationSettings, except that binder concentration is
 * capped at 0.0001 and the KM default subset looked for is "GGEFRW B352 KM". Effect-binder
 * handling, filter hiding and binder adding and removing all return false.
 */
namespace JALRILIX.Products
{
    internal sealed class GripGardEFx_LVRWFormulationSettings : DalvitiaBTLV352TCPremiumFamilyFormulationSettings
    {
        string guess_defaultSubsetKM = "GGEFRW B352 KM";

        object context;

        string defaultSubsetKM;

        string defaultSubsetSSM;

        /// <summary>
        /// The default is set only when the context is an ICPPProduct that has the "GGEFRW B352 KM"
        /// subset. A later context without that subset leaves the earlier default in place, so it
        /// starts null and is never reset.
        /// </summary>
        public override object Context { get { return context; } set { context = value; JALRILIX.Common.ICPPProduct product = value as JALRILIX.Common.ICPPProduct; if (product != null && product.GetSubset(guess_defaultSubsetKM) != null) { this.defaultSubsetKM = guess_defaultSubsetKM; } } }
        public override bool EffectBinderhandling { get { return false; } }
        public override bool FilterHiding { get { return false; } }
        public override bool AddBinder { get { return false; } }
        public override bool RemoveBinder { get { return false; } }
        public override double? MaxBinderConcentration { get { return 0.0001; } }
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        public override string BinderIngredient { get { return ""; } }
    }
}

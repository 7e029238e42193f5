using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class UrethaneAT105FamilyFactoryExtension
    {
        /// <summary>
        /// Gets the  UrethaneAT105 instance.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <returns></returns>
        public static UrethaneAT105 GetUrethaneAT105(this UrethaneAT105FamilyFactory factory)
        {
            // Returns null if derived product 166 is missing or is not a UrethaneAT105, since the
            // cast uses "as".
            return factory.GetDerivedProduct(166) as UrethaneAT105;
        }

        public static void RegisterUrethaneAT105FamilyFactory(this ColorProductProfileAgent agent)
        {
            // The profile number 1166 and name must match the ColorProductProfileFactoryInfo
            // attribute and the Name and Number overrides, or lookups by number will not find this
            // factory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1166, "Urethane AT105 Family"), UrethaneAT105FamilyFactory.CreateFactory);
        }

        public static UrethaneAT105FamilyFactory GetUrethaneAT105FamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null when no factory is registered under 1166 or the registered one is
            // another type.
            return agent.GetProfileFactory(1166) as UrethaneAT105FamilyFactory;
        }
    }

    internal sealed class UrethaneAT105FormulationSettings : UrethaneAT105FamilyFormulationSettings
    {
        object context;
        /// <summary>
        /// Never assigned in the shown code, so DefaultSubsetKM and DefaultSubsetSSM return null.
        /// </summary>
        string defaultSubsetKM;
        string defaultSubsetSSM;
        
        /// <summary>
        /// Gets or sets the formulation context.
        /// </summary>
        /// <value></value>
        public override object Context
        {
            get { return this.context; }
            set { this.context = value; }
        }

        /// <summary>
        /// Gets the default paint strip subset name for KM spectrophotometer.
        /// </summary>
        /// <value></value>
        public override string DefaultSubsetKM
        {
            get { return this.defaultSubsetKM; }
        }

        /// <summary>
        /// Gets the default paint strip subset name for SSM spectrophotometer.
        /// </summary>
        /// <value></value>
        public override string DefaultSubsetSSM
        {
            get { return this.defaultSubsetSSM; }
        }

        /// <summary>
        /// Gets the name of binder ingredient used in the formulations.
        /// </summary>
        /// <value></value>
        public override string BinderIngredient
        {
            // No binder ingredient is used, so callers get an empty string, not null.
            get { return string.Empty; }
        }
    }

    [ColorProductProfileFactoryInfo(1166, "Urethane AT105 Family")]
    [ComVisible(false)]
    public sealed class UrethaneAT105FamilyFactory : ProductProfileFactory
    {
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        static UrethaneAT105FamilyFactory()
        {
            family = new UrethaneAT105Family();
            // The single shared derived product is created once per AppDomain here; every factory
            // instance reuses this same object rather than getting its own.
            derived = new ZENBEZAProduct[] {new UrethaneAT105()};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UrethaneAT105FamilyFactory"/> class.
        /// </summary>
        public UrethaneAT105FamilyFactory()
            : base(family, derived.ToArray<ZENBEZAProduct>())
        {
        }

        /// <summary>
        /// Creates the factory.
        /// </summary>
        /// <returns></returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new UrethaneAT105FamilyFactory();
        }

        protected override string Name
        {
            get { return "Urethane AT105 Family"; }
        }

        protected override int Number
        {
            get { return 1166; }
        }

        public override string ToString()
        {
            // Gives "Urethane AT105 Family (1166)".
            return string.Format( "{0} ({1})", Name, Number );
        }
    }
}

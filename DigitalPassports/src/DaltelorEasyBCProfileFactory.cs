/*
 * Registers and retrieves a colour product profile factory for one product family with a single
 * derived product. The extension class registers the factory under metadata 1157 with
 * CreateFactory as the creation delegate, and looks it up again by that number. The factory's
 * static constructor builds one family object and a one-element derived list that every instance
 * shares. A settings subclass exposes a settable context and read-only subset defaults.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using System.Diagnostics.CodeAnalysis;

namespace JALRILIX.Products
{
    [ComVisible(false), SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification="This kind of extension method requires an additional namespace.")]
    public static class DaltelorEasyBCFamilyFactoryExtension
    {
        public static DaltelorEasyBC GetDaltelorEasyBC(this DaltelorEasyBCFamilyFactory factory)
        {
            // Uses "as", so the result is null when derived product 157 is missing or is not a
            // DaltelorEasyBC, rather than throwing.
            return factory.GetDerivedProduct(157) as DaltelorEasyBC;
        }
        public static void RegisterDaltelorEasyBCFamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            // The metadata number 1157 and name must match the Number, Name and attribute on
            // DaltelorEasyBCFamilyFactory, or lookups by 1157 will not find this factory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1157, "Daltelor Easy BC Family"), DaltelorEasyBCFamilyFactory.CreateFactory);
        }
        public static DaltelorEasyBCFamilyFactory GetDaltelorEasyBCFamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            // The "as" cast yields null when whatever is found under 1157 is not a
            // DaltelorEasyBCFamilyFactory.
            return agent.GetProfileFactory(1157) as DaltelorEasyBCFamilyFactory;
        }
    }

    /// <summary>
    /// Only Context can be changed from outside; the two subset defaults are read from private
    /// fields that have no setter.
    /// </summary>
    internal sealed class DaltelorEasyBCFormulationSettings : DaltelorEasyBCFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// The Context of the formulaion settings
        /// </summary>
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }
        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }
        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }
        public override string BinderIngredient
        {
            // This family reports no binder ingredient; callers receive an empty string, not null.
            get { return ""; }
        }
    }

    [ColorProductProfileFactoryInfo(1157, "Daltelor Easy BC Family")]
    [ComVisible(false)]
    public sealed class DaltelorEasyBCFamilyFactory : ProductProfileFactory
    {
        #region Local Data
        /// <summary>
        /// Both static fields are filled once by the static constructor, before any instance is
        /// created, and are shared by every factory instance.
        /// </summary>
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;
        #endregion Local Data

        #region Class Constructor
        static DaltelorEasyBCFamilyFactory()
        {
            family = new DaltelorEasyBCFamily();
            derived = new ZENBEZAProduct[] { new DaltelorEasyBC() };
        }
        #endregion

        #region Constructor
        public DaltelorEasyBCFamilyFactory()
            : base(family, derived.ToArray())
        { }
        #endregion

        #region CreateFactory static method
        /// <summary>
        /// Has the no-argument signature used as the registration delegate; each call returns a new
        /// factory over the same shared family object.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new DaltelorEasyBCFamilyFactory();
        }
        #endregion

        #region FactoryId
        protected override string Name
        {
            get { return "Daltelor Easy BC Family"; }
        }
        protected override int Number
        {
            get { return 1157; }
        }
        #endregion

        #region ToString override
        public override string ToString()
        {
            // With the values above this yields "Daltelor Easy BC Family (1157)".
            return string.Format("{0} ({1})", Name, Number);
        }
        #endregion
    }
}

/*
 * Declares a settings class for the 2K Urethane family and the factory that publishes the family
 * and its one derived product. The settings class keeps Context as a plain read/write slot,
 * exposes two subset strings and returns an empty binder ingredient. The factory builds one shared
 * family object and its derived product list in its static constructor. Every instance then passes
 * that shared data to the base constructor.
 */
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Collections.Generic;
using System.Linq;

namespace JALRILIX.Products
{
    internal sealed class _2KUrethaneFormulationSettings : _2KUrethaneFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            set { context = value; }
        }

        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public override string BinderIngredient { get { return ""; } }
    }

    [ColorProductProfileFactoryInfo(1512, "2K Urethane Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class _2KUrethaneFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Runs once before the first use of the type, so every factory instance shares the same
        /// family object and the same derived product.
        /// </summary>
        static _2KUrethaneFamilyFactory()
        {
            family = new _2KUrethaneFamily();
            derived = new ZENBEZAProduct[] { new _2KUrethane() };
        }

        /// <summary>
        /// ToArray gives the base a new array on each construction, so the base never receives the
        /// shared static list itself.
        /// </summary>
        public _2KUrethaneFamilyFactory() : base(family, derived.ToArray()) { }

        public static ProductProfileFactory CreateFactory() { return new _2KUrethaneFamilyFactory(); }

        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        protected override string Name { get { return "2K Urethane Family"; } }
        /// <summary>
        /// 1512 matches the number in the class attribute and in the registration metadata.
        /// </summary>
        protected override int Number { get { return 1512; } }

        /// <summary>
        /// Renders, for example, "2K Urethane Family (1512)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}

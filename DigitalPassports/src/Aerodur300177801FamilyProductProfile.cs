/*
 * Registers a product profile factory, number 1202, that pairs a shared family instance with a
 * single derived product, and supplies formulation settings whose Context setter picks the KM
 * default subset. Setting Context to an ICPPProduct that contains the guessed subset makes
 * DefaultSubsetKM return that subset's key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;


namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1202, "Aerodur 3001 77801 Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Aerodur300177801FamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static fields are initialised before this constructor first runs, so the base receives
        /// the family and a fresh array copied from the derived list.
        /// </summary>
        public Aerodur300177801FamilyFactory()
            : base(family, derived.ToArray())
        { }

        public static ProductProfileFactory CreateFactory()
        {
            return new Aerodur300177801FamilyFactory();
        }

        protected override string Name
        {
            get { return "Aerodur 3001 77801 Family"; }
        }

        protected override int Number
        {
            get { return 1202; }
        }

        public override string ToString()
        {
            // Gives "Aerodur 3001 77801 Family (1202)".
            return String.Format("{0} ({1})", Name, Number);
        }

        private static ProductFamily family = new Aerodur300177801Family();

        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new Aerodur300177801() };
    }

    internal sealed class Aerodur300177801FormulationSettings : Aerodur300177801FamilyFormulationSettings
    {
        public override Object Context
        {
            get { return context; }
            set
            {
                // The value is stored even when it is not an ICPPProduct.
                context = value;

                // We switch to the sub-collection only if it exists in the product.
                // Otherwise we remain with the original default value.
                ICPPProduct product = value as ICPPProduct;

                if (product != null)
                {
                    // A null lookup leaves the current default as it was, and nothing here resets
                    // it, so a later context without this subset keeps a previously guessed key.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                }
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
            get { return ""; }
        }

        // If this subset exists in the product (always exists for "their" products),
        // then this subset will be set automatically upon setting the products context before calculate
        private const string guess_defaultSubsetKM = "available toners";

        private Object context;

        private string defaultSubsetKM;

        private string defaultSubsetSSM;
    }
}

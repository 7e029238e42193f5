/*
 * Builds the support objects for the WB 650 2K Basecoat family. A static constructor creates one
 * family object and a one-item derived-product list, shared by every factory instance. Each
 * instance hands the base ProductProfileFactory that family and a new array copied from the list.
 * CreateFactory lets construction be passed as a delegate. The settings class exposes a settable
 * context and fixed overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {

    /// <summary>
    /// Support for WB 650 2K Basecoat
    /// </summary>
    [ComVisible(false)]
    [ColorProductProfileFactoryInfoAttribute(1498, "WB 650 2K Basecoat Family")]
    public sealed class WB6502KBasecoatFamilyFactory : ProductProfileFactory {

        /****  STATIC CONSTRUCTOR ****/
        static WB6502KBasecoatFamilyFactory() {
            // This runs once, before the type is first used, so every factory built later receives
            // these same objects.
            family = new WB6502KBasecoatFamily();
            derived = new ZENBEZAProduct[] {
                new WB6502KBasecoat(),
            };
        }

        /***** PUBLIC CONSTRUCTORS *****/
        public WB6502KBasecoatFamilyFactory() : base(family, derived.ToArray()) {
        }

        /// <summary>
        /// The extension's agent registration passes this method as a delegate.
        /// </summary>
        public static ProductProfileFactory CreateFactory() {
            return new WB6502KBasecoatFamilyFactory();
        }

        protected override string Name {
            get {
                return "WB 650 2K Basecoat Family";
            }
        }

        protected override int Number {
            get {
                return 1498;
            }
        }

        public override string ToString() {
            // For example, this yields "WB 650 2K Basecoat Family (1498)".
            return String.Format("{0} ({1})", Name, Number);
        }


        /***** PRIVATE STATIC FIELDS *****/
        private static ProductFamily family;
        /// <summary>
        /// The constructor copies this list with ToArray, so each instance gets its own array.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;
    }

    internal sealed class WB6502KBasecoatFormulationSettings : WB6502KBasecoatFamilyFormulationSettings {

        /// <summary>
        /// The stored value is returned unchanged, with no checks, so null is accepted.
        /// </summary>
        public override object Context {
            get {
                return context;
            }
            set {
                context = value;
            }
        }
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override string DefaultSubsetKM {
            get {
                return defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM {
            get {
                return defaultSubsetSSM;
            }
        }

        public override string BinderIngredient {
            get {
                return "";
            }
        }
    }
}

/*
 * Defines one retail colour product with its ingredient list and conversion factors, a family
 * factory that hands that product out, and the formulation settings the product registers. The
 * factory's static fields build the family and a single product instance once, when the factory
 * type is first used, and every factory instance is built over that same product object. The
 * extension methods register the factory under family number 1171 and fetch the factory or the
 * product (number 171) back by number. They cast with as, so a type mismatch yields null rather
 * than an exception. The product constructor registers the settings type. The settings' Context
 * setter adopts a default KM subset only when the assigned product actually has that subset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed product whose identity, ingredients and conversion factors are fixed in code. Its
    /// constructor is internal, so instances come from this assembly, here from the factory's
    /// static list.
    /// </summary>
    [ComVisible(false)]
    public sealed class FREYA2KRetail : ZENBEZAProduct
    {
        public override Boolean IsPrimaryDerived
        {
            get
            {
                return ((Boolean)(true));
            }
        }
        public override System.DateTime IntroductionDate
        {
            get
            {
                int c = 2013;
                int d = 9;
                int e = 23;
                return ((System.DateTime)(new DateTime(c, d, e)));
            }
        }
        /// <summary>
        /// Product number 171 must match the number GetFREYA2KRetail asks the factory for.
        /// Registering the settings type ties IFormulationSettings lookups on this product to
        /// FREYA2KRetailFormulationSettings.
        /// </summary>
        internal FREYA2KRetail()
            : base(171, "FREYA 2K Retail", "F2K")
        {
            RegisterServiceByType<IFormulationSettings, FREYA2KRetailFormulationSettings>();
        }
        /// <summary>
        /// Registers 26 ingredients. Each call passes a code, an ingredient type, a numeric factor,
        /// a colour group, availability and a sequence value. FRS-2000 is the only SB entry and is
        /// what BinderIngredient reports. FRS-2900 is the only UP entry and the only one using the
        /// longer overload that ends with a label.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient("FRS-2000", new IngredientInfo(IngredientType.SB, 0.974d, ColorGroup.K, Availability.CurrentlyInStock, 1)
            {
            } );
            this.AddIngredient("FRS-101", new IngredientInfo(IngredientType.TA, 1.45d, ColorGroup.C10, Availability.CurrentlyInStock, 2)
            {
            } );
            this.AddIngredient("FRS-102", new IngredientInfo(IngredientType.TA, 1.03d, ColorGroup.C10, Availability.CurrentlyInStock, 3)
            {
            } );
            this.AddIngredient("FRS-201", new IngredientInfo(IngredientType.TA, 1.027d, ColorGroup.M01, Availability.CurrentlyInStock, 4)
            {
            } );
            this.AddIngredient("FRS-300", new IngredientInfo(IngredientType.TA, 1.029d, ColorGroup.Y01, Availability.CurrentlyInStock, 5)
            {
            } );
            this.AddIngredient("FRS-301", new IngredientInfo(IngredientType.TA, 1.029d, ColorGroup.Y01, Availability.CurrentlyInStock, 6)
            {
            } );
            this.AddIngredient("FRS-304", new IngredientInfo(IngredientType.TA, 1.025d, ColorGroup.Y03, Availability.CurrentlyInStock, 7)
            {
            } );
            this.AddIngredient("FRS-305", new IngredientInfo(IngredientType.TA, 1.019d, ColorGroup.Y03, Availability.CurrentlyInStock, 8)
            {
            } );
            this.AddIngredient("FRS-302", new IngredientInfo(IngredientType.TA, 1.161d, ColorGroup.Y01, Availability.CurrentlyInStock, 9)
            {
            } );
            this.AddIngredient("FRS-306", new IngredientInfo(IngredientType.TA, 1.027d, ColorGroup.Y03, Availability.CurrentlyInStock, 10)
            {
            } );
            this.AddIngredient("FRS-401N1", new IngredientInfo(IngredientType.TA, 1.038d, ColorGroup.Y01, Availability.CurrentlyInStock, 11)
            {
            } );
            this.AddIngredient("FRS-401N2", new IngredientInfo(IngredientType.TA, 1.043d, ColorGroup.Y01, Availability.CurrentlyInStock, 12)
            {
            } );
            this.AddIngredient("FRS-500", new IngredientInfo(IngredientType.TA, 0.98d, ColorGroup.O, Availability.CurrentlyInStock, 13)
            {
            } );
            this.AddIngredient("FRS-501N", new IngredientInfo(IngredientType.TA, 1.036d, ColorGroup.O, Availability.CurrentlyInStock, 14)
            {
            } );
            this.AddIngredient("FRS-503N", new IngredientInfo(IngredientType.TA, 1.05d, ColorGroup.O, Availability.CurrentlyInStock, 15)
            {
            } );
            this.AddIngredient("FRS-505", new IngredientInfo(IngredientType.TA, 1.155d, ColorGroup.O, Availability.CurrentlyInStock, 16)
            {
            } );
            this.AddIngredient("FRS-601", new IngredientInfo(IngredientType.TA, 1.033d, ColorGroup.R01, Availability.CurrentlyInStock, 17)
            {
            } );
            this.AddIngredient("FRS-602", new IngredientInfo(IngredientType.TA, 1.034d, ColorGroup.R01, Availability.CurrentlyInStock, 18)
            {
            } );
            this.AddIngredient("FRS-701", new IngredientInfo(IngredientType.TA, 1.029d, ColorGroup.B01, Availability.CurrentlyInStock, 19)
            {
            } );
            this.AddIngredient("FRS-703", new IngredientInfo(IngredientType.TA, 1.024d, ColorGroup.B01, Availability.CurrentlyInStock, 20)
            {
            } );
            this.AddIngredient("FRS-704", new IngredientInfo(IngredientType.TA, 1.013d, ColorGroup.B01, Availability.CurrentlyInStock, 21)
            {
            } );
            this.AddIngredient("FRS-705", new IngredientInfo(IngredientType.TA, 1.132d, ColorGroup.B01, Availability.CurrentlyInStock, 22)
            {
            } );
            this.AddIngredient("FRS-801", new IngredientInfo(IngredientType.TA, 1.017d, ColorGroup.Y03, Availability.CurrentlyInStock, 23)
            {
            } );
            this.AddIngredient("XS-101", new IngredientInfo(IngredientType.TA, 1.03d, ColorGroup.C10, Availability.CurrentlyInStock, 24)
            {
            } );
            this.AddIngredient("XS-201", new IngredientInfo(IngredientType.TA, 0.977d, ColorGroup.M01, Availability.CurrentlyInStock, 25)
            {
            } );
            this.AddIngredient("FRS-2900", new IngredientInfo(IngredientType.UP, 1.072d, ColorGroup.K, Availability.CurrentlyInStock, 984, false, 0d, 0u, 0d, 0d, 1d, "Matte agent")
            {
            } );
        }
        /// <summary>
        /// The array initializer evaluates every AddConversionFactor call before Contains runs. So
        /// one false result still lets the later factors register, and only then does the method
        /// throw. Each of the 26 codes maps to itself with factor 1.0, and FRS-2900 alone passes
        /// the extra true argument.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            if ( ((System.Collections.Generic.IEnumerable<bool>)(new [] { base.AddConversionFactor("FRS-101", "FRS-101", 1.000000d),
            base.AddConversionFactor("FRS-102", "FRS-102", 1.000000d),
            base.AddConversionFactor("FRS-2000", "FRS-2000", 1.000000d),
            base.AddConversionFactor("FRS-201", "FRS-201", 1.000000d),
            base.AddConversionFactor("FRS-2900", "FRS-2900", 1.000000d, true),
            base.AddConversionFactor("FRS-300", "FRS-300", 1.000000d),
            base.AddConversionFactor("FRS-301", "FRS-301", 1.000000d),
            base.AddConversionFactor("FRS-302", "FRS-302", 1.000000d),
            base.AddConversionFactor("FRS-304", "FRS-304", 1.000000d),
            base.AddConversionFactor("FRS-305", "FRS-305", 1.000000d),
            base.AddConversionFactor("FRS-306", "FRS-306", 1.000000d),
            base.AddConversionFactor("FRS-401N1", "FRS-401N1", 1.000000d),
            base.AddConversionFactor("FRS-401N2", "FRS-401N2", 1.000000d),
            base.AddConversionFactor("FRS-500", "FRS-500", 1.000000d),
            base.AddConversionFactor("FRS-501N", "FRS-501N", 1.000000d),
            base.AddConversionFactor("FRS-503N", "FRS-503N", 1.000000d),
            base.AddConversionFactor("FRS-505", "FRS-505", 1.000000d),
            base.AddConversionFactor("FRS-601", "FRS-601", 1.000000d),
            base.AddConversionFactor("FRS-602", "FRS-602", 1.000000d),
            base.AddConversionFactor("FRS-701", "FRS-701", 1.000000d),
            base.AddConversionFactor("FRS-703", "FRS-703", 1.000000d),
            base.AddConversionFactor("FRS-704", "FRS-704", 1.000000d),
            base.AddConversionFactor("FRS-705", "FRS-705", 1.000000d),
            base.AddConversionFactor("FRS-801", "FRS-801", 1.000000d),
            base.AddConversionFactor("XS-101", "XS-101", 1.000000d),
            base.AddConversionFactor("XS-201", "XS-201", 1.000000d) })).Contains(false)
 ) 
            {
                // Reached when at least one AddConversionFactor call returned false, which the
                // message reports as a duplicate.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        /// <summary>
        /// String constants for the same 26 codes used in the ingredient and conversion-factor
        /// lists, so other code can name them without repeating the literals.
        /// </summary>
        internal static class Toners
        {
            internal const string _FRS_101 = "FRS-101";
            internal const string _FRS_102 = "FRS-102";
            internal const string _FRS_2000 = "FRS-2000";
            internal const string _FRS_201 = "FRS-201";
            internal const string _FRS_2900 = "FRS-2900";
            internal const string _FRS_300 = "FRS-300";
            internal const string _FRS_301 = "FRS-301";
            internal const string _FRS_302 = "FRS-302";
            internal const string _FRS_304 = "FRS-304";
            internal const string _FRS_305 = "FRS-305";
            internal const string _FRS_306 = "FRS-306";
            internal const string _FRS_401N1 = "FRS-401N1";
            internal const string _FRS_401N2 = "FRS-401N2";
            internal const string _FRS_500 = "FRS-500";
            internal const string _FRS_501N = "FRS-501N";
            internal const string _FRS_503N = "FRS-503N";
            internal const string _FRS_505 = "FRS-505";
            internal const string _FRS_601 = "FRS-601";
            internal const string _FRS_602 = "FRS-602";
            internal const string _FRS_701 = "FRS-701";
            internal const string _FRS_703 = "FRS-703";
            internal const string _FRS_704 = "FRS-704";
            internal const string _FRS_705 = "FRS-705";
            internal const string _FRS_801 = "FRS-801";
            internal const string _XS_101 = "XS-101";
            internal const string _XS_201 = "XS-201";
        }
    }
    [ComVisible(false)]
    public static class FREYA2KRetailFamilyFactoryExtension
    {
        /// <summary>
        /// Returns null when the factory's product 171 is missing or is not a FREYA2KRetail,
        /// because as does not throw.
        /// </summary>
        public static FREYA2KRetail GetFREYA2KRetail(this FREYA2KRetailFamilyFactory factory)
        {
            return factory.GetDerivedProduct(171) as FREYA2KRetail;
        }
        /// <summary>
        /// Registers CreateFactory as the creation delegate under number 1171. The attribute, the
        /// Number property and GetFREYA2KRetailFamilyFactory use that same number, so changing it
        /// means changing all four places.
        /// </summary>
        public static void RegisterFREYA2KRetailFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1171, "FREYA 2K Retail Family"), FREYA2KRetailFamilyFactory.CreateFactory);
        }
        public static FREYA2KRetailFamilyFactory GetFREYA2KRetailFamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1171) as FREYA2KRetailFamilyFactory;
        }
    }
    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1171, "FREYA 2K Retail Family")]
    public sealed class FREYA2KRetailFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Built once with the type and shared by every factory instance.
        /// </summary>
        private static ProductFamily family = new FREYA2KRetailFamily();

        /// <summary>
        /// Holds the only product instance this family exposes.
        /// </summary>
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new FREYA2KRetail() };

        /// <summary>
        /// An explicit static constructor, even an empty one, makes the static field initializers
        /// run just before the type is first used rather than at an earlier unspecified point.
        /// </summary>
        static FREYA2KRetailFamilyFactory()
        {
        }

        /// <summary>
        /// ToArray copies the list into a new array for each factory, but each array holds the same
        /// product object.
        /// </summary>
        public FREYA2KRetailFamilyFactory()
            : base(family, System.Linq.Enumerable.ToArray( (System.Collections.Generic.IEnumerable<ZENBEZAProduct>)(derived) ) )
        {
        }
        public static ProductProfileFactory CreateFactory()
        {
            return new FREYA2KRetailFamilyFactory();
        }
        protected override System.String Name
        {
            get
            {
                return ((System.String)("FREYA 2K Retail Family"));
            }
        }
        protected override System.Int32 Number
        {
            get
            {
                return ((System.Int32)(1171));
            }
        }
        /// <summary>
        /// Yields, for example, "FREYA 2K Retail Family (1171)".
        /// </summary>
        public override System.String ToString()
        {
            return ((System.String)(string.Format("{0} ({1})", Name, Number)));
        }
    }
    /// <summary>
    /// Settings registered by the product. It overrides the family defaults for the subset names
    /// and the binder, and adopts a KM subset only after checking it exists.
    /// </summary>
    internal sealed class FREYA2KRetailFormulationSettings : FREYA2KRetailFamilyFormulationSettings
    {
        private Object context;
        private String defaultSubsetKM;
        private String defaultSubsetSSM;
        /// <summary>
        /// Candidate name for DefaultSubsetKM. It is adopted only after the product confirms the
        /// subset exists.
        /// </summary>
        private String guess_defaultSubsetKM = "F2K F2K STD";
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // The raw value is stored first, so Context returns whatever was assigned even
                // when it is not an ICPPProduct.
                context = value;
                JALRILIX.Common.ICPPProduct product = value as JALRILIX.Common.ICPPProduct;
                // If the value is not a product or lacks the subset, defaultSubsetKM keeps its
                // earlier value. That value is null until a qualifying product is assigned, and a
                // later non-qualifying assignment does not clear it.
                if (product != null &&
                    product.GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }
        /// <summary>
        /// Null until Context has been set to a product that contains the candidate subset.
        /// </summary>
        public override String DefaultSubsetKM
        {
            get
            {
                return ((String)(defaultSubsetKM));
            }
        }
        public override String DefaultSubsetSSM
        {
            get
            {
                return ((String)(defaultSubsetSSM));
            }
        }
        public override String BinderIngredient
        {
            get
            {
                // Names the only SB ingredient the product registers.
                return ((String)("FRS-2000"));
            }
        }
        public FREYA2KRetailFormulationSettings()
            : base()
        {
        }
    }
}

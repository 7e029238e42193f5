/*
 * Defines derived product 216 of the AeroFine M 60763 family, plus extension methods that register
 * and fetch the family factory on the agents. The two Initialize overrides fill in fifteen
 * ingredients and fifteen conversion factors, keyed by the strings in the nested Toners class. The
 * family factory's static constructor creates the one instance of this product. In the extension
 * class, 216 picks this product out of a factory, and 1216 both registers and looks up the family
 * factory.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed class AeroFineM60763 : ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// Internal, so code outside the assembly gets the product through the family factory,
        /// whose static constructor builds it. The 216 passed here is the number GetAeroFineM60763
        /// hands to GetDerivedProduct, so change the two together.
        /// </summary>
        internal AeroFineM60763()
            : base(216, "AeroFine M 60763", "60763")
        {
            // Maps IFormulationSettings to AeroFineM60763FormulationSettings for this product;
            // that type chooses its default subsets only when its Context is an ICPPProduct.
            RegisterServiceByType<IFormulationSettings, AeroFineM60763FormulationSettings>();
        }

        #endregion

        #region Overrides

        #region Properties

        public override bool IsPrimaryDerived { get { return true; } }

        public override DateTime IntroductionDate { get { return new DateTime(2012, 9, 30); } }
        
        #endregion

        /// <summary>
        /// Registers fifteen ingredients keyed by the Toners constants. Only BASE03 is
        /// IngredientType.Base with ColorGroup.KBase, and it is the key every settings class in
        /// these files returns as BinderIngredient; BASE06 and BASE09 are Colorant entries in
        /// ColorGroup.KMagenta.
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region KSxx Toner Definitions

            #region 5XNyy Definitions

            // Each entry's arguments match, value for value, the UpdateIngredient call for the
            // same key in AeroFineM60763Family, so an edit here has a twin there.
            AddIngredient(AeroFineM60763.Toners._5XN18, new IngredientInfo(IngredientType.Colorant, 2.105, ColorGroup.KMagenta, Availability.EMEA, 1, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN11, new IngredientInfo(IngredientType.Colorant, 1.162, ColorGroup.KBlue, Availability.EMEA, 2, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN14, new IngredientInfo(IngredientType.Colorant, 1.997, ColorGroup.KBlue, Availability.EMEA, 5, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN15, new IngredientInfo(IngredientType.Colorant, 1.104, ColorGroup.KBlue, Availability.EMEA, 6, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN16, new IngredientInfo(IngredientType.Colorant, 1.188, ColorGroup.KBlue, Availability.EMEA, 7, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN17, new IngredientInfo(IngredientType.Colorant, 1.093, ColorGroup.KGreen, Availability.EMEA, 11, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN19, new IngredientInfo(IngredientType.Colorant, 1.789, ColorGroup.KViolet, Availability.EMEA, 12, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN20, new IngredientInfo(IngredientType.Colorant, 1.254, ColorGroup.KViolet, Availability.EMEA, 13, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN21, new IngredientInfo(IngredientType.Colorant, 1.98, ColorGroup.KViolet, Availability.EMEA, 14, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN09, new IngredientInfo(IngredientType.Colorant, 1.198, ColorGroup.KYellow, Availability.EMEA, 16, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN10, new IngredientInfo(IngredientType.Colorant, 1.154, ColorGroup.KOrange, Availability.EMEA, 17, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._5XN46, new IngredientInfo(IngredientType.Colorant, 1.076, ColorGroup.KWhite, Availability.EMEA, 18, false, 0, 0, 0, 0, 0, ""));
            // BASE03 Definition 
            AddIngredient(AeroFineM60763.Toners._BASE03, new IngredientInfo(IngredientType.Base, 1.147, ColorGroup.KBase, Availability.EMEA, 19, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._BASE06, new IngredientInfo(IngredientType.Colorant, 1.195, ColorGroup.KMagenta, Availability.EMEA, 20, false, 0, 0, 0, 0, 0, ""));
            AddIngredient(AeroFineM60763.Toners._BASE09, new IngredientInfo(IngredientType.Colorant, 1.285, ColorGroup.KMagenta, Availability.EMEA, 21, false, 0, 0, 0, 0, 0, ""));
            
            #endregion

            #endregion
        }

        /// <summary>
        /// Adds an identity factor of 1 from each toner to itself. The array initializer evaluates
        /// all fifteen calls before Contains(false) looks at the results, so a false result from
        /// one call does not stop the later ones from being added. Any false result then makes the
        /// method throw.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            if (
                new[]{AddConversionFactor(Toners._5XN09, Toners._5XN09, 1)
                ,AddConversionFactor(Toners._5XN10, Toners._5XN10, 1)
                ,AddConversionFactor(Toners._5XN11, Toners._5XN11, 1)
                ,AddConversionFactor(Toners._5XN14, Toners._5XN14, 1)
                ,AddConversionFactor(Toners._5XN15, Toners._5XN15, 1)
                ,AddConversionFactor(Toners._5XN16, Toners._5XN16, 1)
                ,AddConversionFactor(Toners._5XN17, Toners._5XN17, 1)
                ,AddConversionFactor(Toners._5XN18, Toners._5XN18, 1)
                ,AddConversionFactor(Toners._5XN19, Toners._5XN19, 1)
                ,AddConversionFactor(Toners._5XN20, Toners._5XN20, 1)
                ,AddConversionFactor(Toners._5XN21, Toners._5XN21, 1)
                ,AddConversionFactor(Toners._5XN46, Toners._5XN46, 1)
                ,AddConversionFactor(Toners._BASE03, Toners._BASE03, 1)
                ,AddConversionFactor(Toners._BASE06, Toners._BASE06, 1)
                ,AddConversionFactor(Toners._BASE09, Toners._BASE09, 1)}.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion

        /// <summary>
        /// The leading underscore exists because a C# identifier cannot begin with a digit; each
        /// value is the constant's name without it, e.g. _5XN09 holds 5XN09.
        /// </summary>
        internal static class Toners
        {
            internal const string _5XN09 = "5XN09";
            internal const string _5XN10 = "5XN10";
            internal const string _5XN11 = "5XN11";
            internal const string _5XN14 = "5XN14";
            internal const string _5XN15 = "5XN15";
            internal const string _5XN16 = "5XN16";
            internal const string _5XN17 = "5XN17";
            internal const string _5XN18 = "5XN18";
            internal const string _5XN19 = "5XN19";
            internal const string _5XN20 = "5XN20";
            internal const string _5XN21 = "5XN21";
            internal const string _5XN46 = "5XN46";
            internal const string _BASE03 = "BASE03";
            internal const string _BASE06 = "BASE06";
            internal const string _BASE09 = "BASE09";
        }
    }

    #region Extension to the derived agent

    [ComVisible(false)]
    public static class AeroFineM60763FamilyFactoryExtension
    {
        #region Extension to the derived agent

        /// <summary>
        /// The as cast yields null instead of an exception when the object stored under 216 is not
        /// an AeroFineM60763.
        /// </summary>
        public static AeroFineM60763 GetAeroFineM60763(this AeroFineM60763FamilyFactory factory)
        {
            return factory.GetDerivedProduct(216) as AeroFineM60763;
        }

        /// <summary>
        /// 1216 here must equal the number GetAeroFineM60763FamilyFactory looks up; the factory's
        /// attribute, its Number override and the family constructor use it too.
        /// </summary>
        public static void RegisterAeroFineM60763FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1216, "AeroFine M 60763 Family"), AeroFineM60763FamilyFactory.CreateFactory);
        }

        public static AeroFineM60763FamilyFactory GetAeroFineM60763FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1216) as AeroFineM60763FamilyFactory;
        }

        #endregion
    }

    #endregion
}

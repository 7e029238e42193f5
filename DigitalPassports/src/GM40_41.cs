/*
 * Defines the GM40_41 product profile and the extension methods that reach it and its sibling
 * products through a family factory. The constructor maps the settings interface to this product's
 * own formulation-settings type. The two Initialize overrides register 34 ingredient codes with
 * their properties and a 1.0 self-conversion for each of those same codes, and the nested Toners
 * class repeats the codes as constants. The extension class pairs a registration method and a
 * lookup method on one factory id, and each typed getter fetches a derived product by numeric key
 * and casts it.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Agents;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this type out of COM exposure even if the assembly as a whole is marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class GM40_41 : ZENBEZAProduct
    {
        /// <summary>
        /// The 340 handed to the base constructor is the same key GetGM40_41 passes to
        /// GetDerivedProduct, so the two values have to agree for that getter to reach this
        /// product. The registration below binds IFormulationSettings to GM40_41FormulationSettings
        /// for this product.
        /// </summary>
        internal GM40_41() : base(340, "GM40-41", "GM40")
        {
            // This way the registration succeeds even if the derived service isn't registered before settings are set...
            this.RegisterServiceByType<IFormulationSettings, GM40_41FormulationSettings>();
        }

        public override bool IsPrimaryDerived
        {
            get { return true; }
        }

        /// <summary>
        /// Builds a new DateTime on every read; it has no time-of-day part and its Kind is
        /// Unspecified.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2017,5,30); }
        }

        /// <summary>
        /// Registers each ingredient this product can use, keyed by its code string. Every row is a
        /// Toner except AD68-0100, AZ68-0035, AZ68-0124, AZ68-0100 and ZM56-3070 (Binder),
        /// AZ22-0322 (Hardener) and AE68-9006 (Metallic_Pigment). The same 34 codes appear in
        /// InitializeConversionFactors and in the Toners constants, so adding or renaming a code
        /// here means changing all three lists.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient("AD22-0710", new IngredientInfo(IngredientType.Toner, 1.392, ColorGroup.Ivory, Availability.Available, 5028, false, 0.0, 0, 0.000, 0.000, 0.000, "White M60"));
            this.AddIngredient("AD22-10JJ", new IngredientInfo(IngredientType.Toner, 1.38, ColorGroup.Yellow, Availability.Available, 5029, false, 0.0, 0, 0.000, 0.000, 0.000, "Yellow M146/T150"));
            this.AddIngredient("AD22-1305", new IngredientInfo(IngredientType.Toner, 1.113, ColorGroup.Yellow, Availability.Available, 5030, false, 0.0, 0, 0.000, 0.000, 0.000, "Yellow M5/T100"));
            this.AddIngredient("AD22-1377", new IngredientInfo(IngredientType.Toner, 1.046, ColorGroup.Yellow, Availability.Available, 5031, false, 0.0, 0, 0.000, 0.000, 0.000, "Yellow M77/T141"));
            this.AddIngredient("AD22-210Z", new IngredientInfo(IngredientType.Toner, 1.08, ColorGroup.Orange_Brown, Availability.Available, 5032, false, 0.0, 0, 0.000, 0.000, 0.000, "Orange M201/T200"));
            this.AddIngredient("AD22-2343", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Orange_Brown, Availability.Available, 5033, false, 0.0, 0, 0.000, 0.000, 0.000, "Orange M43/T120"));
            this.AddIngredient("AD22-3030", new IngredientInfo(IngredientType.Toner, 1.022, ColorGroup.Red, Availability.Available, 5034, false, 0.0, 0, 0.000, 0.000, 0.000, "Red M30/T310"));
            this.AddIngredient("AD22-310T", new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Red, Availability.Available, 5035, false, 0.0, 0, 0.000, 0.000, 0.000, "Red M326/T330"));
            this.AddIngredient("AD22-3346", new IngredientInfo(IngredientType.Toner, 1.019, ColorGroup.Red, Availability.Available, 5036, false, 0.0, 0, 0.000, 0.000, 0.000, "Red A346/T320"));
            this.AddIngredient("AD22-3355", new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Red, Availability.Available, 5037, false, 0.0, 0, 0.000, 0.000, 0.000, "Red M55/T340"));
            this.AddIngredient("AD22-4127", new IngredientInfo(IngredientType.Toner, 0.995, ColorGroup.Violet, Availability.Available, 5038, false, 0.0, 0, 0.000, 0.000, 0.000, "Purple A127old/T400"));
            this.AddIngredient("AD22-4423", new IngredientInfo(IngredientType.Toner, 1.003, ColorGroup.Violet, Availability.Available, 5039, false, 0.0, 0, 0.000, 0.000, 0.000, "Purple A423/T420"));
            this.AddIngredient("AD22-5130", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Available, 5040, false, 0.0, 0, 0.000, 0.000, 0.000, "Blue M31old/T530"));
            this.AddIngredient("AD22-5352", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Available, 5041, false, 0.0, 0, 0.000, 0.000, 0.000, "Blue M52/T500"));
            this.AddIngredient("AD22-5363", new IngredientInfo(IngredientType.Toner, 1.013, ColorGroup.Blue, Availability.Available, 5042, false, 0.0, 0, 0.000, 0.000, 0.000, "Blue M63/T523"));
            this.AddIngredient("AD22-5530", new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Blue, Availability.Available, 5043, false, 0.0, 0, 0.000, 0.000, 0.000, "Blue M530/T531"));
            this.AddIngredient("AD22-6368", new IngredientInfo(IngredientType.Toner, 1.026, ColorGroup.Green, Availability.Available, 5044, false, 0.0, 0, 0.000, 0.000, 0.000, "Green M68/T600"));
            this.AddIngredient("AD22-8306", new IngredientInfo(IngredientType.Toner, 1.125, ColorGroup.EarthTone, Availability.Available, 5045, false, 0.0, 0, 0.000, 0.000, 0.000, "Brown M6/T311"));
            this.AddIngredient("AD22-9403", new IngredientInfo(IngredientType.Toner, 1.007, ColorGroup.Black, Availability.Available, 5046, false, 0.0, 0, 0.000, 0.000, 0.000, "Black M26/T920"));
            this.AddIngredient("AD22-94H2", new IngredientInfo(IngredientType.Toner, 1.006, ColorGroup.Black, Availability.Available, 5047, false, 0.0, 0, 0.000, 0.000, 0.000, "Black M974/T900"));
            this.AddIngredient("AD68-00ZX", new IngredientInfo(IngredientType.Toner, 1.54, ColorGroup.Ivory, Availability.Available, 5048, false, 0.0, 0, 0.000, 0.000, 0.000, "White T002"));
            // This is the code GM40_41FormulationSettings returns as BinderIngredient, so renaming
            // it here breaks that link.
            this.AddIngredient("AD68-0100", new IngredientInfo(IngredientType.Binder, 1.009, ColorGroup.Clearcoat, Availability.Available, 5049, false, 0.0, 0, 0.000, 0.000, 0.000, "Clearcoat M100"));
            this.AddIngredient("AD68-1144", new IngredientInfo(IngredientType.Toner, 1.098, ColorGroup.Yellow, Availability.Available, 5050, false, 0.0, 0, 0.000, 0.000, 0.000, "Yellow T144"));
            this.AddIngredient("AD68-2230", new IngredientInfo(IngredientType.Toner, 1.022, ColorGroup.Orange_Brown, Availability.Available, 5051, false, 0.0, 0, 0.000, 0.000, 0.000, "Orange T230"));
            this.AddIngredient("AD68-9940", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Black, Availability.Available, 5052, false, 0.0, 0, 0.000, 0.000, 0.000, "Black T940"));
            this.AddIngredient("AZ68-0035", new IngredientInfo(IngredientType.Binder, 1.018, ColorGroup.Clearcoat, Availability.Available, 5053, false, 0.0, 0, 0.000, 0.000, 0.000, "Clearcoat M035"));
            this.AddIngredient("AZ68-0124", new IngredientInfo(IngredientType.Binder, 1.004, ColorGroup.Clearcoat, Availability.Available, 5054, false, 0.0, 0, 0.000, 0.000, 0.000, "Mat Clearcoat M124"));
            this.AddIngredient("ZZ56-2508", new IngredientInfo(IngredientType.Toner, 1.043, ColorGroup.Orange_Brown, Availability.Available, 5056, false, 0.0, 0, 0.000, 0.000, 0.000, "Orange"));
            this.AddIngredient("ZZ56-3359", new IngredientInfo(IngredientType.Toner, 0.991, ColorGroup.Red, Availability.Available, 5057, false, 0.0, 0, 0.000, 0.000, 0.000, "Red"));
            this.AddIngredient("ZZ56-9289", new IngredientInfo(IngredientType.Toner, 1.012, ColorGroup.Black, Availability.Available, 5058, false, 0.0, 0, 0.000, 0.000, 0.000, "Black"));
            this.AddIngredient("AZ68-0100", new IngredientInfo(IngredientType.Binder, 1.009, ColorGroup.Clearcoat, Availability.Available, 5210, false, 0.0, 0, 0.000, 0.000, 0.000, "Clearcoat"));
            this.AddIngredient("AZ22-0322", new IngredientInfo(IngredientType.Hardener, 0.988, ColorGroup.Clearcoat, Availability.Available, 5531, false, 0.0, 0, 0.000, 0.000, 0.000, "Mat Clearcoat 522-322"));
            this.AddIngredient("ZM56-3070", new IngredientInfo(IngredientType.Binder, 1.009, ColorGroup.Clearcoat, Availability.Available, 5829, false, 0.0, 0, 0.000, 0.000, 0.000, "Clearcoat"));
            // The only Metallic_Pigment row: it uses ColorGroup.Undefined and passes a non-zero
            // last numeric argument, where every other row passes 0.000 in that position.
            this.AddIngredient("AE68-9006", new IngredientInfo(IngredientType.Metallic_Pigment, 1.027, ColorGroup.Undefined, Availability.Available, 18231, false, 0.0, 0, 0.000, 0.000, 1.0, "Metallic grey"));
        }

        /// <summary>
        /// Registers a factor of 1.0 from each ingredient code to itself, one for each code added
        /// in InitializeIngredients. Only the fourth argument varies between rows, being true for
        /// some codes and false for others.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All 34 calls run while the array initializer is being built, before Contains is
            // checked. A false return from one call therefore does not stop the later ones from
            // registering. Once all have run, any false result raises a plain Exception whose
            // message treats it as a duplicate. For example, listing AD22-0710 twice would still
            // let every other row register before the throw, provided the second call returns
            // false.
            if (new[]{
                this.AddConversionFactor("AD22-0710", "AD22-0710", 1.0, false),
                this.AddConversionFactor("AD22-10JJ", "AD22-10JJ", 1.0, false),
                this.AddConversionFactor("AD22-1305", "AD22-1305", 1.0, true),
                this.AddConversionFactor("AD22-1377", "AD22-1377", 1.0, true),
                this.AddConversionFactor("AD22-210Z", "AD22-210Z", 1.0, false),
                this.AddConversionFactor("AD22-2343", "AD22-2343", 1.0, true),
                this.AddConversionFactor("AD22-3030", "AD22-3030", 1.0, false),
                this.AddConversionFactor("AD22-310T", "AD22-310T", 1.0, false),
                this.AddConversionFactor("AD22-3346", "AD22-3346", 1.0, false),
                this.AddConversionFactor("AD22-3355", "AD22-3355", 1.0, false),
                this.AddConversionFactor("AD22-4127", "AD22-4127", 1.0, false),
                this.AddConversionFactor("AD22-4423", "AD22-4423", 1.0, false),
                this.AddConversionFactor("AD22-5130", "AD22-5130", 1.0, false),
                this.AddConversionFactor("AD22-5352", "AD22-5352", 1.0, false),
                this.AddConversionFactor("AD22-5363", "AD22-5363", 1.0, false),
                this.AddConversionFactor("AD22-5530", "AD22-5530", 1.0, false),
                this.AddConversionFactor("AD22-6368", "AD22-6368", 1.0, false),
                this.AddConversionFactor("AD22-8306", "AD22-8306", 1.0, false),
                this.AddConversionFactor("AD22-9403", "AD22-9403", 1.0, false),
                this.AddConversionFactor("AD22-94H2", "AD22-94H2", 1.0, false),
                this.AddConversionFactor("AD68-00ZX", "AD68-00ZX", 1.0, true),
                this.AddConversionFactor("AD68-0100", "AD68-0100", 1.0, true),
                this.AddConversionFactor("AD68-1144", "AD68-1144", 1.0, false),
                this.AddConversionFactor("AD68-2230", "AD68-2230", 1.0, false),
                this.AddConversionFactor("AD68-9940", "AD68-9940", 1.0, false),
                this.AddConversionFactor("AE68-9006", "AE68-9006", 1.0, true),
                this.AddConversionFactor("AZ22-0322", "AZ22-0322", 1.0, true),
                this.AddConversionFactor("AZ68-0035", "AZ68-0035", 1.0, true),
                this.AddConversionFactor("AZ68-0100", "AZ68-0100", 1.0, true),
                this.AddConversionFactor("AZ68-0124", "AZ68-0124", 1.0, true),
                this.AddConversionFactor("ZM56-3070", "ZM56-3070", 1.0, true),
                this.AddConversionFactor("ZZ56-2508", "ZZ56-2508", 1.0, true),
                this.AddConversionFactor("ZZ56-3359", "ZZ56-3359", 1.0, false),
                this.AddConversionFactor("ZZ56-9289", "ZZ56-9289", 1.0, false),
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// String constants for the same 34 codes, in the same order as the conversion list, so
        /// callers can name an ingredient without retyping its code. Despite the class name, it
        /// also holds the Binder, Hardener and Metallic_Pigment codes. Each name is the code with
        /// its hyphen turned into an underscore and an underscore put in front.
        /// </summary>
        internal static class Toners
        {
            internal const string _AD22_0710 = "AD22-0710";
            internal const string _AD22_10JJ = "AD22-10JJ";
            internal const string _AD22_1305 = "AD22-1305";
            internal const string _AD22_1377 = "AD22-1377";
            internal const string _AD22_210Z = "AD22-210Z";
            internal const string _AD22_2343 = "AD22-2343";
            internal const string _AD22_3030 = "AD22-3030";
            internal const string _AD22_310T = "AD22-310T";
            internal const string _AD22_3346 = "AD22-3346";
            internal const string _AD22_3355 = "AD22-3355";
            internal const string _AD22_4127 = "AD22-4127";
            internal const string _AD22_4423 = "AD22-4423";
            internal const string _AD22_5130 = "AD22-5130";
            internal const string _AD22_5352 = "AD22-5352";
            internal const string _AD22_5363 = "AD22-5363";
            internal const string _AD22_5530 = "AD22-5530";
            internal const string _AD22_6368 = "AD22-6368";
            internal const string _AD22_8306 = "AD22-8306";
            internal const string _AD22_9403 = "AD22-9403";
            internal const string _AD22_94H2 = "AD22-94H2";
            internal const string _AD68_00ZX = "AD68-00ZX";
            internal const string _AD68_0100 = "AD68-0100";
            internal const string _AD68_1144 = "AD68-1144";
            internal const string _AD68_2230 = "AD68-2230";
            internal const string _AD68_9940 = "AD68-9940";
            internal const string _AE68_9006 = "AE68-9006";
            internal const string _AZ22_0322 = "AZ22-0322";
            internal const string _AZ68_0035 = "AZ68-0035";
            internal const string _AZ68_0100 = "AZ68-0100";
            internal const string _AZ68_0124 = "AZ68-0124";
            internal const string _ZM56_3070 = "ZM56-3070";
            internal const string _ZZ56_2508 = "ZZ56-2508";
            internal const string _ZZ56_3359 = "ZZ56-3359";
            internal const string _ZZ56_9289 = "ZZ56-9289";
        }
    }
    /// <summary>
    /// Extension methods on the family factory and on the profile agents. Each typed getter asks
    /// the factory for a derived product by numeric key and casts the result with as. It therefore
    /// yields null, not an exception, when the product under that key is not of the requested type.
    /// </summary>
    [ComVisible(false)]
    public static class GM40_41FamilyFactoryExtension
    {
        /// <summary>
        /// Key 340 matches the id GM40_41 passes to its base constructor.
        /// </summary>
        public static GM40_41 GetGM40_41(this GM40_41FamilyFactory factory)
        {
            return factory.GetDerivedProduct(340) as GM40_41;
        }
        /// <summary>
        /// Keys 342, 500, 345, 343 and 344 in this and the following getters follow the same
        /// pattern. No method checks its key, so a mismatched key-to-type pairing shows up only as
        /// a null result.
        /// </summary>
        public static GM36 GetGM36(this GM40_41FamilyFactory factory)
        {
            return factory.GetDerivedProduct(342) as GM36;
        }
        public static GM40_41S GetGM40_41S(this GM40_41FamilyFactory factory)
        {
            return factory.GetDerivedProduct(500) as GM40_41S;
        }
        public static GD42 GetGD42(this GM40_41FamilyFactory factory)
        {
            return factory.GetDerivedProduct(345) as GD42;
        }
        public static GM39 GetGM39(this GM40_41FamilyFactory factory)
        {
            return factory.GetDerivedProduct(343) as GM39;
        }
        public static GM44 GetGM44(this GM40_41FamilyFactory factory)
        {
            return factory.GetDerivedProduct(344) as GM44;
        }
        /// <summary>
        /// Registers the family with the agent under metadata id 1340 and the display name shown,
        /// passing CreateFactory as the delegate that builds the factory. GetGM40_41FamilyFactory
        /// looks up that same 1340, so both ids must change together.
        /// </summary>
        public static void RegisterGM40_41FamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1340, "GM40-41 Family"), GM40_41FamilyFactory.CreateFactory);
        }
        /// <summary>
        /// Casts the factory stored under 1340 with as, giving null if it is not a
        /// GM40_41FamilyFactory. Registration uses ProductProfileFactory as its generic argument,
        /// so whether this cast succeeds rests on the type CreateFactory actually returns.
        /// </summary>
        public static GM40_41FamilyFactory GetGM40_41FamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1340) as GM40_41FamilyFactory;
        }
    }
}

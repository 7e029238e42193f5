/*
 * Defines the derived product registered under number 650 and the extension methods that reach it
 * through its family factory, which is registered and looked up under number 1650. The constructor
 * binds IFormulationSettings to FR2_55FormulationSettings, and the overrides supply the product's
 * ingredient table and an identity conversion factor for each ingredient key. Both tables take
 * their keys from the nested Toners constants, so a key added to one should be added to the other.
 * GetFR2_55 only finds this product if the 650 it asks for matches the number passed to the base
 * constructor, and GetFR2_55FamilyFactory only finds the factory if its 1650 matches the
 * registration.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;


using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps the type out of COM type libraries, so COM clients cannot create or
    /// see it.
    /// </summary>
    [ComVisible(false)]
    public sealed class FR2_55 : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so instances come only from inside the assembly; the family
        /// factory's static constructor creates the one shown. The first argument, 650, is the
        /// number that GetFR2_55 passes to GetDerivedProduct.
        /// </summary>
        internal FR2_55()
            : base(650, "FR2-55", "FR255")
        {
            // The family registers the same interface against FR2_55FamilyFormulationSettings;
            // this product registers the subclass, which overrides Context, DefaultSubsetKM,
            // DefaultSubsetSSM and BinderIngredient and inherits every other value.
            RegisterServiceByType<IFormulationSettings, FR2_55FormulationSettings>();
        }

        /// <summary>
        /// Constant true, so the base class always sees this product as primary derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return true; }
        }

        /// <summary>
        /// A new DateTime is built on each read, but the value is always the same fixed calendar
        /// date with no time part.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2021, 03, 08); }
        }

        /// <summary>
        /// Registers 19 ingredients, one for each Toners key, each with an IngredientInfo holding a
        /// type, a numeric value between 1 and 1.86, a colour group, an availability, an id,
        /// further flag and number arguments and a description. The ids run 40648 to 40666, one per
        /// entry in the order listed. The family registers the same keys with ids 40629 to 40647.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The only TitaniumAdditive entry; like the two OtherAdditive entries at the end, it
            // has ColorGroup.None, unlike every pigment.
            AddIngredient(Toners._MP385,
                new IngredientInfo(IngredientType.TitaniumAdditive,
                        1.86,
                       ColorGroup.None,
                      Availability.Available,
                      40648, false, 0, 1, 0, 0, 1, @"Matting agent"));
            // The first of 16 Pigment entries. Each pigment's colour group is given explicitly,
            // and the description text is not parsed here.
            AddIngredient(Toners._SF3065,
                    new IngredientInfo(IngredientType.Pigment,
                                1.44000,
                                ColorGroup.White,
                               Availability.Available,
                               40649, false, 0, 1,
                               0, 0, 1, @"White semi-finish (toner) for FR2-55 at 24%"));
            AddIngredient(Toners._SF3089,
                    new IngredientInfo(IngredientType.Pigment,
                                1.17,
                                ColorGroup.Blue,
                               Availability.Available,
                               40650, false, 0, 1,
                               0, 0, 1, "Blue semi-finish (toner) for FR2-55 at 6%"
                        ));
            AddIngredient(Toners._SF3090,
                    new IngredientInfo(IngredientType.Pigment,
                                1.19000,
                                ColorGroup.Green,
                          Availability.Available,
                          40651, false, 0, 1, 0,
                          0, 1, @"Green semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3097,
                    new IngredientInfo(IngredientType.Pigment,
                                1.17,
                                ColorGroup.Green,
                                Availability.Available,
                                40652, false, 0, 1,
                                0, 0, 1, @"Blue semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3100,
                    new IngredientInfo(IngredientType.Pigment,
                                1.18,
                                ColorGroup.Black,
                              Availability.Available,
                              40653, false, 0, 1, 0,
                              0, 1, @"Black semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3103,
                    new IngredientInfo(IngredientType.Pigment,
                                1.18,
                                ColorGroup.Blue,
                               Availability.Available,
                                40654, false, 0, 1, 0,
                                0, 1, @"Red semi-finish (toner) for FR2-55 at 9%"));
            AddIngredient(Toners._SF3105,
                    new IngredientInfo(IngredientType.Pigment,
                                1.18000,
                                ColorGroup.Violet,
                               Availability.Available,
                               40655, false, 0, 1, 0,
                               0, 1, @"Purple semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3109,
                    new IngredientInfo(IngredientType.Pigment,
                                1.17,
                                ColorGroup.Red,
                                 Availability.Available,
                                 40656, false, 0, 1, 0,
                                 0, 1, @"Magenta semi-finish (toner) for FR2-55 at 7%"
                        ));
            AddIngredient(Toners._SF3110,
                    new IngredientInfo(IngredientType.Pigment,
                                1.18,
                                ColorGroup.Yellow,
                              Availability.Available,
                              40657, false, 0, 1, 0,
                              0, 1, @"Transparent yellow semi-finish (toner) for FR2-55 at 6%"
                        ));
            AddIngredient(Toners._SF3115,
                    new IngredientInfo(IngredientType.Pigment,
                                1.16,
                                ColorGroup.OrangeRed,
                              Availability.Available,
                              40658, false, 0, 1, 0,
                              0, 1, @"Orange semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3122,
                    new IngredientInfo(IngredientType.Pigment,
                                1.38000,
                                ColorGroup.OrangeRed,
                                Availability.Available,
                               40659, false, 0, 1, 0,
                               0, 1, @"Orange semi-finish (toner) for FR2-55 at 24%"));
            AddIngredient(Toners._SF3123,
                    new IngredientInfo(IngredientType.Pigment,
                                1.29000,
                                ColorGroup.Yellow,
                                Availability.Available,
                           40660, false, 0, 1, 0,
                           0, 1, @"Yellow semi-finish (toner) for FR2-55 at 15%"));
            AddIngredient(Toners._SF3124,
                    new IngredientInfo(IngredientType.Pigment,
                                1.28000,
                                ColorGroup.Yellow,
                                Availability.Available,
                               40661, false, 0, 1, 0,
                               0, 1, @"Yellow semi-finish (toner) for FR2-55 at 15%"
                        ));
            AddIngredient(Toners._SF3125,
                    new IngredientInfo(IngredientType.Pigment,
                                1.29000,
                                ColorGroup.Yellow,
                                Availability.Available,
                               40662, false, 0, 1, 0,
                            0, 1, @"Yellow semi-finish (toner) for FR2-55 at 12%"
                        ));
            AddIngredient(Toners._SF3128,
                    new IngredientInfo(IngredientType.Pigment,
                                1.46000,
                                ColorGroup.Blue,
                                Availability.Available,
                               40663, false, 0, 1, 0,
                               0, 1, @"Red oxide  semi-finish (toner) for FR2-55 at 24 %"
                        ));
            AddIngredient(Toners._SF3129,
                    new IngredientInfo(IngredientType.Pigment,
                                1.31000,
                                ColorGroup.Yellow,
                                Availability.Available,
                               40664, false, 0, 1, 0,
                               0, 1, @"Yellow oxide semi-finish (toner) for FR2-55 et 15%"
                        ));

            // SF2297 and MP901 are the only OtherAdditive entries, so together with MP385 they
            // form the three non-pigment ingredients.
            AddIngredient(Toners._SF2297,
                new IngredientInfo(IngredientType.OtherAdditive,
                            1.01000,
                            ColorGroup.None,
                            Availability.Available,
                            40665, false, 0, 1, 0, 0,
                       1, @"Intermediates/ dispersion in water and ammonia of thickening agent"
                    ));
            // The last entry takes id 40666, which closes the run that started at 40648.
            AddIngredient(Toners._MP901,
                    new IngredientInfo(IngredientType.OtherAdditive,
                                1,
                                ColorGroup.None,
                            Availability.Available,
                          40666, false, 0, 1, 0,
                          0, 1, @"Water"));
        }

        /// <summary>
        /// Adds a factor of 1 from each key to itself, for all 19 ingredient keys, so each
        /// ingredient converts only to itself and unchanged.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Collecting every result in an array initializer runs all 19 calls in order before
            // anything is checked, so a false result does not stop the later factors from being
            // added.
            bool[] result =
            {
                AddConversionFactor(Toners._MP385, Toners._MP385, 1, true),
                AddConversionFactor(Toners._MP901, Toners._MP901, 1, true),
                AddConversionFactor(Toners._SF2297, Toners._SF2297, 1, true),
                AddConversionFactor(Toners._SF3065, Toners._SF3065, 1, true),
                AddConversionFactor(Toners._SF3089, Toners._SF3089, 1, true),
                AddConversionFactor(Toners._SF3090, Toners._SF3090, 1, true),
                AddConversionFactor(Toners._SF3097, Toners._SF3097, 1, true),
                AddConversionFactor(Toners._SF3100, Toners._SF3100, 1, true),
                AddConversionFactor(Toners._SF3103, Toners._SF3103, 1, true),
                AddConversionFactor(Toners._SF3105, Toners._SF3105, 1, true),
                AddConversionFactor(Toners._SF3109, Toners._SF3109, 1, true),
                AddConversionFactor(Toners._SF3110, Toners._SF3110, 1, true),
                AddConversionFactor(Toners._SF3115, Toners._SF3115, 1, true),
                AddConversionFactor(Toners._SF3122, Toners._SF3122, 1, true),
                AddConversionFactor(Toners._SF3123, Toners._SF3123, 1, true),
                AddConversionFactor(Toners._SF3124, Toners._SF3124, 1, true),
                AddConversionFactor(Toners._SF3125, Toners._SF3125, 1, true),
                AddConversionFactor(Toners._SF3128, Toners._SF3128, 1, true),
                AddConversionFactor(Toners._SF3129, Toners._SF3129, 1, true)
            };

            // The exception message treats a false return as a duplicate. One false anywhere
            // aborts initialization with a plain Exception. For example, if SF3065 were listed
            // twice, the array would hold one false and this line would throw.
            if (result.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// These are the ingredient keys used by both tables in this class. Each value is its
        /// constant name without the leading underscore. FR2_55Family has its own nested Toners
        /// with the same values, and inside each class the simple name Toners resolves to that
        /// class's own copy.
        /// </summary>
        internal static class Toners
        {
            internal const string _MP385 = "MP385";
            internal const string _MP901 = "MP901";
            internal const string _SF2297 = "SF2297";
            internal const string _SF3065 = "SF3065";
            internal const string _SF3089 = "SF3089";
            internal const string _SF3090 = "SF3090";
            internal const string _SF3097 = "SF3097";
            internal const string _SF3100 = "SF3100";
            internal const string _SF3103 = "SF3103";
            internal const string _SF3105 = "SF3105";
            internal const string _SF3109 = "SF3109";
            internal const string _SF3110 = "SF3110";
            internal const string _SF3115 = "SF3115";
            internal const string _SF3122 = "SF3122";
            internal const string _SF3123 = "SF3123";
            internal const string _SF3124 = "SF3124";
            internal const string _SF3125 = "SF3125";
            internal const string _SF3128 = "SF3128";
            internal const string _SF3129 = "SF3129";
        }
    }

    [ComVisible(false)]
    public static class FR2_55FamilyFactoryExtension
    {
        /// <summary>
        /// The `as` cast returns null rather than throwing when the factory has no product numbered
        /// 650 or when that product is not an FR2_55.
        /// </summary>
        public static FR2_55 GetFR2_55(this FR2_55FamilyFactory factory)
        { return factory.GetDerivedProduct(650) as FR2_55; }
        /// <summary>
        /// Registers the factory under metadata number 1650 and passes the CreateFactory method as
        /// a delegate instead of a built instance.
        /// </summary>
        public static void RegisterFR2_55FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1650, "FR2-55 Family"),
                FR2_55FamilyFactory.CreateFactory);
        }
        /// <summary>
        /// The `as` cast gives null when nothing is registered under 1650 or when the registered
        /// factory is of another type. The number must stay equal to the one in
        /// RegisterFR2_55FamilyFactory.
        /// </summary>
        public static FR2_55FamilyFactory GetFR2_55FamilyFactory(this ICPPFactoryAgent agent)
        { return agent.GetProfileFactory(1650) as FR2_55FamilyFactory; }
    }

    /// <summary>
    /// Product-level settings. These override four members of the family settings and inherit all
    /// the fixed formulation values.
    /// </summary>
    internal sealed class FR2_55FormulationSettings : FR2_55FamilyFormulationSettings
    {
        /// <summary>
        /// This field backs the Context override, so a value set through this class is held here
        /// and not in the base auto-property.
        /// </summary>
        private object context;
        /// <summary>
        /// Read by the DefaultSubsetKM override.
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// Read by the DefaultSubsetSSM override.
        /// </summary>
        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }

        /// <summary>
        /// Returns the field instead of the base class's empty string.
        /// </summary>
        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        /// <summary>
        /// Returns the field instead of the base class's empty string.
        /// </summary>
        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        /// <summary>
        /// Returns an empty string, the same value the base class returns.
        /// </summary>
        public override string BinderIngredient
        {
            get { return ""; }
        }
    }

}

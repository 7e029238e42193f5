/*
 * Defines one product of an ingredient-formulation system. The product class fills its ingredient
 * table and one identity conversion factor per ingredient key through the InitializeIngredients
 * and InitializeConversionFactors overrides. Its constructor ties the IFormulationSettings service
 * to the settings class at the end of the file. That settings object picks its default subset
 * names only when its Context is set to a product that reports those subsets, so Context must be
 * assigned before DefaultSubsetKM or DefaultSubsetSSM return anything but null. Ingredient keys
 * are written three times, as Toners constants, as AddIngredient literals and as
 * AddConversionFactor literals, and all three spellings have to be kept matching by hand.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type hidden from COM clients even if the assembly as a whole is
    /// marked COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PEVICOAT : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. It
        /// passes fixed identifying values to the base and registers PEVICOATFormulationSettings as
        /// this product's IFormulationSettings service.
        /// </summary>
        internal PEVICOAT()
            : base(406, "PEVICOAT", "PEV")
        {
            RegisterServiceByType<IFormulationSettings, PEVICOATFormulationSettings>();
        }

        /// <summary>
        /// Hard-coded to false. No instance state affects it.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read, but DateTime is a value type, so comparisons
            // between reads still hold.
            get { return new DateTime(2018, 1, 12); }
        }

        #region Toner indexes

        /// <summary>
        /// Holds 39 string constants, one for each ingredient key registered below. Each name is
        /// its value with a leading underscore and the dash replaced by an underscore, because C#
        /// identifiers cannot contain a dash. The methods below use string literals rather than
        /// these constants, so changing a constant's value does not change any registered key.
        /// </summary>
        internal static class Toners
        {
            internal const string _ZM26_1100 = "ZM26-1100";
            internal const string _ZM26_1102 = "ZM26-1102";
            internal const string _ZM26_1103 = "ZM26-1103";
            internal const string _ZM26_1104 = "ZM26-1104";
            internal const string _ZM26_2031 = "ZM26-2031";
            internal const string _ZM26_2032 = "ZM26-2032";
            internal const string _ZM26_2033 = "ZM26-2033";
            internal const string _ZM26_2034 = "ZM26-2034";
            internal const string _ZM26_8031 = "ZM26-8031";
            internal const string _ZM26_8032 = "ZM26-8032";
            internal const string _ZM26_8033 = "ZM26-8033";
            internal const string _ZM42_2044 = "ZM42-2044";
            internal const string _ZM42_4678 = "ZM42-4678";
            internal const string _ZM42_8044 = "ZM42-8044";
            internal const string _ZP26_M044 = "ZP26-M044";
            internal const string _ZP26_M101 = "ZP26-M101";
            internal const string _ZP26_M148 = "ZP26-M148";
            internal const string _ZP26_M149 = "ZP26-M149";
            internal const string _ZP26_M158 = "ZP26-M158";
            internal const string _ZP26_M199 = "ZP26-M199";
            internal const string _ZP26_M257 = "ZP26-M257";
            internal const string _ZP26_M306 = "ZP26-M306";
            internal const string _ZP26_M332 = "ZP26-M332";
            internal const string _ZP26_M342 = "ZP26-M342";
            internal const string _ZP26_M3C7 = "ZP26-M3C7";
            internal const string _ZP26_M427 = "ZP26-M427";
            internal const string _ZP26_M553 = "ZP26-M553";
            internal const string _ZP26_M567 = "ZP26-M567";
            internal const string _ZP26_M584 = "ZP26-M584";
            internal const string _ZP26_M5S036 = "ZP26-M5S036";
            internal const string _ZP26_M618 = "ZP26-M618";
            internal const string _ZP26_M620 = "ZP26-M620";
            internal const string _ZP26_M970 = "ZP26-M970";
            internal const string _ZP26_M994 = "ZP26-M994";
            internal const string _ZP26_S376 = "ZP26-S376";
            internal const string _ZP26_S560 = "ZP26-S560";
            internal const string _ZP26_S657 = "ZP26-S657";
            internal const string _ZZ26_0079 = "ZZ26-0079";
            internal const string _ZZ26_079H = "ZZ26-079H";
        }

        #endregion

        /// <summary>
        /// Registers 39 ingredients. First come 19 ExtractorPigment entries with ZP26-M keys, then
        /// 14 Converter entries, all in ColorGroup.Clear, then six further pigments. Every entry is
        /// Availability.Available and passes false for its boolean argument. Each entry also gets
        /// its own integer value; no two rows share one. The trailing string is a text label only,
        /// and the lookup key is the first argument.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first 33 rows share the same tail of arguments: false, 0.0, 1, 0.0, 0.0, 0.0.
            // Only the type, the first double, the colour group, the integer and the label vary
            // between them.
            AddIngredient("ZP26-M044", new IngredientInfo(IngredientType.ExtractorPigment, 2.05, ColorGroup.White, Availability.Available, 11249, false, 0.0, 1, 0.0, 0.0, 0.0, "TITAN RUTIL R-706"));
            AddIngredient("ZP26-M101", new IngredientInfo(IngredientType.ExtractorPigment, 1.11, ColorGroup.Yellow, Availability.Available, 11250, false, 0.0, 1, 0.0, 0.0, 0.0, "NOVOPERM GELB 5 GD7"));
            AddIngredient("ZP26-M148", new IngredientInfo(IngredientType.ExtractorPigment, 1.8, ColorGroup.Yellow, Availability.Available, 11251, false, 0.0, 1, 0.0, 0.0, 0.0, "SICOPAL-GELB L 1100"));
            AddIngredient("ZP26-M149", new IngredientInfo(IngredientType.ExtractorPigment, 1.16, ColorGroup.Yellow, Availability.Available, 11252, false, 0.0, 1, 0.0, 0.0, 0.0, "PIGMENT YELLOW 139 TCY 13902"));
            AddIngredient("ZP26-M158", new IngredientInfo(IngredientType.ExtractorPigment, 1.4, ColorGroup.Yellow, Availability.Available, 11253, false, 0.0, 1, 0.0, 0.0, 0.0, "COLORTHERM YELLOW 10"));
            AddIngredient("ZP26-M199", new IngredientInfo(IngredientType.ExtractorPigment, 1.68, ColorGroup.Yellow, Availability.Available, 11254, false, 0.0, 1, 0.0, 0.0, 0.0, "SICOTAN-GELB L 1010"));
            AddIngredient("ZP26-M257", new IngredientInfo(IngredientType.ExtractorPigment, 1.05, ColorGroup.Orange, Availability.Available, 11255, false, 0.0, 1, 0.0, 0.0, 0.0, "HOSTAPERM-ORANGE GR/M"));
            AddIngredient("ZP26-M306", new IngredientInfo(IngredientType.ExtractorPigment, 1.35, ColorGroup.Red, Availability.Available, 11256, false, 0.0, 1, 0.0, 0.0, 0.0, "BAYFERROX 130BM"));
            AddIngredient("ZP26-M332", new IngredientInfo(IngredientType.ExtractorPigment, 1.06, ColorGroup.Red, Availability.Available, 11257, false, 0.0, 1, 0.0, 0.0, 0.0, "QUINDO MAGENTA 202 228-6853"));
            AddIngredient("ZP26-M342", new IngredientInfo(IngredientType.ExtractorPigment, 1.06, ColorGroup.Red, Availability.Available, 11258, false, 0.0, 1, 0.0, 0.0, 0.0, "PALIOGEN-ROT L 3910 HD"));
            AddIngredient("ZP26-M3C7", new IngredientInfo(IngredientType.ExtractorPigment, 1.27, ColorGroup.Red, Availability.Available, 11259, false, 0.0, 1, 0.0, 0.0, 0.0, "Tico Red 645"));
            AddIngredient("ZP26-M427", new IngredientInfo(IngredientType.ExtractorPigment, 1.03, ColorGroup.Violet, Availability.Available, 11260, false, 0.0, 1, 0.0, 0.0, 0.0, "HOSTAPERM-VIOLETT RL SP."));
            AddIngredient("ZP26-M553", new IngredientInfo(IngredientType.ExtractorPigment, 1.05, ColorGroup.Blue, Availability.Available, 11261, false, 0.0, 1, 0.0, 0.0, 0.0, "HELIOGEN-BLAU L 6989 F"));
            AddIngredient("ZP26-M567", new IngredientInfo(IngredientType.ExtractorPigment, 1.07, ColorGroup.Blue, Availability.Available, 11262, false, 0.0, 1, 0.0, 0.0, 0.0, "HELIOGEN-BLAU L 6700 F"));
            AddIngredient("ZP26-M584", new IngredientInfo(IngredientType.ExtractorPigment, 1.57, ColorGroup.Blue, Availability.Available, 11263, false, 0.0, 1, 0.0, 0.0, 0.0, "SICOPAL-BLAU K 7210"));
            AddIngredient("ZP26-M618", new IngredientInfo(IngredientType.ExtractorPigment, 1.13, ColorGroup.Green, Availability.Available, 11264, false, 0.0, 1, 0.0, 0.0, 0.0, "HELIOGEN-GRUEN L 8730"));
            AddIngredient("ZP26-M620", new IngredientInfo(IngredientType.ExtractorPigment, 1.51, ColorGroup.Green, Availability.Available, 11265, false, 0.0, 1, 0.0, 0.0, 0.0, "CHROME OXIDE GREEN GN-M GRANEL"));
            AddIngredient("ZP26-M970", new IngredientInfo(IngredientType.ExtractorPigment, 1.3, ColorGroup.Black, Availability.Available, 11266, false, 0.0, 1, 0.0, 0.0, 0.0, "T-SHADE-SCHWARZ 00-6770"));
            AddIngredient("ZP26-M994", new IngredientInfo(IngredientType.ExtractorPigment, 1.06, ColorGroup.Black, Availability.Available, 11267, false, 0.0, 1, 0.0, 0.0, 0.0, "RUSS FARB-FW 200"));
            // Converter rows differ from one another only in their first double (between 1.03 and
            // 1.11), their integer and their key. Their labels are spelled either "Convertor" or
            // "Converter", and the code never branches on that difference.
            AddIngredient("ZM26-8032", new IngredientInfo(IngredientType.Converter, 1.04, ColorGroup.Clear, Availability.Available, 11268, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM26-2032", new IngredientInfo(IngredientType.Converter, 1.05, ColorGroup.Clear, Availability.Available, 11269, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM26-8031", new IngredientInfo(IngredientType.Converter, 1.05, ColorGroup.Clear, Availability.Available, 11270, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM26-2031", new IngredientInfo(IngredientType.Converter, 1.06, ColorGroup.Clear, Availability.Available, 11271, false, 0.0, 1, 0.0, 0.0, 0.0, "Converter"));
            AddIngredient("ZM26-8033", new IngredientInfo(IngredientType.Converter, 1.03, ColorGroup.Clear, Availability.Available, 11272, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM26-2033", new IngredientInfo(IngredientType.Converter, 1.03, ColorGroup.Clear, Availability.Available, 11273, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM26-2034", new IngredientInfo(IngredientType.Converter, 1.05, ColorGroup.Clear, Availability.Available, 11274, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM42-8044", new IngredientInfo(IngredientType.Converter, 1.05, ColorGroup.Clear, Availability.Available, 11275, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM42-2044", new IngredientInfo(IngredientType.Converter, 1.07, ColorGroup.Clear, Availability.Available, 11276, false, 0.0, 1, 0.0, 0.0, 0.0, "Converter"));
            AddIngredient("ZM26-1100", new IngredientInfo(IngredientType.Converter, 1.08, ColorGroup.Clear, Availability.Available, 11277, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM26-1102", new IngredientInfo(IngredientType.Converter, 1.1, ColorGroup.Clear, Availability.Available, 11278, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM26-1103", new IngredientInfo(IngredientType.Converter, 1.11, ColorGroup.Clear, Availability.Available, 11279, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM26-1104", new IngredientInfo(IngredientType.Converter, 1.11, ColorGroup.Clear, Availability.Available, 11280, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            AddIngredient("ZM42-4678", new IngredientInfo(IngredientType.Converter, 1.06, ColorGroup.Clear, Availability.Available, 11281, false, 0.0, 1, 0.0, 0.0, 0.0, "Convertor"));
            // The last six rows break the shared pattern. S560, S657, S376, 079H and 0079 pass 0
            // where the earlier rows pass 1. All six pass a nonzero final double where the earlier
            // rows pass 0.0: 1.0 for five of them and 14.08 for M5S036. These same six keys are
            // the ones given the extra true argument in InitializeConversionFactors.
            AddIngredient("ZP26-S560", new IngredientInfo(IngredientType.ExtractorPigment, 1.0, ColorGroup.Blue, Availability.Available, 12810, false, 0.0, 0, 0.0, 0.0, 1.0, "Rolfes blue"));
            AddIngredient("ZP26-S657", new IngredientInfo(IngredientType.ExtractorPigment, 1.0, ColorGroup.Green, Availability.Available, 12825, false, 0.0, 0, 0.0, 0.0, 1.0, "Rolfes green"));
            AddIngredient("ZP26-S376", new IngredientInfo(IngredientType.ExtractorPigment, 1.0, ColorGroup.Red, Availability.Available, 12840, false, 0.0, 0, 0.0, 0.0, 1.0, "Hostaperm Red E5B"));
            AddIngredient("ZZ26-079H", new IngredientInfo(IngredientType.ExtractorPigment, 1.318, ColorGroup.White, Availability.Available, 14171, false, 0.0, 0, 0.0, 0.0, 1.0, "Basic white hard"));
            AddIngredient("ZZ26-0079", new IngredientInfo(IngredientType.ExtractorPigment, 1.317, ColorGroup.White, Availability.Available, 14187, false, 0.0, 0, 0.0, 0.0, 1.0, "Basic white normal"));
            AddIngredient("ZP26-M5S036", new IngredientInfo(IngredientType.ExtractorPigment, 1.04, ColorGroup.Orange, Availability.Available, 30317, false, 0.0, 1, 0.0, 0.0, 14.08, "Orange"));
        }

        protected override void InitializeConversionFactors()
        {
            // Adds one conversion factor per ingredient key, always from the key to itself with
            // factor 1.0. The entries are listed in sorted key order, not registration order, and
            // cover the same 39 keys. The six keys that had the extra nonzero final double above
            // are also the six that pass true as a fourth argument here. The array initializer
            // runs every AddConversionFactor call in sequence before the check below, so one
            // failing call does not stop the later factors from being added.
            bool[] defineResults = { 
                                  AddConversionFactor("ZM26-1100", "ZM26-1100", 1.0)
                                , AddConversionFactor("ZM26-1102", "ZM26-1102", 1.0)
                                , AddConversionFactor("ZM26-1103", "ZM26-1103", 1.0)
                                , AddConversionFactor("ZM26-1104", "ZM26-1104", 1.0)
                                , AddConversionFactor("ZM26-2031", "ZM26-2031", 1.0)
                                , AddConversionFactor("ZM26-2032", "ZM26-2032", 1.0)
                                , AddConversionFactor("ZM26-2033", "ZM26-2033", 1.0)
                                , AddConversionFactor("ZM26-2034", "ZM26-2034", 1.0)
                                , AddConversionFactor("ZM26-8031", "ZM26-8031", 1.0)
                                , AddConversionFactor("ZM26-8032", "ZM26-8032", 1.0)
                                , AddConversionFactor("ZM26-8033", "ZM26-8033", 1.0)
                                , AddConversionFactor("ZM42-2044", "ZM42-2044", 1.0)
                                , AddConversionFactor("ZM42-4678", "ZM42-4678", 1.0)
                                , AddConversionFactor("ZM42-8044", "ZM42-8044", 1.0)
                                , AddConversionFactor("ZP26-M044", "ZP26-M044", 1.0)
                                , AddConversionFactor("ZP26-M101", "ZP26-M101", 1.0)
                                , AddConversionFactor("ZP26-M148", "ZP26-M148", 1.0)
                                , AddConversionFactor("ZP26-M149", "ZP26-M149", 1.0)
                                , AddConversionFactor("ZP26-M158", "ZP26-M158", 1.0)
                                , AddConversionFactor("ZP26-M199", "ZP26-M199", 1.0)
                                , AddConversionFactor("ZP26-M257", "ZP26-M257", 1.0)
                                , AddConversionFactor("ZP26-M306", "ZP26-M306", 1.0)
                                , AddConversionFactor("ZP26-M332", "ZP26-M332", 1.0)
                                , AddConversionFactor("ZP26-M342", "ZP26-M342", 1.0)
                                , AddConversionFactor("ZP26-M3C7", "ZP26-M3C7", 1.0)
                                , AddConversionFactor("ZP26-M427", "ZP26-M427", 1.0)
                                , AddConversionFactor("ZP26-M553", "ZP26-M553", 1.0)
                                , AddConversionFactor("ZP26-M567", "ZP26-M567", 1.0)
                                , AddConversionFactor("ZP26-M584", "ZP26-M584", 1.0)
                                , AddConversionFactor("ZP26-M5S036", "ZP26-M5S036", 1.0, true)
                                , AddConversionFactor("ZP26-M618", "ZP26-M618", 1.0)
                                , AddConversionFactor("ZP26-M620", "ZP26-M620", 1.0)
                                , AddConversionFactor("ZP26-M970", "ZP26-M970", 1.0)
                                , AddConversionFactor("ZP26-M994", "ZP26-M994", 1.0)
                                , AddConversionFactor("ZP26-S376", "ZP26-S376", 1.0, true)
                                , AddConversionFactor("ZP26-S560", "ZP26-S560", 1.0, true)
                                , AddConversionFactor("ZP26-S657", "ZP26-S657", 1.0, true)
                                , AddConversionFactor("ZZ26-0079", "ZZ26-0079", 1.0, true)
                                , AddConversionFactor("ZZ26-079H", "ZZ26-079H", 1.0, true)
            };

            // Every call returns a bool, and the code treats false as a duplicate. If one or more
            // calls returned false, a plain Exception is thrown here, after all calls have run,
            // and the product's conversion setup fails. Because Contains only reports whether any
            // false exists, the message does not say which key was repeated.
            if (defineResults.Contains<Boolean>(false))
                throw new Exception("Duplicate conversion factor found.");
        }
    }

    #region FORMULATION

    /// <summary>
    /// Settings object registered by the PEVICOAT constructor. It overrides Context, both
    /// default-subset names and the binder ingredient. Everything else comes from the family base
    /// class.
    /// </summary>
    internal sealed class PEVICOATFormulationSettings : PevicoatFamilyFormulationSettings
    {
        // NOTE: these are names of subsets and there is nothing that says they must be consistent between products
        //       except that products should not conflict with the overall fractal formulation parameters
        string guess_defaultSubsetKM = "All";
        /// <summary>
        /// Both guess_ fields are only candidate subset names. Each becomes a default only when the
        /// product assigned to Context reports a subset under exactly that name.
        /// </summary>
        string guess_defaultSubsetSSM = "Pevicoat SSM";

        /// <summary>
        /// Holds whatever was last assigned to Context, of any type, including null.
        /// </summary>
        private object context;
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // The raw value is stored before any type check, so Context returns it even when
                // it is not an ICPPProduct and no defaults change.
                context = value;
                // The as cast gives null both for a null value and for any object that is not an
                // ICPPProduct. In either case both subset lookups are skipped.
                var product = value as ICPPProduct;
                if (product != null)
                {
                    // The two subsets are checked independently. A product that reports "All" but
                    // not "Pevicoat SSM" sets only the KM default. A missing name leaves the field
                    // as it was: null if no earlier Context set it, or the name chosen for an
                    // earlier product if one did.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }

        /// <summary>
        /// Written only by the Context setter. It stays null until a product reporting the "All"
        /// subset is assigned.
        /// </summary>
        private string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        /// <summary>
        /// Written only by the Context setter. It stays null until a product reporting the
        /// "Pevicoat SSM" subset is assigned, regardless of whether the KM default was set.
        /// </summary>
        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// Returns the same empty string on every read. None of the keys registered in
        /// InitializeIngredients is named as the binder.
        /// </summary>
        public override string BinderIngredient { get { return ""; } }
    }

    #endregion
}

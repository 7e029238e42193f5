/*
 * Converts paint imitations between two products by renaming colorants through a source-to-target
 * table, adding or stripping a fixed HI102C binder share, and translating primer codes. The
 * constructor hands two product entries and a date to ColorStrengthConversion, and the protected
 * overrides fill in the hooks that base declares. InitializeConversionFactors fills the colorant
 * table. ApplyConversion and InvertConversion run each layer formula through the base mapping plus
 * binder handling. ApplyPrimer and InvertPrimer route the primer code through the nested
 * PrimerCodeConversion lookup.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    ///<summary>
	///HidrosonneEVO
	///</summary>
	public sealed class HidrosonneEVO : ColorStrengthConversion, IConversionHandler
	{
		/// <summary>
		/// Used only by ApplyFormula as the raw binder concentration passed to AddColorant; the
		/// following renormalization changes its final share.
		/// </summary>
		private const double binderConcentration = 0.1;

        #region Public Methods


        /// <summary>
        /// The colorant table is not filled here but by the InitializeConversionFactors override.
        /// </summary>
        public HidrosonneEVO() 
            : base(new ProductEntry("Hidrosonne EVO", 86), new ProductEntry("Autowave MM", 18), new DateTime(2014, 4, 16))
		{
		}

		/// <summary>
		/// Each entry gives source name and number, target name and number, and a percentage
		/// factor. Most entries use 91. HI100B and the HI300M to HI306M group use 95. HI231S,
		/// HI232S, HI500X to HI503X, HI601N and HI602N use 100. Source and target numbers are not
		/// always equal on both sides, so each must be kept exactly as listed.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			Add(new ColorantConversion("666", 44, "HI100B", 44, 95));
			Add(new ColorantConversion("777", 45, "HI101F", 45, 91));
			Add(new ColorantConversion("00", 30, "HI200S", 30, 91));
			Add(new ColorantConversion("098", 65, "HI201S", 65, 91));
			Add(new ColorantConversion("101", 31, "HI202S", 31, 91));
			Add(new ColorantConversion("245", 94, "HI203S", 94, 91));
			Add(new ColorantConversion("400", 35, "HI204S", 35, 91));
			Add(new ColorantConversion("744", 34, "HI205S", 34, 91));
			Add(new ColorantConversion("527", 68, "HI206S", 68, 91));
			Add(new ColorantConversion("568", 21, "HI207S", 21, 91));
			Add(new ColorantConversion("599", 57, "HI208S", 57, 91));
			Add(new ColorantConversion("254", 93, "HI209S", 93, 91));
			Add(new ColorantConversion("355", 108, "HI210S", 98, 91));
			Add(new ColorantConversion("360", 20, "HI211S", 20, 91));
			Add(new ColorantConversion("952", 19, "HI212S", 19, 91));
			Add(new ColorantConversion("361", 12, "HI213S", 12, 91));
			Add(new ColorantConversion("974", 96, "HI214S", 97, 91));
			Add(new ColorantConversion("558", 14, "HI215S", 14, 91));
			Add(new ColorantConversion("296", 71, "HI216S", 71, 91));
			Add(new ColorantConversion("579", 13, "HI217S", 13, 91));
			Add(new ColorantConversion("267", 75, "HI218S", 75, 91));
			Add(new ColorantConversion("335", 17, "HI219S", 17, 91));
			Add(new ColorantConversion("577", 32, "HI220S", 32, 91));
			Add(new ColorantConversion("732", 33, "HI221S", 33, 91));
			Add(new ColorantConversion("342", 6, "HI222S", 6, 91));
			Add(new ColorantConversion("575", 8, "HI223S", 8, 91));
			Add(new ColorantConversion("980", 9, "HI224S", 9, 91));
			Add(new ColorantConversion("379", 46, "HI225S", 100, 91));
			Add(new ColorantConversion("534", 7, "HI226S", 7, 91));
			Add(new ColorantConversion("537", 69, "HI227S", 69, 91));
			Add(new ColorantConversion("954", 70, "HI228S", 70, 91));
			Add(new ColorantConversion("350", 109, "HI229S", 99, 91));
			Add(new ColorantConversion("971", 11, "HI230S", 11, 91));
			Add(new ColorantConversion("266", 123, "HI231S", 102, 100));
			Add(new ColorantConversion("247", 1018, "HI232S", 1023, 100));
			Add(new ColorantConversion("888C", 82, "HI300M", 82, 95));
			Add(new ColorantConversion("888MS", 87, "HI301M", 87, 95));
			Add(new ColorantConversion("888DF", 85, "HI302M", 85, 95));
			Add(new ColorantConversion("888DC", 84, "HI303M", 84, 95));
			Add(new ColorantConversion("888CC", 83, "HI304M", 83, 95));
			Add(new ColorantConversion("888EC", 86, "HI305M", 86, 95));
			Add(new ColorantConversion("888YA", 88, "HI306M", 88, 95));
			Add(new ColorantConversion("333P", 36, "HI400P", 36, 91));
			Add(new ColorantConversion("334WA", 55, "HI401P", 55, 91));
			Add(new ColorantConversion("334WB", 56, "HI402P", 56, 91));
			Add(new ColorantConversion("334ZA", 60, "HI403P", 60, 91));
			Add(new ColorantConversion("334PR", 90, "HI404P", 90, 91));
			Add(new ColorantConversion("332RA", 50, "HI405P", 50, 91));
			Add(new ColorantConversion("333PR", 39, "HI407P", 39, 91));
			Add(new ColorantConversion("334RB", 54, "HI408P", 54, 91));
			Add(new ColorantConversion("334RA", 53, "HI409P", 53, 91));
			Add(new ColorantConversion("332YA", 62, "HI410P", 62, 91));
			Add(new ColorantConversion("333PG", 38, "HI411P", 38, 91));
			Add(new ColorantConversion("334RC", 64, "HI412P", 64, 91));
			Add(new ColorantConversion("334GA", 51, "HI413P", 51, 91));
			Add(new ColorantConversion("334GB", 52, "HI414P", 52, 91));
			Add(new ColorantConversion("332GA", 41, "HI415P", 41, 91));
			Add(new ColorantConversion("332GB", 61, "HI416P", 61, 91));
			Add(new ColorantConversion("332BA", 40, "HI417P", 40, 91));
			Add(new ColorantConversion("333PB", 37, "HI418P", 37, 91));
			Add(new ColorantConversion("332VA", 42, "HI419P", 42, 91));
			Add(new ColorantConversion("334RE", 1331, "HI420P", 1340, 91));
			Add(new ColorantConversion("332XG", 78, "HI500X", 103, 100));
			Add(new ColorantConversion("332XS", 79, "HI501X", 104, 100));
			Add(new ColorantConversion("334XR", 81, "HI502X", 105, 100));
			Add(new ColorantConversion("332XB", 91, "HI503X", 106, 100));
			Add(new ColorantConversion("339NG", 116, "HI601N", 4660, 100));
			Add(new ColorantConversion("339NA", 110, "HI602N", 4661, 100));
		}

		/// <summary>
		/// The first layer is always converted; the second is optional and skipped when null, and
		/// both take the same binder-adding path.
		/// </summary>
		protected override void ApplyConversion(ref Imitation imitation)
		{
            ApplyFormula(imitation.FirstLayerFormula);
		    if (imitation.SecondLayerFormula != null)
		    {
                ApplyFormula(imitation.SecondLayerFormula);
		    }
		}

        /// <summary>
        /// Mirror of ApplyConversion: each present layer has its binder stripped and its colorants
        /// mapped back.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
            {
                InvertFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Assuming Normalize scales the colorant total to its second argument, the numbers run
        /// like this. Colorants at 1.0 plus 0.1 binder give 1.1. The final Normalize then leaves
        /// the binder at 0.1/1.1 ≈ 0.091 and every other colorant at 1/1.1 of its earlier share.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            base.Apply(formula); // there is no need to normalize here, as colorants will be normalized to ubase.
            Normalize(formula, 1); // now normalize.
            formula.AddColorant(binderH102C.Name, binderH102C.Number, binderConcentration, 0); // add ubase of 10% in all formulas.
            Normalize(formula, 1); // now normalize.
        }

        /// <summary>
        /// The binder must be removed by name before base.Invert runs, so the inverse table never
        /// sees HI102C. The final rescale then spreads the share the binder held back over the
        /// remaining colorants.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            formula.Remove(binderH102C.Name); // the only ubase is remove prior to the inverse.
            base.Invert(formula); // the inverse will ignore it.
            Normalize(formula, 1); // now normalize, since there is no ubase it's safe without the remaining contribution.
        }

        // Colorant used in the creation of Hidrosonne
        private static ColorantEntry binderH102C = new ColorantEntry("HI102C", 95);

        /// <summary>
        /// Maps primer codes onto shade names. The mapping is many-to-one (CBP001 to CBP004 all
        /// give WHITE), so Invert cannot recover a code from a shade and instead keeps only values
        /// that still look like CBP codes.
        /// </summary>
        private static class PrimerCodeConversion
        {
            /// <summary>
            /// Uses the default case-sensitive string comparer, which is why Convert scans the
            /// entries instead of indexing when it needs a case-insensitive match.
            /// </summary>
            private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
         {
             { "CBP001", "WHITE" },
             { "CBP002", "WHITE" },
             { "CBP003", "WHITE" },
             { "CBP004", "WHITE" },
             { "CBP005", "L-GREY" },
             { "CBP006", "L-GREY" },
             { "CBP007", "L-GREY" },
             { "CBP008", "WHITE" },
             { "CBP009", "L-GREY" },
             { "CBP010", "L-GREY" },
             { "CBP011", "L-GREY" },
             { "CBP012", "L-GREY" },
             { "CBP013", "GREY" },
             { "CBP014", "L-GREY" },
             { "CBP015", "GREY" },
             { "CBP016", "BLACK" },
             { "CBP017", "BLACK" },
             { "CBP018", "BLACK" },
             { "CBP019", "GREY" },
             { "CBP020", "BLACK" },
             { "CBP021", "BLACK" },
             { "CBP022", "WHITE" },
             { "CBP023", "WHITE" },
             { "CBP024", "WHITE" },
             { "CBP025", "WHITE" },
             { "CBP026", "L-GREY" },
             { "CBP027", "GREY" },
             { "CBP028", "GREY" },
             { "CBP029", "GREY" },
             { "CBP030", "GREY" },
             { "CBP031", "GREY" },
             { "CBP032", "D-GREY" },
             { "CBP033", "BLACK" },
             { "CBP034", "BLACK" },
             { "CBP035", "BLACK" },
             { "CBP036", "BLACK" },
             { "CBP037", "GREY" },
             { "CBP038", "GREY" },
             { "CBP039", "GREY" },
             { "CBP040", "L-GREY" },
             { "CBP041", "D-GREY" },
             { "CBP042", "GREY" },
             { "CBP043", "D-GREY" },
             { "CBP044", "GREY" },
             { "CBP045", "L-GREY" },
             { "CBP046", "L-GREY" },
             { "CBP047", "GREY" },
             { "CBP048", "GREY" },
             { "CBP049", "D-GREY" },
             { "CBP050", "BLACK" },
             { "CBP051", "BLACK" },
             { "CBP052", "BLACK" },
             { "CBP053", "BLACK" },
             { "CBP054", "GREY" },
             { "CBP055", "L-GREY" },
             { "CBP056", "L-GREY" },
             { "CBP057", "GREY" },
             { "CBP058", "D-GREY" },
             { "CBP059", "BLACK" },
             { "CBP060", "BLACK" },
             { "CBP301", "GREY" },
             { "CBP302", "GREY" },
             { "CBP303", "L-GREY" },
             { "B------", "BLACK" },
             { "G/B----", "D-GREY" },
             { "G------", "GREY" },
             { "W/G----", "L-GREY" },
             { "W------", "WHITE" },
             { "W---ADV", "WHITE" },
             { "W/G-ADV", "L-GREY" },
             { "G---ADV", "GREY" },
             { "B---ADV", "BLACK" },
             { "G/B-ADV", "D-GREY" }
         };

            /// <summary>
            /// Null or empty input is returned as is. Otherwise the first key equal to the code
            /// ignoring case wins, so "cbp016" gives BLACK. An unknown code such as "XYZ" is
            /// returned unchanged, not blanked.
            /// </summary>
            public static string Convert(string primercode)
            {
                if (primercode == null || string.IsNullOrEmpty(primercode))
                {
                    return primercode;
                }

                foreach (var primerformula in PrimerConversionData)
                {
                    if (primerformula.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                    {
                        return primerformula.Value;
                    }
                }

                return primercode;
            }

            /// <summary>
            /// Null and anything starting with CBP, in any case, are returned unchanged. Every
            /// other value becomes an empty string, including the shade names Convert produces. For
            /// example, "CBP012" stays, while "WHITE" and "W------" give "".
            /// </summary>
            public static string Invert(string primercode)
            {
                if (primercode != null && !primercode.StartsWith("CBP", StringComparison.InvariantCultureIgnoreCase))
                {
                    return string.Empty;
                }

                return primercode;
            }
        }

        /// <summary>
        /// Every IConversionHandler member here is implemented explicitly and only forwards to the
        /// inherited member of the same name, so interface callers get exactly the base behaviour.
        /// </summary>
        string IConversionHandler.Specification
        {
            get { return base.Specification; }
        }

        IProductEntry IConversionHandler.MotherProduct
        {
            get { return base.MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return base.DerivedProduct; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return base.AdditionalToners; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return base.DerivedCreationDate; }
        }

        /// <summary>
        /// this.Apply binds to the inherited Apply, not to this explicit member, since explicit
        /// interface members cannot be called by simple name on the class; the call does not
        /// recurse.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return this.Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return this.Invert(imitation);
        }

        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return this.IsCompatible(imitation);
        }

        /// <summary>
        /// Forward primer hook: a known primer code becomes its shade name, and anything else
        /// passes through unchanged.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Convert(imitation.PrimerCode);
        }

        /// <summary>
        /// Inverse primer hook; which values survive is decided by PrimerCodeConversion.Invert.
        /// </summary>
        protected override string InvertPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Invert(imitation.PrimerCode);
        }

        #endregion
    }
}

/*
 * Builds one product family from two sources: a binary definition embedded in the assembly, and
 * bounds and rules written directly in code. The static constructor loads the embedded resource
 * once into the shared ProductStream array and shifts its payload forward. Each instance hands
 * that array to the base class through a fresh MemoryStream. The instance constructor then fills
 * four limit tables and passes them to the base in conventional/impermeable pairs, and it adds
 * forbidden toner pairs to the Dont collection. The overridden Initialize methods supply
 * ingredient data, combined bounds against A110, and two named subsets, all keyed by the string
 * constants in the nested Toners class.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Resources;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Products;

using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
        /// <summary>
        /// Marked ComVisible(false), so COM clients cannot see the class even if the assembly
        /// exposes other types to COM.
        /// </summary>
        [ComVisible(false)]
        public sealed class AutocrylPlusFamily : ProductFamily
        {
                #region Static Properties

                // Contains the product definition read from the data file shipped with the assembly.
                private static readonly byte[] ProductStream = null;

                #endregion

                #region Static Constructors

                /// <summary>
                /// The runtime runs this once, before the first instance is created or a static
                /// member is used. If it throws, including for a missing resource, the runtime
                /// wraps the error in a TypeInitializationException, and every later attempt to use
                /// the type fails the same way.
                /// </summary>
                static AutocrylPlusFamily()
                {
                        // The name must match the manifest resource name exactly, because
                        // GetManifestResourceStream does no partial matching. Its numeric prefix
                        // is the same 1009 that the instance constructor passes to the base class.
                        string productPath = "1009.product";

			// The using block disposes the resource stream even when the null check throws. After
			// the read, Array.Copy moves bytes 8 through the end down to index 2, so bytes 0 and 1
			// stay in place. For example, with a 20-byte resource, bytes 8..19 land at 2..13.
			// Array.Copy treats an overlapping source and destination within one array as if it
			// copied from a temporary buffer, so no byte is overwritten before it is moved. The
			// array keeps its length, so the last six bytes still hold the values they had after
			// the read.
			using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productPath))
			{
				// GetManifestResourceStream returns null when no resource has this name. Without
				// this check, the array allocation would fail with a NullReferenceException and a
				// less useful message.
				if (stream == null)
				{
					// The exception is raised from the static constructor, so callers see it as
					// the inner exception of a TypeInitializationException.
					throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productPath), false, null);
				}

				// Holds the actual product stream.
                                ProductStream = new byte[stream.Length];

                                // Read the data product file.
                                stream.Read(ProductStream, 0, ProductStream.Length);

                                // Move the data behind the 8 byte header forward to offset 2.
                                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
			}
                        #endregion
                }

                #region Constructors

                /// <summary>
                /// The static constructor has already filled ProductStream by the time this runs.
                /// Each instance gets its own MemoryStream over that one shared array, so reading
                /// positions are not shared between instances. The constructor is internal, so only
                /// code in this assembly can create a family.
                /// </summary>
                internal AutocrylPlusFamily() : base(1009, "Autocryl Plus Family", "ACPPF", new DecodeContext(new MemoryStream(AutocrylPlusFamily.ProductStream)))
                {
                        // This registration sits before the try block, so it happens even when a
                        // bounds call below fails.
                        RegisterServiceByType<IFormulationSettings, AutocrylPlusFamilyFormulationSettings>();

                        // The try covers only the four limit tables. The forbidden-pair setup
                        // after the catch runs whenever the catch swallows a non-error exception.
                        try
                        {
                                #region Limits KM bounds initialization
                                // Each Add keys a Limit by a Toners code string. The first two
                                // Limit arguments are the lower and upper bound, written as
                                // fractions from 0 to 1 in every table here, and the third holds
                                // RuleFlags combined with bitwise OR.
                                Limits ConventionalKM = new Limits(Limit.RatioLimited, Model.Units.Percent);

                                // A065 is capped at 0.15 in all four tables.
                                ConventionalKM.Add(Toners._A065, new Limit(0.000000, 0.150000, RuleFlags.None));
                                ConventionalKM.Add(Toners._A110, new Limit(0.000000, 1.000000, RuleFlags.None));
                                // A140 is the only entry with RequiredMany, in both this table and
                                // ImpermeableKM.
                                ConventionalKM.Add(Toners._A140, new Limit(0.000000, 1.000000, RuleFlags.RequiredMany));
                                ConventionalKM.Add(Toners._A160, new Limit(0.000000, 1.000000, RuleFlags.None));
                                // A220 has the most flags of any entry and is the only one with
                                // ExcludeDens.
                                ConventionalKM.Add(Toners._A220, new Limit(0.000000, 1.000000, RuleFlags.RoundFinalUp | RuleFlags.RoundInInkUp | RuleFlags.ModTen | RuleFlags.ExcludeDens));
                                ConventionalKM.Add(Toners._A235, new Limit(0.000000, 1.000000, RuleFlags.RoundInInkUp));
                                ConventionalKM.Add(Toners._A237, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalKM.Add(Toners._A273, new Limit(0.000000, 1.000000, RuleFlags.RoundInInkUp));
                                ConventionalKM.Add(Toners._A275, new Limit(0.000000, 1.000000, RuleFlags.RoundInInkUp|RuleFlags.RoundFinalUp));
                                ConventionalKM.Add(Toners._A277, new Limit(0.000000, 1.000000, RuleFlags.RoundFinalUp | RuleFlags.ModTen | RuleFlags.RoundInInkUp));
                                ConventionalKM.Add(Toners._A345, new Limit(0.000000, 1.000000, RuleFlags.RoundInInkUp|RuleFlags.RoundFinalUp));
                                ConventionalKM.Add(Toners._A432, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalKM.Add(Toners._A438, new Limit(0.000000, 1.000000, RuleFlags.RoundInInkUp|RuleFlags.RoundFinalUp));
                                // A450 appears in both KM tables but in neither SSM table.
                                ConventionalKM.Add(Toners._A450, new Limit(0.000000, 0.750000, RuleFlags.None));
                                ConventionalKM.Add(Toners._A452, new Limit(0.000000, 0.900000, RuleFlags.RoundInInkUp|RuleFlags.RoundFinalUp));
                                ConventionalKM.Add(Toners._A454, new Limit(0.000000, 1.000000,  RuleFlags.RoundInInkUp));
                                ConventionalKM.Add(Toners._A546, new Limit(0.000000, 1.000000, RuleFlags.RoundFinalUp | RuleFlags.ModTen | RuleFlags.RoundInInkUp));
                                ConventionalKM.Add(Toners._A565, new Limit(0.000000, 1.000000, RuleFlags.RoundInInkUp| RuleFlags.ModTen));
                                ConventionalKM.Add(Toners._A653, new Limit(0.000000, 1.000000, RuleFlags.RoundInInkUp|RuleFlags.RoundFinalUp));
                                ConventionalKM.Add(Toners._A675, new Limit(0.000000, 1.000000, RuleFlags.RoundInInkUp));
                                ConventionalKM.Add(Toners._A767, new Limit(0.000000, 1.000000, RuleFlags.RoundFinalUp | RuleFlags.ModTen));
                                // The code 444 is capped at 0.67 in all four tables.
                                ConventionalKM.Add(Toners._444, new Limit(0.000000, 0.670000, RuleFlags.None));

                                // This table differs from ConventionalKM only in some upper
                                // bounds. Every lower bound is 0 and every flag set is the same.
                                // For example, A220 and A275 drop from 1.0 to 0.75, A546 drops to
                                // 0.8, and A452 goes from 0.9 to 0.100.
                                Limits ImpermeableKM = new Limits(Limit.RatioLimited, Model.Units.Percent);

                                ImpermeableKM.Add(Toners._A065, new Limit(0.000000, 0.150000, RuleFlags.None));
                                ImpermeableKM.Add(Toners._A110, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableKM.Add(Toners._A140, new Limit(0.000000, 1.000000, RuleFlags.RequiredMany));
                                ImpermeableKM.Add(Toners._A160, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableKM.Add(Toners._A220, new Limit(0.000000, 0.75000, RuleFlags.RoundFinalUp | RuleFlags.RoundInInkUp | RuleFlags.ModTen | RuleFlags.ExcludeDens));
                                ImpermeableKM.Add(Toners._A235, new Limit(0.000000, 0.9000, RuleFlags.RoundInInkUp));
                                ImpermeableKM.Add(Toners._A237, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableKM.Add(Toners._A273, new Limit(0.000000, 0.900000, RuleFlags.RoundInInkUp));
                                ImpermeableKM.Add(Toners._A275, new Limit(0.000000, 0.7500, RuleFlags.RoundInInkUp|RuleFlags.RoundFinalUp));
                                ImpermeableKM.Add(Toners._A277, new Limit(0.000000, 0.7500, RuleFlags.RoundFinalUp | RuleFlags.ModTen | RuleFlags.RoundInInkUp));
                                ImpermeableKM.Add(Toners._A345, new Limit(0.000000, 0.900000, RuleFlags.RoundInInkUp|RuleFlags.RoundFinalUp));
                                ImpermeableKM.Add(Toners._A432, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableKM.Add(Toners._A438, new Limit(0.000000, 0.9000, RuleFlags.RoundInInkUp | RuleFlags.RoundFinalUp));
                                ImpermeableKM.Add(Toners._A450, new Limit(0.000000, 0.75  , RuleFlags.None));
                                ImpermeableKM.Add(Toners._A452, new Limit(0.000000, 0.100, RuleFlags.RoundInInkUp | RuleFlags.RoundFinalUp));
                                ImpermeableKM.Add(Toners._A454, new Limit(0.000000, 0.9000, RuleFlags.RoundInInkUp));
                                ImpermeableKM.Add(Toners._A546, new Limit(0.000000, 0.8, RuleFlags.RoundFinalUp | RuleFlags.ModTen | RuleFlags.RoundInInkUp));
                                ImpermeableKM.Add(Toners._A565, new Limit(0.000000, 0.80, RuleFlags.RoundInInkUp| RuleFlags.ModTen));
                                ImpermeableKM.Add(Toners._A653, new Limit(0.000000, 0.8, RuleFlags.RoundInInkUp | RuleFlags.RoundFinalUp));
                                ImpermeableKM.Add(Toners._A675, new Limit(0.000000, 0.8, RuleFlags.RoundInInkUp));
                                ImpermeableKM.Add(Toners._A767, new Limit(0.000000, 1.000000, RuleFlags.RoundFinalUp | RuleFlags.ModTen));
                                ImpermeableKM.Add(Toners._444, new Limit(0.000000, 0.670000, RuleFlags.None));

                                // The conventional table is passed first and the impermeable one
                                // second. Swapping the arguments would assign each set of bounds
                                // to the other model.
                                SetBoundsForKM(ConventionalKM, ImpermeableKM);
                                #endregion

                                #region Limits SSM bounds initialization

                                // Every entry in both SSM tables uses RuleFlags.None, so rounding
                                // and the other flag rules come only from the KM tables.
                                Limits ConventionalSSM = new Limits(Limit.RatioLimited, Model.Units.Percent);

                                ConventionalSSM.Add(Toners._A065, new Limit(0.000000, 0.150000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A110, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A140, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A160, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A220, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A235, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A237, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A273, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A275, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A277, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A345, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A432, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A438, new Limit(0.000000, 1.000000, RuleFlags.None));
                                // A452 is capped at 0.1 in both SSM tables.
                                ConventionalSSM.Add(Toners._A452, new Limit(0.000000, 0.100000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A454, new Limit(0.000000, 1.000000,  RuleFlags.None));
                                ConventionalSSM.Add(Toners._A546, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A565, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A653, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A675, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._A767, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ConventionalSSM.Add(Toners._444, new Limit(0.000000, 0.670000, RuleFlags.None));

                                // This table matches ConventionalSSM except for A140.
                                Limits ImpermeableSSM = new Limits(Limit.RatioLimited, Model.Units.Percent);

                                ImpermeableSSM.Add(Toners._A065, new Limit(0.000000, 0.150000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A110, new Limit(0.000000, 1.000000, RuleFlags.None));
                                // This is the only non-zero lower bound in the four tables. A140
                                // may range only from 0.9 to 1.0 here, compared with 0 to 1.0 in
                                // ConventionalSSM.
                                ImpermeableSSM.Add(Toners._A140, new Limit(0.900000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A160, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A220, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A235, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A237, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A273, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A275, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A277, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A345, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A432, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A438, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A452, new Limit(0.000000, 0.100000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A454, new Limit(0.000000, 1.000000,  RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A546, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A565, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A653, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A675, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._A767, new Limit(0.000000, 1.000000, RuleFlags.None));
                                ImpermeableSSM.Add(Toners._444, new Limit(0.000000, 0.670000, RuleFlags.None));

                                // If SetBoundsForKM throws a ProductProfileInitializationException
                                // that the catch swallows, this line never runs and the SSM bounds
                                // stay unset.
                                SetBoundsForSSM(ConventionalSSM, ImpermeableSSM);
                                #endregion
                        }
                        catch (ProductProfileInitializationException e)
                        {
                                // A ProductProfileInitializationException whose IsError is false
                                // is dropped, and construction continues. Any other exception type
                                // is not caught here and propagates unchanged.
                                if (e.IsError)
                                {
                                        // The original exception is kept as the inner exception.
                                        // The message reports the FamilyNumber carried by that
                                        // exception.
                                        throw new Exception(string.Format("Initialization error occurred for family {0}.", e.FamilyNumber), e);
                                }
                        }

                        #region Illegal dots initialization

                        // Invalid pairs of dots.
                        StringCollection dont = Dont;

                        // Backing dots.
                        dont.Add(Create(Toners._A065, Toners._444)); // Primers with Gloss Correctors.

                        //Metallic violet red with gold's antonyms.
                        dont.Add(Create(Toners._A220, Toners._A546));
                        // Forty-three pairs are added in total, each built by Create from two
                        // Toners codes. StringCollection accepts duplicates, so adding the same
                        // pair twice stores it twice.
                        dont.Add(Create(Toners._A220, Toners._A565));
                        dont.Add(Create(Toners._A220, Toners._A653));
                        dont.Add(Create(Toners._A220, Toners._A675));

                        //Metallic orange red with gold's antonyms.
                        dont.Add(Create(Toners._A235, Toners._A546));
                        dont.Add(Create(Toners._A235, Toners._A565));
                        dont.Add(Create(Toners._A235, Toners._A653));
                        dont.Add(Create(Toners._A235, Toners._A675));

                        //Metallic red orange with gold's antonyms / cyan.
                        dont.Add(Create(Toners._A237, Toners._A546));
                        dont.Add(Create(Toners._A237, Toners._A565));
                        dont.Add(Create(Toners._A237, Toners._A653));
                        dont.Add(Create(Toners._A237, Toners._A675));
                        // A237 is also paired with A767, and so are A345, A432 and A438 below.
                        dont.Add(Create(Toners._A237, Toners._A767));

                        //Metallic orange red / red violet versus antonyms.
                        dont.Add(Create(Toners._A273, Toners._A546));
                        dont.Add(Create(Toners._A273, Toners._A565));
                        dont.Add(Create(Toners._A273, Toners._A653));
                        dont.Add(Create(Toners._A273, Toners._A675));

                        //Metallic violet red / blue red / gold antonyms.
                        dont.Add(Create(Toners._A275, Toners._A452));
                        // A275 and A277 are paired with the yellow codes A450, A452 and A454
                        // rather than with A653 and A675.
                        dont.Add(Create(Toners._A275, Toners._A454));
                        dont.Add(Create(Toners._A275, Toners._A546));
                        dont.Add(Create(Toners._A275, Toners._A565));
                        // A450 appears in the A275 and A277 groups.
                        dont.Add(Create(Toners._A275, Toners._A450));

                        //Metallic blue red / red violet versus antonyms.
                        dont.Add(Create(Toners._A277, Toners._A452));
                        dont.Add(Create(Toners._A277, Toners._A454));
                        dont.Add(Create(Toners._A277, Toners._A546));
                        dont.Add(Create(Toners._A277, Toners._A565));
                        dont.Add(Create(Toners._A277, Toners._A450));

                        //Metallic red orange/ gold antonyms / blue violet / dark blue / gloss corrector with gold's antonyms / blue violet / dark blue.
                        dont.Add(Create(Toners._A345, Toners._A546));
                        dont.Add(Create(Toners._A345, Toners._A565));
                        dont.Add(Create(Toners._A345, Toners._A653));
                        dont.Add(Create(Toners._A345, Toners._A675));
                        dont.Add(Create(Toners._A345, Toners._A767));

                        //Metallic neutral gold with gold's antonyms / blue violet / dark blue.
                        dont.Add(Create(Toners._A432, Toners._A546));
                        dont.Add(Create(Toners._A432, Toners._A565));
                        dont.Add(Create(Toners._A432, Toners._A653));
                        dont.Add(Create(Toners._A432, Toners._A675));
                        dont.Add(Create(Toners._A432, Toners._A767));

                        //Metallic orange gold / blue violet / dark blue.
                        dont.Add(Create(Toners._A438, Toners._A546));
                        dont.Add(Create(Toners._A438, Toners._A565));
                        dont.Add(Create(Toners._A438, Toners._A653));
                        dont.Add(Create(Toners._A438, Toners._A675));
                        dont.Add(Create(Toners._A438, Toners._A767));

                        #endregion
                }

                #endregion

                #region Methods

                /// <summary>
                /// The method makes twenty-two UpdateIngredient calls, one for each constant in
                /// Toners. It uses string literals instead of those constants, so renaming a
                /// constant's value also requires changing the literal here to keep the limit keys
                /// and ingredients aligned.
                /// </summary>
                protected override void InitializeIngredients()
                {
                        // A065 (Primer) and 444 (Finishes) are the only entries that are not
                        // IngredientType.Process. Both take 0.8 as the final numeric argument,
                        // while every other entry uses 1.0 or 1.35.
                        UpdateIngredient("A065", new IngredientInfo(IngredientType.Primer, 0.995, ColorGroup.Gray, Availability.Available, 1, false, 0.0, (uint)0, 0.0, 0.0, 0.8, "Binder"));
                        UpdateIngredient("A110", new IngredientInfo(IngredientType.Process, 1.386, ColorGroup.White, Availability.Available, 2, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "White"));
                        UpdateIngredient("A140", new IngredientInfo(IngredientType.Process, 1.016, ColorGroup.Neutral, Availability.Available, 3, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Deep Black"));
                        UpdateIngredient("A160", new IngredientInfo(IngredientType.Process, 1.004, ColorGroup.Black, Availability.Available, 4, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Mixing black"));
                        UpdateIngredient("A220", new IngredientInfo(IngredientType.Process, 1.028, ColorGroup.RedViolet, Availability.Available, 5, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Red (violet)"));
                        UpdateIngredient("A235", new IngredientInfo(IngredientType.Process, 1.033, ColorGroup.RedViolet, Availability.Available, 6, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Red (orange)"));
                        UpdateIngredient("A237", new IngredientInfo(IngredientType.Process, 1.106, ColorGroup.RedViolet, Availability.Available, 7, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Red (orange)"));
                        UpdateIngredient("A273", new IngredientInfo(IngredientType.Process, 1.032, ColorGroup.RedViolet, Availability.Available, 8, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Red (orange)"));
                        UpdateIngredient("A275", new IngredientInfo(IngredientType.Process, 1.023, ColorGroup.VioletRed, Availability.Available, 9, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Violet (red)"));
                        UpdateIngredient("A277", new IngredientInfo(IngredientType.Process, 1.020, ColorGroup.VioletRed, Availability.Available, 10, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Violet (red)"));
                        UpdateIngredient("A345", new IngredientInfo(IngredientType.Process, 1.078, ColorGroup.RedViolet, Availability.Available, 11, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Orange (red)"));
                        UpdateIngredient("A432", new IngredientInfo(IngredientType.Process, 1.101, ColorGroup.Gold, Availability.Available, 12, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Yellow (orange)"));
                        UpdateIngredient("A438", new IngredientInfo(IngredientType.Process, 1.122, ColorGroup.Gold, Availability.Available, 13, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Yellow (orange)"));
                        // A452 is the only ingredient marked LimitedAvailability, and it is also
                        // left out of both subsets.
                        UpdateIngredient("A452", new IngredientInfo(IngredientType.Process, 1.053, ColorGroup.Gold, Availability.LimitedAvailability, 14, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Yellow (orange)"));
                        UpdateIngredient("A454", new IngredientInfo(IngredientType.Process, 1.273, ColorGroup.Gold, Availability.Available, 15, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Yellow (green)"));
                        UpdateIngredient("A546", new IngredientInfo(IngredientType.Process, 1.033, ColorGroup.GreenBlue, Availability.Available, 16, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Green (yellow)"));
                        UpdateIngredient("A565", new IngredientInfo(IngredientType.Process, 1.024, ColorGroup.GreenBlue, Availability.Available, 17, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Green (blue)"));
                        UpdateIngredient("A653", new IngredientInfo(IngredientType.Process, 1.006, ColorGroup.DarkBlue, Availability.Available, 18, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Blue (green)"));
                        // The integer argument goes up through the list but skips 19, 21 and 24.
                        // The calls are not sorted by code, since 444, A767 and A450 come last.
                        UpdateIngredient("A675", new IngredientInfo(IngredientType.Process, 1.012, ColorGroup.DarkBlue, Availability.Available, 20, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Blue (violet)"));
                        UpdateIngredient("444", new IngredientInfo(IngredientType.Finishes, 1.359, ColorGroup.Gray, Availability.Available, 22, false, 0.0, (uint)0, 0.0, 0.0, 0.8, "Gloss corrector"));
                        UpdateIngredient("A767", new IngredientInfo(IngredientType.Process, 0.999, ColorGroup.VioletRed, Availability.Available, 23, false, 0.0, (uint)0, 0.0, 0.0, 1.0, "Violet (blue)"));
                        UpdateIngredient("A450", new IngredientInfo(IngredientType.Process, 1.056, ColorGroup.Gold, Availability.Available, 25, false, 0.0, (uint)0, 0.0, 0.0, 1.35, "Yellow (orange)"));
                }

                /// <summary>
                /// Each of the eleven calls pairs one toner with A110, and A110 is always the
                /// second argument. Three Limit values follow each pair.
                /// </summary>
                protected override void InitializeCombinedTonerBounds()
                {
                        AddCombinedTonerBounds(Toners._A235, Toners._A110, new Limit(0.000000, 1.000000, RuleFlags.RoundFinalUp | RuleFlags.RoundInInkUp), new Limit(0.030000, 0.900000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                        AddCombinedTonerBounds(Toners._A273, Toners._A110, new Limit(0.500000, 1.000000, RuleFlags.RoundFinalUp), new Limit(0.250000, 1.000000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                        AddCombinedTonerBounds(Toners._A275, Toners._A110, new Limit(0.900000, 1.000000, RuleFlags.RoundFinalUp), new Limit(0.100000, 0.750000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                        AddCombinedTonerBounds(Toners._A277, Toners._A110, new Limit(0.900000, 1.000000, RuleFlags.RoundFinalUp), new Limit(0.100000, 0.750000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                        // A345 is the only pair whose third Limit has a non-zero lower bound
                        // (0.25).
                        AddCombinedTonerBounds(Toners._A345, Toners._A110, new Limit(0.500000, 1.000000, RuleFlags.RoundInInkUp), new Limit(0.250000, 0.900000, RuleFlags.None), new Limit(0.250000, 1.000000, RuleFlags.None));
                        AddCombinedTonerBounds(Toners._A438, Toners._A110, new Limit(0.000000, 1.000000, RuleFlags.RoundFinalUp), new Limit(0.000000, 1.000000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                        // A450 has the tightest ranges of the eleven pairs: 0.05 to 0.10 for the
                        // second Limit, and at most 0.10 for the third.
                        AddCombinedTonerBounds(Toners._A450, Toners._A110, new Limit(0.900000, 1.000000, RuleFlags.None), new Limit(0.050000, 0.100000, RuleFlags.None), new Limit(0.000000, 0.100000, RuleFlags.None));
                        AddCombinedTonerBounds(Toners._A565, Toners._A110, new Limit(0.900000, 1.000000, RuleFlags.RoundFinalUp), new Limit(0.030000, 0.800000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                        AddCombinedTonerBounds(Toners._A653, Toners._A110, new Limit(0.900000, 1.000000, RuleFlags.RoundInInkUp), new Limit(0.100000, 0.800000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                        AddCombinedTonerBounds(Toners._A675, Toners._A110, new Limit(0.900000, 1.000000, RuleFlags.None), new Limit(0.000000, 0.800000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                        AddCombinedTonerBounds(Toners._A767, Toners._A110, new Limit(0.900000, 1.000000, RuleFlags.RoundFinalUp), new Limit(0.100000, 1.000000, RuleFlags.None), new Limit(0.000000, 1.000000, RuleFlags.None));
                }

                /// <summary>
                /// Both subsets name the Impermeable physical model and pass A160 and then A110 as
                /// the trailing arguments. Each lists twenty codes.
                /// </summary>
                protected override void InitializeSubsets()
                {
                        // This subset includes A065 but not 444.
                        DefineSubset("ACP STD",
                                     new string[] { Toners._A065, Toners._A110, Toners._A140, Toners._A160, Toners._A220, Toners._A235, Toners._A237, Toners._A273, Toners._A275, Toners._A277, Toners._A345, Toners._A432, Toners._A438, Toners._A454, Toners._A546, Toners._A565, Toners._A653, Toners._A675, Toners._A767, Toners._A450 },
                                     JALRILIX.Common.PhysicalModel.Impermeable, Toners._A160, Toners._A110);

                        // This subset swaps A065 for 444 and otherwise lists the same codes. A065
                        // and 444 form a forbidden pair in Dont, and neither subset contains both.
                        // A452 is in neither subset.
                        DefineSubset("ACP Matt STD",
                                     new string [] { Toners._A110, Toners._A140, Toners._A160, Toners._A220, Toners._A235, Toners._A237, Toners._A273, Toners._A275, Toners._A277, Toners._A345, Toners._A432, Toners._A438, Toners._A454, Toners._A546, Toners._A565, Toners._A653, Toners._A675, Toners._444, Toners._A767, Toners._A450 }, 
                                     JALRILIX.Common.PhysicalModel.Impermeable, Toners._A160, Toners._A110);
                }

                #endregion

                #region Constants

                // Note: do not translate. Used when looking up limits.
                internal static class Toners
                {

                        /// <summary>
                        /// Every constant holds its own name without the leading underscore. The
                        /// underscore is required for _444, because a C# identifier cannot start
                        /// with a digit.
                        /// </summary>
                        internal const string _444 = "444";
                        internal const string _A065 = "A065";
                        internal const string _A110 = "A110";
                        internal const string _A140 = "A140";
                        internal const string _A160 = "A160";
                        internal const string _A220 = "A220";
                        internal const string _A235 = "A235";
                        internal const string _A237 = "A237";
                        internal const string _A273 = "A273";
                        internal const string _A275 = "A275";
                        internal const string _A277 = "A277";
                        internal const string _A345 = "A345";
                        internal const string _A432 = "A432";
                        internal const string _A438 = "A438";
                        internal const string _A450 = "A450";
                        internal const string _A452 = "A452";
                        internal const string _A454 = "A454";
                        internal const string _A546 = "A546";
                        internal const string _A565 = "A565";
                        internal const string _A653 = "A653";
                        internal const string _A675 = "A675";
                        internal const string _A767 = "A767";
                }

                #endregion
        }
}

/*
 * Loads an encoded product resource once per process, shifts its bytes, and gives each instance a
 * stream over them, together with the family number and names, through the base constructor. Each
 * instance then registers a formulation settings service and sets per-toner limits in mass and
 * volume form for the KM and SSM models. It also adds toner pairs to the base's dont collection.
 * The ingredient override adds or updates records keyed by code, and the subset override groups
 * the T-coded toners into two named subsets. The nested Toners class holds one constant per code
 * registered here, but the registration calls pass literal strings rather than those constants.
 */
#region REFERENCES
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;

using System.IO;
#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the Aerodur 3001 77801 Family data product which inherits from <see cref="ProductFamily"/>.
    /// </summary>
    /// <remarks>
    /// The encoded product is available to this assembly as an embedded resource.
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Aerodur300177801Family : ProductFamily
    {
        //Embedded resource containing the encoded data product
        private static readonly Byte[] ProductStream;
        
        /// <summary>
        /// Runs once, before the first instance is built, so every instance shares the same
        /// ProductStream array. An exception thrown here reaches callers wrapped in a
        /// TypeInitializationException, and the type stays unusable for the rest of the process.
        /// </summary>
        static Aerodur300177801Family()
        {
            // The resource name starts with the same number, 1202, that the instance constructor
            // passes to the base as the family number, so renumbering the family means changing
            // both.
            String resource = "1202.product";
            // The stream is disposed at the end of the using block, after the bytes have been
            // copied into ProductStream.
            using (Stream resStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                // GetManifestResourceStream returns null rather than throwing when no resource has
                // the given name, so this check is the only place a missing resource is reported.
                if (resStream == null)
                {
                    // Fails type initialization with a message that names the resource, instead of
                    // leaving ProductStream null for the base constructor to trip over later.
                    throw new ProductProfileInitializationException(String.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resource), false, null);
                }
                else
                {  
                    // The array is sized to the full resource length, so the shift below can only
                    // move bytes within it and never changes its length.
                    ProductStream = new Byte[resStream.Length];
                    resStream.Read(ProductStream, 0, ProductStream.Length);
                    // Moves every byte from index 8 onward down to index 2. For a 100-byte
                    // resource, bytes 8–99 land at 2–93, bytes 0–1 stay as read, and bytes 94–99
                    // keep their old values. Array.Copy handles the overlap as if the source were
                    // copied to a temporary buffer first. A resource shorter than 8 bytes gives a
                    // negative count, which throws and fails type initialization.
                    Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
                }
            }

        }

        /// <summary>
        /// Internal, so only this assembly can create the family. Each instance wraps the same
        /// static ProductStream array in a new MemoryStream, so instances never share a stream
        /// position.
        /// </summary>
        internal Aerodur300177801Family()
            : base(1202, "Aerodur 3001 77801 Family", "77801PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
			// Registered before the try block, so the settings service is in place even when a
			// limits step below fails with a non-error exception.
			this.RegisterServiceByType<IFormulationSettings, Aerodur300177801FamilyFormulationSettings>();
			// Only ProductProfileInitializationException is caught here. Any other exception from
			// the limits setup leaves the constructor and the instance is never created.
			try
            {
                // Mass limits for the KM model. The twenty codes below are the same set, in the
                // same order, in all four Limits tables. T306, T42 and T49 get no entry in any of
                // them.
                Limits LimitsMassKM = new Limits(Limit.RatioLimited, 0);
                LimitsMassKM.Add("T65", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T67", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T44", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T45", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T48", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T55", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T56", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T22", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T30", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T308", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T41", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T33", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T39", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T4", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T28", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T27", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T13", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T2", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T202", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassKM.Add("T21", new Limit(0, 1, RuleFlags.RatioAny));

                // The KM volume table matches the mass table except for T2, whose second argument
                // is 0.7 instead of 1.
                Limits LimitsVolumeKM = new Limits(Limit.RatioLimited, 0);
                LimitsVolumeKM.Add("T65", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T67", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T44", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T45", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T48", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T55", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T56", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T22", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T30", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T308", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T41", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T33", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T39", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T4", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T28", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T27", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T13", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T2", new Limit(0, 0.7, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T202", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeKM.Add("T21", new Limit(0, 1, RuleFlags.RatioAny));

                // KM bounds are set before the SSM tables are built. If this call throws a
                // non-error exception, SetBoundsForSSM never runs and the SSM tables are
                // discarded.
                this.SetBoundsForKM(LimitsMassKM, LimitsVolumeKM);

                // Every SSM mass entry matches the KM mass table.
                Limits LimitsMassSSM = new Limits(Limit.RatioLimited, 0);
                LimitsMassSSM.Add("T65", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T67", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T44", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T45", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T48", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T55", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T56", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T22", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T30", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T308", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T41", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T33", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T39", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T4", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T28", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T27", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T13", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T2", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T202", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsMassSSM.Add("T21", new Limit(0, 1, RuleFlags.RatioAny));

                // The SSM volume table differs from its mass table in three entries: T4 and T13
                // have a second argument of 0.2, and T2 has 0.7.
                Limits LimitsVolumeSSM = new Limits(Limit.RatioLimited, 0);
                LimitsVolumeSSM.Add("T65", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T67", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T44", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T45", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T48", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T55", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T56", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T22", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T30", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T308", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T41", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T33", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T39", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T4", new Limit(0, 0.2, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T28", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T27", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T13", new Limit(0, 0.2, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T2", new Limit(0, 0.7, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T202", new Limit(0, 1, RuleFlags.RatioAny));
                LimitsVolumeSSM.Add("T21", new Limit(0, 1, RuleFlags.RatioAny));

                // The mass table is passed first, then the volume table, the same order used for
                // SetBoundsForKM.
                this.SetBoundsForSSM(LimitsMassSSM, LimitsVolumeSSM);
            }
            catch (ProductProfileInitializationException ex)
            {
                // A non-error exception is swallowed. Construction goes on to the dont pairs with
                // whatever bounds were set before the exception occurred.
                if (ex.IsError)
                {
                    // Rethrows as a plain Exception that carries the family number from the caught
                    // exception and keeps that exception as the inner one, so callers need not
                    // know the specific exception type.
                    throw new Exception(String.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
                }
            }
            // These run after the try/catch, so the pairs are added even when a non-error
            // exception cut the limits setup short. There are 36 two-code pairs built through
            // Create, and every code is one of the twenty in the limits tables.
            base.dont.Add(this.Create(new String[] { "T21", "T41" }));
            base.dont.Add(this.Create(new String[] { "T21", "T44" }));
            base.dont.Add(this.Create(new String[] { "T21", "T45" }));
            base.dont.Add(this.Create(new String[] { "T21", "T48" }));
            base.dont.Add(this.Create(new String[] { "T22", "T65" }));
            base.dont.Add(this.Create(new String[] { "T22", "T67" }));
            base.dont.Add(this.Create(new String[] { "T202", "T65" }));
            base.dont.Add(this.Create(new String[] { "T202", "T67" }));
            base.dont.Add(this.Create(new String[] { "T202", "T44" }));
            base.dont.Add(this.Create(new String[] { "T27", "T65" }));
            base.dont.Add(this.Create(new String[] { "T27", "T67" }));
            base.dont.Add(this.Create(new String[] { "T28", "T65" }));
            base.dont.Add(this.Create(new String[] { "T28", "T67" }));
            // From here down, the pairs involve T308, T30, T39 and the yellow-group codes T41,
            // T44, T45 and T48 (judged by their color groups in the ingredient records).
            base.dont.Add(this.Create(new String[] { "T55", "T308" }));
            base.dont.Add(this.Create(new String[] { "T55", "T67" }));
            base.dont.Add(this.Create(new String[] { "T55", "T65" }));
            base.dont.Add(this.Create(new String[] { "T56", "T308" }));
            base.dont.Add(this.Create(new String[] { "T56", "T65" }));
            base.dont.Add(this.Create(new String[] { "T56", "T67" }));
            base.dont.Add(this.Create(new String[] { "T33", "T44" }));
            base.dont.Add(this.Create(new String[] { "T22", "T41" }));
            base.dont.Add(this.Create(new String[] { "T22", "T44" }));
            base.dont.Add(this.Create(new String[] { "T22", "T45" }));
            base.dont.Add(this.Create(new String[] { "T22", "T48" }));
            base.dont.Add(this.Create(new String[] { "T27", "T41" }));
            base.dont.Add(this.Create(new String[] { "T27", "T44" }));
            base.dont.Add(this.Create(new String[] { "T27", "T45" }));
            base.dont.Add(this.Create(new String[] { "T27", "T48" }));
            base.dont.Add(this.Create(new String[] { "T28", "T41" }));
            base.dont.Add(this.Create(new String[] { "T28", "T44" }));
            base.dont.Add(this.Create(new String[] { "T28", "T45" }));
            base.dont.Add(this.Create(new String[] { "T28", "T48" }));
            base.dont.Add(this.Create(new String[] { "T55", "T30" }));
            base.dont.Add(this.Create(new String[] { "T55", "T39" }));
            base.dont.Add(this.Create(new String[] { "T56", "T30" }));
            base.dont.Add(this.Create(new String[] { "T56", "T39" }));
        }

        #region Toners
        /// <summary>
        /// Has one constant for each of the 59 codes that InitializeIngredients adds or updates,
        /// and no others. The registration calls use string literals, not these constants, so
        /// renaming a constant's value alone does not change any registration.
        /// </summary>
        internal static class Toners
        {
            internal const String _5P008 = "5P008";
            internal const String _5P010 = "5P010";
            internal const String _5P024 = "5P024";
            internal const String _5P038 = "5P038";
            internal const String _5P042 = "5P042";
            internal const String _5P047 = "5P047";
            internal const String _5P048 = "5P048";
            internal const String _5P059 = "5P059";
            internal const String _5P086 = "5P086";
            internal const String _5P125 = "5P125";
            internal const String _5P130 = "5P130";
            internal const String _5P196 = "5P196";
            internal const String _5P214 = "5P214";
            internal const String _5P218 = "5P218";
            internal const String _5P254 = "5P254";
            internal const String _5P266 = "5P266";
            internal const String _5P280 = "5P280";
            internal const String _5P322 = "5P322";
            internal const String _5P330 = "5P330";
            internal const String _5P419 = "5P419";
            internal const String _5P420 = "5P420";
            internal const String _5P500 = "5P500";
            internal const String _5P620 = "5P620";
            internal const String _5P663 = "5P663";
            internal const String _5P744 = "5P744";
            internal const String _5P917 = "5P917";
            internal const String _7K015 = "7K015";
            internal const String _8EC51 = "8EC51";
            internal const String _K704 = "K704";
            internal const String _K708 = "K708";
            internal const String _K923 = "K923";
            internal const String _K926 = "K926";
            internal const String _K927 = "K927";
            internal const String _K928 = "K928";
            internal const String _P1988 = "P1988";
            internal const String _P1990 = "P1990";
            internal const String _T13 = "T13";
            internal const String _T2 = "T2";
            internal const String _T202 = "T202";
            internal const String _T21 = "T21";
            internal const String _T22 = "T22";
            internal const String _T27 = "T27";
            internal const String _T28 = "T28";
            internal const String _T30 = "T30";
            internal const String _T306 = "T306";
            internal const String _T308 = "T308";
            internal const String _T33 = "T33";
            internal const String _T39 = "T39";
            internal const String _T4 = "T4";
            internal const String _T41 = "T41";
            internal const String _T42 = "T42";
            internal const String _T44 = "T44";
            internal const String _T45 = "T45";
            internal const String _T48 = "T48";
            internal const String _T49 = "T49";
            internal const String _T55 = "T55";
            internal const String _T56 = "T56";
            internal const String _T65 = "T65";
            internal const String _T67 = "T67";
        }
        #endregion

        /// <summary>
        /// The non-T codes are registered with AddIngredient and the T codes with UpdateIngredient.
        /// Keep that split when moving a code from one group to the other. Apart from the two
        /// experimentals, every AddIngredient entry has 1 in the argument just before the
        /// description, and every regular T update has 0 there.
        /// </summary>
        protected override void InitializeIngredients()
        {
            //Adding KTM's as nonincluded solvents
            base.AddIngredient("K704", new IngredientInfo(IngredientType.KTMNonIncludedSolvent, 1.059, ColorGroup.Unknown, Availability.Available, 5722, false,0, 0, 0, 0, 1, "INTERMEDIATE FOR 3001E BC MICA"));
            // The KTMNonIncludedSolvent entries, K704, K708, K923, K927, 8EC51 and 7K015, all use
            // ColorGroup.Unknown. Every other entry in this method has a named color group, except
            // 5P266.
            base.AddIngredient("K708", new IngredientInfo(IngredientType.KTMNonIncludedSolvent, 1.080, ColorGroup.Unknown, Availability.Available, 5723, false,0, 0, 0, 0, 1, "INTERMEDIATE FOR EFFECT SYSTEM"));
            base.AddIngredient("5P008", new IngredientInfo(IngredientType.MotorReady, 3.100, ColorGroup.White, Availability.Available, 5724, false,0, 0, 0, 0, 1, "Mearlin Exterior Bright White 139X"));
            base.AddIngredient("5P024", new IngredientInfo(IngredientType.MotorReady, 3.000, ColorGroup.White, Availability.Available, 5725, false,0, 0, 0, 0, 1, "Iriodin 9103 Sterling Silver WR"));
            base.AddIngredient("5P038", new IngredientInfo(IngredientType.MotorReady, 3.300, ColorGroup.GreenBlue, Availability.Available, 5726, false,0, 0, 0, 0, 1, "Iriodin 9235 Rutile Green Pearl WR"));
            base.AddIngredient("5P042", new IngredientInfo(IngredientType.MotorReady, 3.000, ColorGroup.Gold, Availability.Available, 5727, false,0, 0, 0, 0, 1, "Iriodin 9300 Gold Pearl WR"));
            base.AddIngredient("5P047", new IngredientInfo(IngredientType.MotorReady, 3.200, ColorGroup.White, Availability.Available, 5728, false,0, 0, 0, 0, 1, "Iriodin 9111 Rutile Fine Satin WR"));
            base.AddIngredient("5P125", new IngredientInfo(IngredientType.MotorReady, 2.800, ColorGroup.White, Availability.Available, 5729, false,0, 0, 0, 0, 1, "Iriodin 9153 Flash Pearl WR"));
            base.AddIngredient("5P196", new IngredientInfo(IngredientType.MotorReady, 3.200, ColorGroup.BrownOrange, Availability.Available, 5730, false,0, 0, 0, 0, 1, "Iriodin 502 Red Brown") );
            base.AddIngredient("5P214", new IngredientInfo(IngredientType.MotorReady, 3.592, ColorGroup.BlackGrey, Availability.Available, 5731, false,0, 0, 0, 0, 1, "Iriodin 600 Black Mica"));
            base.AddIngredient("5P218", new IngredientInfo(IngredientType.MotorReady, 2.870, ColorGroup.White, Availability.Available, 5732, false,0, 0, 0, 0, 1, "Mearlin Exterior Sparkle 139P"));
            base.AddIngredient("5P322", new IngredientInfo(IngredientType.MotorReady, 3.510, ColorGroup.BlueLight, Availability.Available, 5733, false,0, 0, 0, 0, 1, "Lumina Aqua Blue 9A30D"));
            base.AddIngredient("5P419", new IngredientInfo(IngredientType.MotorReady, 2.560, ColorGroup.White, Availability.Available, 5734, false,0, 0, 0, 0, 1, "Firemist Pearl 9G130L"));
            base.AddIngredient("5P420", new IngredientInfo(IngredientType.MotorReady, 2.500, ColorGroup.White, Availability.Available, 5735, false,0, 0, 0, 0, 1, "Miraval 5411 Magic White"));
            base.AddIngredient("5P500", new IngredientInfo(IngredientType.MotorReady, 3.096, ColorGroup.Gold, Availability.Available, 5736, false,0, 0, 0, 0, 1, "Iriodin 351 Sunny Gold Pearl"));
            base.AddIngredient("5P663", new IngredientInfo(IngredientType.MotorReady, 2.500, ColorGroup.White, Availability.Available, 5737, false,0, 0, 0, 0, 1, "MIRAVAL 95411 WR MAGIC WHITE"));
            base.AddIngredient("5P744", new IngredientInfo(IngredientType.MotorReady, 2.400, ColorGroup.White, Availability.Available, 5738, false,0, 0, 0, 0, 1, "Luxan CFX C001"));
            // The integer after the availability argument differs for every entry in this method.
            // The AddIngredient values run in consecutive blocks: 5722–5738, 7983–7996,
            // 13598–13599, and then single values.
            base.AddIngredient("K923", new IngredientInfo(IngredientType.KTMNonIncludedSolvent, 1.052, ColorGroup.Unknown, Availability.Available, 7983, false,0, 0, 0, 0, 1, "CAB Effect Intermediate"));
            base.AddIngredient("K927", new IngredientInfo(IngredientType.KTMNonIncludedSolvent, 0.947, ColorGroup.Unknown, Availability.Available, 7984, false,0, 0, 0, 0, 1, "Clear Effect Intermediate"));
            base.AddIngredient("5P917", new IngredientInfo(IngredientType.MotorReady, 2.400, ColorGroup.White, Availability.Available, 7985, false,0, 0, 0, 0, 1, "Luxan CFX B001"));
            base.AddIngredient("5P280", new IngredientInfo(IngredientType.MotorReady, 2.900, ColorGroup.Gold, Availability.Available, 7986, false,0, 0, 0, 0, 1, "Iriodin 9307 Star Gold SW"));
            base.AddIngredient("5P086", new IngredientInfo(IngredientType.MotorReady, 3.000, ColorGroup.Grey, Availability.Available, 7987, false,0, 0, 0, 0, 1, "Iriodin 9602 Silver Grey WR II"));
            base.AddIngredient("5P130", new IngredientInfo(IngredientType.MotorReady, 3.592, ColorGroup.BlackGrey, Availability.Available, 7988, false,0, 0, 0, 0, 1, "Iriodin 600 Black"));
            base.AddIngredient("5P330", new IngredientInfo(IngredientType.MotorReady, 2.900, ColorGroup.Grey, Availability.Available, 7989, false,0, 0, 0, 0, 1, "Iriodin 9602 Silver Grey SW"));
            // This is the only entry typed as Flakes, and the only one that passes
            // default(ColorGroup) instead of a named member.
            base.AddIngredient("5P266", new IngredientInfo(IngredientType.Flakes, 3.010, default(ColorGroup), Availability.Available, 7990, false,0, 0, 0, 0, 1, "Chromaflair T-Spec Red/Gold"));
            base.AddIngredient("5P254", new IngredientInfo(IngredientType.MotorReady, 3.000, ColorGroup.BlackGrey, Availability.Available, 7991, false,0, 0, 0, 0, 1, "Black Olive Exterior 0C03Z"));
            base.AddIngredient("5P010", new IngredientInfo(IngredientType.MotorReady, 3.100, ColorGroup.Gold, Availability.Available, 7992, false,0, 0, 0, 0, 1, "Iriodin 9205 Rutile Platinum Gold WR"));
            base.AddIngredient("P1988", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.195, ColorGroup.BlackGrey, Availability.Available, 7993, false,0, 0, 0, 0, 1, "Lamp Black"));
            base.AddIngredient("P1990", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 0.966, ColorGroup.BlackGrey, Availability.Available, 7994, false,0, 0, 0, 0, 1, "Raven 1000 Black"));
            base.AddIngredient("8EC51", new IngredientInfo(IngredientType.KTMNonIncludedSolvent, 1.066, ColorGroup.Unknown, Availability.Available, 7995, false,0, 0, 0, 0, 1, "Disperbyk-118"));
            base.AddIngredient("7K015", new IngredientInfo(IngredientType.KTMNonIncludedSolvent, 0.814, ColorGroup.Unknown, Availability.Available, 7996, false, 0, 0, 0, 0, 1, "Heptan-2-one"));
            // K926 and K928 are added with IngredientType.Unknown, not as solvents, so they fall
            // outside the KTMNonIncludedSolvent group above despite their K prefix.
            base.AddIngredient("K926", new IngredientInfo(IngredientType.Unknown, 1.080, ColorGroup.Unknown, Availability.Available, 13598, false,0, 0, 0, 0, 1, "Thermal Silica Intermediate"));
            base.AddIngredient("K928", new IngredientInfo(IngredientType.Unknown, 1.101, ColorGroup.Unknown, Availability.Available, 13599, false,0, 0, 0, 0, 1, "High Rheology Intermediate"));
            base.AddIngredient("5P048", new IngredientInfo(IngredientType.MotorReady, 3.100, ColorGroup.Pink, Availability.Available, 18264, false,0, 0, 0, 0, 1, "Iriodin 9215 Red Pearl WR"));
            // 5P059 and 5P620 share the same description and differ only in the numeric arguments,
            // so the code, not the description, is what tells them apart.
            base.AddIngredient("5P059", new IngredientInfo(IngredientType.Unknown, 3.200, ColorGroup.Unknown, Availability.Available, 32473, false,0, 0, 0, 0, 1, "Mica"));
            
            base.AddIngredient("5P620", new IngredientInfo(IngredientType.Unknown, 3.350, ColorGroup.Unknown, Availability.Available, 32474, false,0, 0, 0, 0, 1, "Mica"));
            

            // The regular T records all use Availability.Available and take the integers 1–17 and
            // 19–22; no entry uses 18. T4, T45, T48, T67, T202 and T308 pass no description
            // argument.
            base.UpdateIngredient("T4", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.502, ColorGroup.White, Availability.Available, 0000001, false,0, 0, 0, 0, 0));
            base.UpdateIngredient("T13", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.213, ColorGroup.BlackGrey, Availability.Available, 0000002, false,0, 0, 0, 0, 0, "Blue Black"));
            base.UpdateIngredient("T21", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.187, ColorGroup.VioletRed, Availability.Available, 0000003, false,0, 0, 0, 0, 0, "Yellow shade violet"));
            base.UpdateIngredient("T22", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.186, ColorGroup.BlueLight, Availability.Available, 0000004, false,0, 0, 0, 0, 0, "Clean Red shade Blue"));
            base.UpdateIngredient("T27", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.184, ColorGroup.BlueLight, Availability.Available, 0000005, false,0, 0, 0, 0, 0, "Medium Red shade Blue"));
            base.UpdateIngredient("T28", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.171, ColorGroup.BlueLight, Availability.Available, 0000006, false,0, 0, 0, 0, 0, "Clear Blue"));
            base.UpdateIngredient("T30", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.196, ColorGroup.Pink, Availability.Available, 0000007, false,0, 0, 0, 0, 0, "Medium Blue shade Red"));
            base.UpdateIngredient("T33", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.104, ColorGroup.Pink, Availability.Available, 0000008, false,0, 0, 0, 0, 0, "Clear Red"));
            base.UpdateIngredient("T39", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.124, ColorGroup.Pink, Availability.Available, 0000009, false,0, 0, 0, 0, 0, "Yellow shade Red"));
            base.UpdateIngredient("T41", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.334, ColorGroup.Gold, Availability.Available, 0000010, false,0, 0, 0, 0, 0, "Yellow oxide"));
            base.UpdateIngredient("T44", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.650, ColorGroup.Gold, Availability.Available, 0000011, false,0, 0, 0, 0, 0, "high hide Yellow"));
            base.UpdateIngredient("T45", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.142, ColorGroup.Gold, Availability.Available, 0000012, false,0, 0, 0, 0, 0));
            base.UpdateIngredient("T48", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.129, ColorGroup.Gold, Availability.Available, 0000013, false,0, 0, 0, 0, 0));
            base.UpdateIngredient("T55", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.229, ColorGroup.GreenBlue, Availability.Available, 0000014, false,0, 0, 0, 0, 0, "Yellow shade Green"));
            base.UpdateIngredient("T56", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.209, ColorGroup.GreenBlue, Availability.Available, 0000015, false,0, 0, 0, 0, 0, "Blue shade Green"));
            base.UpdateIngredient("T65", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.108, ColorGroup.Pink, Availability.Available, 0000016, false,0, 0, 0, 0, 0, "clean Orange"));
            base.UpdateIngredient("T67", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.122, ColorGroup.Pink, Availability.Available, 0000017, false,0, 0, 0, 0, 0));
            // T202 and T308 are the two VioletRed records besides T21, and both appear in the dont
            // pairs.
            base.UpdateIngredient("T202", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.205, ColorGroup.VioletRed, Availability.Available, 0000019, false,0, 0, 0, 0, 0));
            base.UpdateIngredient("T306", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.411, ColorGroup.Pink, Availability.Available, 0000020, false,0, 0, 0, 0, 0, "Red Oxide"));
            base.UpdateIngredient("T308", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.187, ColorGroup.VioletRed, Availability.Available, 0000021, false,0, 0, 0, 0, 0));
            // T2 is the only T code typed ExtenderClearExempt rather than
            // Type2PigmentsOrExtenders, and the only one with ColorGroup.Unknown. It also has the
            // tighter 0.7 volume entry in both the KM and SSM tables.
            base.UpdateIngredient("T2", new IngredientInfo(IngredientType.ExtenderClearExempt, 1.215, ColorGroup.Unknown, Availability.Available, 0000022, false,0, 0, 0, 0, 0, "Gloss Corrector"));

            // experimentals
            base.UpdateIngredient("T42", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.585, ColorGroup.Gold, Availability.Experimental, 32766, false,0, 0, 0, 0, 1, "( experimental) Toner based on PBr24"));
            // T42 and T49 are the only records marked Availability.Experimental, which is why they
            // appear only in the "Experimental Only" subset. Their integers, 32766 and 32768, sit
            // well above every other value in this method.
            base.UpdateIngredient("T49", new IngredientInfo(IngredientType.Type2PigmentsOrExtenders, 1.741, ColorGroup.Gold, Availability.Experimental, 32768, false,0, 0, 0, 0, 1, "( Experimenal) Toner based on PY227"));

            
        }

        /// <summary>
        /// Defines two subsets over the same 21 regular T codes. The only difference between them
        /// is that the first one also includes T42 and T49.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The trailing arguments, PhysicalModel.KM followed by T13 and T4, are the same in
            // both calls. Any code listed here has to be registered by InitializeIngredients, and
            // both T13 and T4 are.
            base.DefineSubset("Experimental Only", new String[] { "T42", "T49", "T4", "T13", "T21", "T22", "T27", "T28", "T30", "T33", "T39", "T41", "T44", "T45", "T48", "T55", "T56", "T65", "T67", "T202", "T306", "T308", "T2" }, PhysicalModel.KM, "T13", "T4");

            // Lists T306, which has an ingredient record but no entry in any Limits table and no
            // dont pair, so it takes part in the subset without the per-toner bounds the other
            // twenty have.
            base.DefineSubset("available toners", new String[] {"T4", "T13", "T21", "T22", "T27", "T28", "T30", "T33", "T39", "T41", "T44", "T45", "T48", "T55", "T56", "T65", "T67", "T202", "T306", "T308", "T2"}, PhysicalModel.KM, "T13", "T4");
        }

    }
}

/*
 * Builds product family 1306 of a paint-mixing model. A static constructor reads an embedded
 * resource once into a shared byte array and shifts its bytes in place. Each instance then passes
 * a fresh MemoryStream over that array to the ProductFamily base for decoding. The instance
 * constructor registers, in order, a base-paint collection and two mixing engines that share it,
 * the formulation-settings type, weight-ratio bounds for GJ50-0001 and GK46-2403, and 81 forbidden
 * toner pairs added to dont. InitializeIngredients adds and redefines ingredient records, and
 * InitializeSubsets groups them into the Effect, STD and STD FW subsets, each with a black and a
 * white reference. The nested ZalnenoBasePaintDetailsCollection maps the family and each product
 * to its base rules and names the default subsets, and Toners holds the ingredient codes as
 * constants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.BasePaints;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    /// <summary>
    /// Kept out of COM. The family is built internally and exposed through the ProductFamily base.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno603_850Family : ProductFamily
    {
        /// <summary>
        /// Loaded once per process by the static constructor. Every instance wraps this same array
        /// in its own MemoryStream, so no instance should write to it.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// If this throws, the type initializer fails for the rest of the process. Every later
        /// attempt to create the family then fails too, not just the first.
        /// </summary>
        static Zalneno603_850Family()
        {
            // The resource name carries the same 1306 that the instance constructor passes to the
            // base as the family number. Keep the two in step.
            string resourceName = "1306.product";
            // A missing or misnamed resource makes GetManifestResourceStream return null, which
            // the check below turns into an exception.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null instead of throwing when no embedded
                // resource has exactly this name, and the lookup is case-sensitive, so a resource
                // named "1306.Product" would also end up here. Because this runs in the static
                // constructor, the first caller sees the exception wrapped in a
                // TypeInitializationException, and ProductStream is never assigned.
                if (stream == null)
                {
                    // The false argument is the IsError flag that the instance constructor's catch
                    // block also reads.
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false, null);
                }

                // stream.Length is a long, narrowed to int here. The buffer is sized to the whole
                // resource.
                ProductStream = new byte[stream.Length];
                // The in-place shift after this read assumes the buffer holds the whole resource.
                // Array.Copy treats overlapping source and destination ranges within one array as
                // if the source were saved first, so moving bytes 8 onward down to offset 2 never
                // re-reads a byte it has already overwritten. A resource shorter than 8 bytes
                // gives a negative length, Array.Copy throws, and the type initializer fails.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // This shifts the data 6 bytes toward the start. Bytes 0 and 1 keep their values,
                // and bytes 8 onward land at offset 2. Example: for a 100-byte resource, bytes
                // 8..99 move to 2..93, and bytes 94..99 keep their original values. The result is
                // what DecodeContext reads.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// The base constructor decodes ProductStream before this body runs. The family number,
        /// name and "SLXF" code are therefore fixed before any custom registration.
        /// </summary>
        internal Zalneno603_850Family()
            : base(1306, "Zalneno 603-850 Family", "SLXF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Base paints and the two mixing engines are registered first, before formulation
            // settings and limits, so they are in place for anything set up after them.
            InitCustomRegistrations();
            // Formulation settings are registered by type, so a
            // Zalneno603_850FamilyFormulationSettings is created by the service container rather
            // than here.
            RegisterServiceByType<IFormulationSettings, Zalneno603_850FamilyFormulationSettings>();

            // Only ProductProfileInitializationException is caught. Any other exception thrown
            // while the limits are built or applied leaves the constructor, and the family object
            // is never completed.
            try
            {
                // Ratio limits are by weight. GJ50-0001 may make up 0 to 34.3% of a mix, and
                // GK46-2403 must make up 98% to 100%.
                Limits primaryLimits = new Limits(Limit.RatioLimited, Units.Weight);
                // Worked example: in a 1000 g mix, GJ50-0001 may weigh anything from 0 g up to
                // 0.343 × 1000 = 343 g. The first Limit argument is the lower ratio and the second
                // the upper ratio, both given as fractions of the mix rather than as percentages.
                primaryLimits.Add("GJ50-0001", new Limit(0.0, 0.343, RuleFlags.None));
                // In the same 1000 g mix, GK46-2403 must weigh 980 g to 1000 g, which leaves at
                // most 20 g for every other ingredient. If GJ50-0001 were present alongside it,
                // GJ50-0001 could reach only 2% of the mix, well under its own 34.3% cap.
                primaryLimits.Add("GK46-2403", new Limit(0.98, 1.0, RuleFlags.None));

                // The secondary set repeats the primary values. A separate Limits object is built
                // so the two sets are not one shared instance.
                Limits secondaryLimits = new Limits(Limit.RatioLimited, Units.Weight);
                // SetBoundsForKM takes the two sets as separate arguments. Editing a value in only
                // one of them makes the primary and secondary bounds differ for that toner, so
                // change both lines together to keep them equal.
                secondaryLimits.Add("GJ50-0001", new Limit(0.0, 0.343, RuleFlags.None));
                // Toners are named here by their code strings. Each code must match the ingredient
                // code from InitializeIngredients character for character, for example "GK46-2403"
                // and not "GK46 2403".
                secondaryLimits.Add("GK46-2403", new Limit(0.98, 1.0, RuleFlags.None));

                // SetBoundsForKM may throw ProductProfileInitializationException. That exception
                // is handled below rather than allowed to escape the constructor.
                SetBoundsForKM(primaryLimits, secondaryLimits);
            }
            catch (ProductProfileInitializationException ex)
            {
                // Only exceptions flagged as errors stop construction. Others are swallowed, and
                // the family is built without these bounds.
                if (ex.IsError)
                {
                    // The original exception is kept as InnerException, and the message names the
                    // family number carried by the exception.
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
                }
            }

            // These groups drive the forbidden-pair rules below and are maintained separately from
            // the ColorGroup values in InitializeIngredients. GJ50-4043 sits in the red group here
            // although its ColorGroup is Magenta. GJ50-4029 sits in the blue group although its
            // ColorGroup is Violet. GJ50-5005 appears in no group.
            string[] yellowToners = { "GJ50-1001", "GJ50-1003", "GJ50-1004", "GJ50-1015", "GJ50-1016", "GJ50-1019", "GJ50-1020", "GJ50-1103" };
            // GJ50-2101 is in the orange group although its description reads "Red". Its
            // ColorGroup in InitializeIngredients is Orange, so here the group follows the
            // ColorGroup, not the description.
            string[] orangeToners = { "GJ50-2010", "GJ50-2037", "GJ50-2101" };
            // Nine of these ten codes have ColorGroup.Red, and GJ50-4043 is the tenth. No pearl or
            // metallic appears in any of the five groups, so the red pearls GJ50-9301, GJ50-9309
            // and GJ50-9311 take part in no forbidden pair.
            string[] redToners = { "GJ50-3003", "GJ50-3006", "GJ50-3013", "GJ50-3014", "GJ50-3015", "GJ50-3017", "GJ50-3032", "GJ50-3047", "GJ50-3102", "GJ50-4043" };
            // GJ50-5005, which has ColorGroup.Blue, is absent here and is also listed in none of
            // the three subsets.
            string[] blueToners = { "GJ50-4029", "GJ50-5002", "GJ50-5007", "GJ50-5008", "GJ50-5014" };
            // Only the two green pigments are listed. The green pearl GJ50-9305 is not, so these
            // rules allow it with any orange or red toner.
            string[] greenToners = { "GJ50-6005", "GJ50-6006" };

            // Every yellow with every blue gives 8 × 5 = 40 forbidden pairs.
            foreach (string yellow in yellowToners)
            {
                // For each yellow, the inner loop walks all five blues. The first five pairs are
                // therefore GJ50-1001 with GJ50-4029, GJ50-5002, GJ50-5007, GJ50-5008 and
                // GJ50-5014, in that order, before GJ50-1003 starts.
                foreach (string blue in blueToners)
                {
                    // Each entry in dont is a two-toner set that must not be used together in one
                    // formula.
                    dont.Add(Create(new string[] { yellow, blue }));
                }
            }

            // Each orange is barred with every blue (3 × 5 = 15 pairs) and with every green (3 × 2
            // = 6 pairs).
            foreach (string orange in orangeToners)
            {
                // For each orange, its blue pairs come first and its green pairs second, so
                // GJ50-2010 contributes five blue pairs and two green pairs before GJ50-2037
                // begins. The five arrays share no code, so no pair is added twice.
                foreach (string blue in blueToners)
                {
                    // A new two-element array is created for every pair, so no array instance is
                    // shared between entries of dont. The orange code is always the first element.
                    dont.Add(Create(new string[] { orange, blue }));
                }

                // This loop runs after the blue loop for the same orange toner and walks only the
                // two codes in greenToners.
                foreach (string green in greenToners)
                {
                    // The last orange pair added is GJ50-2101 with GJ50-6006, the final codes of
                    // orangeToners and greenToners.
                    dont.Add(Create(new string[] { orange, green }));
                }
            }

            // Every red with every green gives 10 × 2 = 20 pairs, for 81 forbidden pairs in total.
            // Yellow with green, and red with blue, are not barred.
            foreach (string red in redToners)
            {
                // Because GJ50-4043 sits in the red group, its pairs with GJ50-6005 and GJ50-6006
                // are two of these 20, even though its own ColorGroup is Magenta.
                foreach (string green in greenToners)
                {
                    // The very last entry added to dont is GJ50-4043 with GJ50-6006, the final
                    // codes of redToners and greenToners.
                    dont.Add(Create(new string[] { red, green }));
                }
            }
        }

        /// <summary>
        /// The same collection instance is registered as a service and handed to both engines, so
        /// all three share one set of base-paint details.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The collection constructor fills DefaultSubsets and every Details entry before it
            // returns, so the object is complete before it is registered or handed to the engines.
            // Each family instance builds its own collection.
            ZalnenoBasePaintDetailsCollection basePaints = new ZalnenoBasePaintDetailsCollection(this);
            // The type argument is the base type BasePaintHandlerCollection rather than the nested
            // class, so the instance is registered under that base type.
            RegisterServiceInstanceBy<BasePaintHandlerCollection>(basePaints);
            // Both engines are registered under the generic MixingEngineBase and differ only in
            // their input and output type arguments. This one uses the MixingBinderCorrectInput
            // and MixingBinderCorrectOutput pair.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionEngineZalneno(basePaints));
            // This engine gets the same basePaints reference as the binder-correction engine. Both
            // engines and the registered service therefore hold one object, and a change made
            // through any of them is seen by the others.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateEngineZalneno(basePaints));
        }

        /// <summary>
        /// AddIngredient adds codes that are new to this family. UpdateIngredient, further down,
        /// redefines codes the family already has. Each IngredientInfo holds the type, the density,
        /// the colour group, the availability and an id number, then further numeric fields and a
        /// description.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Density is the second argument, for example 1.92 here. A wrong value changes every
            // weight-to-volume conversion that involves this toner.
            AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.Metallic, 1.92, ColorGroup.None, Availability.Available, 2479, false, 0.0, 10u, 0.0, 0.0, 0.0, "Plate Like"));
            // GK11-1302 serves two products: it is the Clear base of Zalneno302PRM_AKD at ratio
            // 0.9 and the SecondaryClear base of Zalneno309TPC_AKD at 0.65. Changing this code
            // affects both rules at once.
            AddIngredient("GK11-1302", new IngredientInfo(IngredientType.Binder, 1.369, ColorGroup.Neutral, Availability.Available, 3641, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK14-2301 is the Clear base of Zalneno682PRM_PUR at ratio 0.8.
            AddIngredient("GK14-2301", new IngredientInfo(IngredientType.Binder, 1.243, ColorGroup.Neutral, Availability.Available, 3642, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK15-1301 is the Clear base of Zalneno304PRM_EE at ratio 0.9.
            AddIngredient("GK15-1301", new IngredientInfo(IngredientType.Binder, 1.218, ColorGroup.Neutral, Availability.Available, 3643, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK15-2300 is the Clear base of Zalneno524PRM_EPX at ratio 0.8.
            AddIngredient("GK15-2300", new IngredientInfo(IngredientType.Binder, 1.45, ColorGroup.Neutral, Availability.Available, 3644, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK41-1201 is the Clear base of Zalneno321TPC_AKD at ratio 0.8. In that product,
            // GK41-1108 is the SecondaryClear base at the same ratio.
            AddIngredient("GK41-1201", new IngredientInfo(IngredientType.Binder, 1.199, ColorGroup.Neutral, Availability.Available, 3645, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK41-1501 is typed Pigment with ColorGroup.White. It is the White base of
            // Zalneno321TPC_AKD at ratio 0.98 with factor 0.545, the same factor that GK41-1404
            // has in Zalneno320TPC_AKD.
            AddIngredient("GK41-1501", new IngredientInfo(IngredientType.Pigment, 1.19, ColorGroup.White, Availability.Available, 3646, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor FW"));
            // GK45-2103 is the Clear base of Zalneno525TPC_EPX at ratio 0.65.
            AddIngredient("GK45-2103", new IngredientInfo(IngredientType.Binder, 1.225, ColorGroup.Neutral, Availability.Available, 3647, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK46-2304 is the Clear base of Zalneno732TPC_PUR. That product's SecondaryClear and
            // White bases are the next two entries, GK46-2104 and GK46-2604.
            AddIngredient("GK46-2304", new IngredientInfo(IngredientType.Binder, 1.4, ColorGroup.Neutral, Availability.Available, 3997, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK46-2104 is used twice: as the Clear base of Zalneno729TPC_ACR at 0.65 and as the
            // SecondaryClear base of Zalneno732TPC_PUR at 0.65.
            AddIngredient("GK46-2104", new IngredientInfo(IngredientType.Binder, 0.996, ColorGroup.Neutral, Availability.Available, 6566, false, 0.0, 1u, 0.0, 0.0, 0.0, "convertor"));
            // GK46-2604 is the White base of Zalneno732TPC_PUR at ratio 0.98 with factor 1.0.
            AddIngredient("GK46-2604", new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.White, Availability.Available, 6591, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor FW"));
            // GK46-2404 is the White base of Zalneno729TPC_ACR. That rule's ratio of 0.95 is lower
            // than the 0.97 or 0.98 that most White rules use.
            AddIngredient("GK46-2404", new IngredientInfo(IngredientType.Pigment, 1.342, ColorGroup.White, Availability.Available, 6616, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor FW"));
            // GK41-1102 is the Clear base of Zalneno309TPC_AKD at ratio 0.65.
            AddIngredient("GK41-1102", new IngredientInfo(IngredientType.Binder, 1.04, ColorGroup.Neutral, Availability.Available, 10954, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK41-1108 appears in two products at ratio 0.8: as the Clear base of
            // Zalneno320TPC_AKD and as the SecondaryClear base of Zalneno321TPC_AKD.
            AddIngredient("GK41-1108", new IngredientInfo(IngredientType.Binder, 0.967, ColorGroup.Neutral, Availability.Available, 10955, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK46-2100 is the Clear base of Zalneno900TPC_ACR and the SecondaryClear base of
            // Zalneno901VOCTPC_ACR, both at 0.65.
            AddIngredient("GK46-2100", new IngredientInfo(IngredientType.Binder, 1.081, ColorGroup.Neutral, Availability.Available, 10957, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK46-2400 is a Binder with ColorGroup.Neutral, even though other GK46-24xx codes
            // such as GK46-2403 and GK46-2404 are white pigments. It is the Clear base of
            // Zalneno901VOCTPC_ACR.
            AddIngredient("GK46-2400", new IngredientInfo(IngredientType.Binder, 1.373, ColorGroup.Neutral, Availability.Available, 10958, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // Several entries have a 0u in the eighth argument where neighbouring entries have 1u
            // or 10u. Copy that field from a matching entry rather than assuming a default.
            AddIngredient("GM31-05CE", new IngredientInfo(IngredientType.Binder, 1.0, ColorGroup.Neutral, Availability.Available, 15794, false, 0.0, 0u, 0.0, 0.0, 0.0, "Convertor"));
            // ZM63-2014 is the Clear base of GM63_REPOX at ratio 0.85. It carries 1u in the eighth
            // argument, while GM31-05CE just above carries 0u.
            AddIngredient("ZM63-2014", new IngredientInfo(IngredientType.Binder, 1.0, ColorGroup.Neutral, Availability.Available, 15825, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GM14-09HE is the Clear base of GM14_SERIE888 at 0.65. It is the first entry with 1.0
            // in the eleventh argument, the value that most of the raw-material entries below also
            // use.
            AddIngredient("GM14-09HE", new IngredientInfo(IngredientType.Binder, 1.04, ColorGroup.Neutral, Availability.Available, 16291, false, 0.0, 0u, 0.0, 0.0, 1.0, "Convertor"));
            // GM11-03HE is the Clear base of GM11_SERIE887 at 0.55, the lowest base ratio in the
            // collection.
            AddIngredient("GM11-03HE", new IngredientInfo(IngredientType.Binder, 1.27, ColorGroup.Neutral, Availability.Available, 16320, false, 0.0, 0u, 0.0, 0.0, 0.0, "Convertor"));
            // GJ50-0032 is typed Texture and is a member of the STD and STD FW subsets but not of
            // Effect.
            AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.Texture, 0.98, ColorGroup.Neutral, Availability.Available, 16378, false, 0.0, 10u, 0.0, 0.0, 0.0, "Texturing Paste"));
            // GJ50-0067 is typed Binder rather than Texture or Additive. Like the other two
            // pastes, it is a member of STD and STD FW only.
            AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.Neutral, Availability.Available, 16409, false, 0.0, 10u, 0.0, 0.0, 0.0, "Zalneno Thickener"));
            // GJ50-0030 is the second Texture entry. GJ50-0032 and GJ50-0030 are the only
            // ingredients of that type.
            AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.Texture, 1.006, ColorGroup.Neutral, Availability.Available, 16440, false, 0.0, 10u, 0.0, 0.0, 0.0, "TXT Flow"));
            // ZP26-500E is a white pigment with 0u and 1.0 in its eighth and eleventh arguments.
            // No subset lists it and no base rule names it.
            AddIngredient("ZP26-500E", new IngredientInfo(IngredientType.Pigment, 1.61, ColorGroup.White, Availability.Available, 18868, false, 0.0, 0u, 0.0, 0.0, 1.0, "white"));
            // ZM26-2006 has density 1.03 and id 18913, against 1.037 and 22131 for ZM262006
            // further down.
            AddIngredient("ZM26-2006", new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.Neutral, Availability.Available, 18913, false, 0.0, 0u, 0.0, 0.0, 1.0, "clear base/ binder"));
            // The RX, ZH and ZM entries from here on are solvents, additives and raw binders, not
            // tinting toners. None of them appears in any subset defined below.
            AddIngredient("RX084154", new IngredientInfo(IngredientType.Solvent, 0.88, ColorGroup.Neutral, Availability.Available, 21994, false, 0.0, 0u, 0.0, 0.0, 1.0, "BUTYL ACETATE"));
            // RX075209 is the only RX entry typed Pigment, and it carries ColorGroup.White. The
            // other RX entries are Solvent, Metallic, Binder or Additive.
            AddIngredient("RX075209", new IngredientInfo(IngredientType.Pigment, 1.9, ColorGroup.White, Availability.Available, 22066, false, 0.0, 0u, 0.0, 0.0, 1.0, "Acematt OK 412"));
            // ZM262006 and ZM26-2006 above are different codes, each with its own id and density.
            // Do not merge them.
            AddIngredient("ZM262006", new IngredientInfo(IngredientType.Binder, 1.037, ColorGroup.Neutral, Availability.Available, 22131, false, 0.0, 0u, 0.0, 0.0, 1.0, "DISOLUCION RESINA POLIESTER"));
            // RX01433A is the only Solvent with ColorGroup.None. Every other Solvent in this
            // method uses ColorGroup.Neutral.
            AddIngredient("RX01433A", new IngredientInfo(IngredientType.Solvent, 0.93, ColorGroup.None, Availability.Available, 22196, false, 0.0, 0u, 0.0, 0.0, 1.0, "DISOLUCION NITROCELULOSA WLB 3, 24%"));
            // RX064212 and RX064278 are Metallic with ColorGroup.None, the group that every
            // metallic in this method uses, including GJ50-7001 and the GJ50-9xxx metals.
            AddIngredient("RX064212", new IngredientInfo(IngredientType.Metallic, 1.5, ColorGroup.None, Availability.Available, 22261, false, 0.0, 0u, 0.0, 0.0, 1.0, "STAPA MOBILUX 33313 ALUMINUM PASTE"));
            // RX064278 differs from RX064212 only in code, density (1.55 against 1.5), id and
            // description.
            AddIngredient("RX064278", new IngredientInfo(IngredientType.Metallic, 1.55, ColorGroup.None, Availability.Available, 22326, false, 0.0, 0u, 0.0, 0.0, 1.0, "ALUALPATE 7640 NS"));
            // RX026273 is the only RX entry typed Binder.
            AddIngredient("RX026273", new IngredientInfo(IngredientType.Binder, 1.11, ColorGroup.Neutral, Availability.Available, 22408, false, 0.0, 0u, 0.0, 0.0, 1.0, "DESMOPHEN 651, 67%MPA/X"));
            // RX084220 and the other RX solvents share one argument pattern: 0u, 0.0, 0.0 and 1.0
            // in the eighth to eleventh arguments.
            AddIngredient("RX084220", new IngredientInfo(IngredientType.Solvent, 0.965, ColorGroup.Neutral, Availability.Available, 22473, false, 0.0, 0u, 0.0, 0.0, 1.0, "Prop. Gly. Monomethyl Eth. Acet."));
            AddIngredient("RX081351", new IngredientInfo(IngredientType.Solvent, 0.842, ColorGroup.Neutral, Availability.Available, 22538, false, 0.0, 0u, 0.0, 0.0, 1.0, "DIPENTENE"));
            // ZH771848 and RX073169 are the two Additive entries, and the only ingredients with
            // 0.5 in the ninth argument. Every other entry passes 0.0 there.
            AddIngredient("ZH771848", new IngredientInfo(IngredientType.Additive, 0.88, ColorGroup.Neutral, Availability.Available, 22603, false, 0.0, 0u, 0.5, 0.0, 1.0, "ACTIVATOR"));
            AddIngredient("RX086153", new IngredientInfo(IngredientType.Solvent, 0.947, ColorGroup.Neutral, Availability.Available, 22668, false, 0.0, 0u, 0.0, 0.0, 1.0, "Cyclohexanone"));
            AddIngredient("RX083151", new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Neutral, Availability.Available, 22733, false, 0.0, 0u, 0.0, 0.0, 1.0, "Butyldiglycol/eter Monob.DE DI"));
            AddIngredient("RX086101", new IngredientInfo(IngredientType.Solvent, 0.8, ColorGroup.Neutral, Availability.Available, 22798, false, 0.0, 0u, 0.0, 0.0, 1.0, "Methyl Isobutyl Kentone"));
            // RX073169 has density 0.94 against ZH771848's 0.88. Apart from id and description,
            // the rest of their arguments match.
            AddIngredient("RX073169", new IngredientInfo(IngredientType.Additive, 0.94, ColorGroup.Neutral, Availability.Available, 22864, false, 0.0, 0u, 0.5, 0.0, 1.0, "BYK 344"));
            // These numbered C1/C3 convertors are the White and Clear bases used by the DORLETRA
            // product rules in ZalnenoBasePaintDetailsCollection. Each code must match its rule's
            // toner string exactly.
            AddIngredient("310-C1", new IngredientInfo(IngredientType.Binder, 1.28, ColorGroup.Neutral, Availability.Available, 24195, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            // 310-C3 is the Clear base of DORLETRAProtect310PUR at ratio 0.8. Its partner 310-C1
            // is that product's White base at 0.97 with factor 0.69.
            AddIngredient("310-C3", new IngredientInfo(IngredientType.Binder, 1.2, ColorGroup.Neutral, Availability.Available, 24196, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // The GK "Convertor FW" entries are Pigment with ColorGroup.White, but the numbered C1
            // convertors from 310-C1 through 326-C1 are typed Binder with ColorGroup.Neutral.
            // 311-C1 is the White base of DORLETRAProtect311PUR at 0.97 with factor 0.69.
            AddIngredient("311-C1", new IngredientInfo(IngredientType.Binder, 1.28, ColorGroup.Neutral, Availability.Available, 24197, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            // 311-C3 is the Clear base of DORLETRAProtect311PUR at 0.7. That product therefore
            // shares DORLETRAProtect310PUR's White factor of 0.69 but has a different Clear ratio.
            AddIngredient("311-C3", new IngredientInfo(IngredientType.Binder, 1.13, ColorGroup.Neutral, Availability.Available, 24198, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // 316-C1 and 316-C3 serve DORLETRAProtect316PUR: White at 0.97 with factor 0.66, and
            // Clear at 0.7.
            AddIngredient("316-C1", new IngredientInfo(IngredientType.Binder, 1.27, ColorGroup.Neutral, Availability.Available, 24199, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            AddIngredient("316-C3", new IngredientInfo(IngredientType.Binder, 1.19, ColorGroup.Neutral, Availability.Available, 24200, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // 391-C1 and 391-C3, at 1.58 and 1.6, are among the densest numbered convertors. Only
            // the 424 pair, at 1.7, is higher.
            AddIngredient("391-C1", new IngredientInfo(IngredientType.Binder, 1.58, ColorGroup.Neutral, Availability.Available, 24201, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            // 391-C3 is the Clear base of DORLETRAProtect391HS_PUR at 0.7. The product's White
            // factor of 0.53 is set on the rule for 391-C1.
            AddIngredient("391-C3", new IngredientInfo(IngredientType.Binder, 1.6, ColorGroup.Neutral, Availability.Available, 24202, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // 393-C1 and 393-C3 have the same densities, 1.43 and 1.38, as 399-C1 and 399-C3
            // further down. Their products also share Clear ratio 0.7, White ratio 0.97 and White
            // factor 0.76.
            AddIngredient("393-C1", new IngredientInfo(IngredientType.Binder, 1.43, ColorGroup.Neutral, Availability.Available, 24203, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            AddIngredient("393-C3", new IngredientInfo(IngredientType.Binder, 1.38, ColorGroup.Neutral, Availability.Available, 24204, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // 422-C1 is the White base of DORLETRAProtect422AK at 0.97 with factor 0.41, the same
            // factor that Zalneno328TPC_AKDDTM uses.
            AddIngredient("422-C1", new IngredientInfo(IngredientType.Binder, 1.35, ColorGroup.Neutral, Availability.Available, 24205, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            AddIngredient("422-C3", new IngredientInfo(IngredientType.Binder, 1.25, ColorGroup.Neutral, Availability.Available, 24206, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // 424-C1 and 424-C3 share density 1.7. DORLETRAProtect424AK uses them at 0.97 and 0.8,
            // with White factor 0.328.
            AddIngredient("424-C1", new IngredientInfo(IngredientType.Binder, 1.7, ColorGroup.Neutral, Availability.Available, 24207, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            AddIngredient("424-C3", new IngredientInfo(IngredientType.Binder, 1.7, ColorGroup.Neutral, Availability.Available, 24208, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // 466-C1 and 466-C3 are used by DORLETRAProtect466AK, whose rules are measured by
            // volume. At 0.91, 466-C3 is the least dense numbered convertor.
            AddIngredient("466-C1", new IngredientInfo(IngredientType.Binder, 1.09, ColorGroup.Neutral, Availability.Available, 24209, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            AddIngredient("466-C3", new IngredientInfo(IngredientType.Binder, 0.91, ColorGroup.Neutral, Availability.Available, 24210, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // 467-C1 has no C3 partner and is the only base of DORLETRAMarine4671K.
            AddIngredient("467-C1", new IngredientInfo(IngredientType.Binder, 1.21, ColorGroup.Neutral, Availability.Available, 24211, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            // 397-C1 follows 467-C1 here rather than sitting in numeric order. The ids still rise
            // by one per line, from 24195 at 310-C1 to 24214 at 326-C1.
            AddIngredient("397-C1", new IngredientInfo(IngredientType.Binder, 1.53, ColorGroup.Neutral, Availability.Available, 24212, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            AddIngredient("397-C3", new IngredientInfo(IngredientType.Binder, 1.53, ColorGroup.Neutral, Availability.Available, 24213, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Convertor"));
            // 326-C1, at density 1.6, closes the consecutive id run at 24214.
            AddIngredient("326-C1", new IngredientInfo(IngredientType.Binder, 1.6, ColorGroup.Neutral, Availability.Available, 24214, false, 0.0, 0u, 0.0, 0.0, 1.0, "FW Convertor"));
            // GK41-1404 is the White base of Zalneno320TPC_AKD at 0.98 with factor 0.545.
            AddIngredient("GK41-1404", new IngredientInfo(IngredientType.Pigment, 1.127, ColorGroup.White, Availability.Available, 24435, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor FW"));
            // GK46-2401 has the same type and colour group as GK46-2101 on the next line, with
            // densities of 1.505 and 1.49.
            AddIngredient("GK46-2401", new IngredientInfo(IngredientType.Pigment, 1.505, ColorGroup.White, Availability.Available, 24510, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor FW"));
            // GK46-2101 is the White base of two products at ratio 0.98: Zalneno900TPC_ACR with
            // factor 1.363 and Zalneno901VOCTPC_ACR with factor 0.74.
            AddIngredient("GK46-2101", new IngredientInfo(IngredientType.Pigment, 1.49, ColorGroup.White, Availability.Available, 24585, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor FW"));
            // 399-C1 is a Pigment with ColorGroup.White like the other FW convertors. Its last
            // numeric field is 3.76 instead of the 1.0 used by the other numbered convertors, and
            // 399-C3 carries 3.76 as well.
            AddIngredient("399-C1", new IngredientInfo(IngredientType.Pigment, 1.43, ColorGroup.White, Availability.Available, 31416, false, 0.0, 0u, 0.0, 0.0, 3.76, "FW Convertor"));
            // 399-C3 is a Binder with ColorGroup.Neutral, unlike its Pigment partner 399-C1. It is
            // the Clear base of DORLETRAProtect399HS_PUR at 0.7.
            AddIngredient("399-C3", new IngredientInfo(IngredientType.Binder, 1.38, ColorGroup.Neutral, Availability.Available, 31417, false, 0.0, 0u, 0.0, 0.0, 3.76, "Trans Converter"));
            // GK44-2302 is the only base of Zalneno652TPC_PUR, in a Clear rule at 0.65.
            AddIngredient("GK44-2302", new IngredientInfo(IngredientType.Binder, 1.409, ColorGroup.Neutral, Availability.Available, 31553, false, 0.0, 0u, 0.0, 0.0, 1.0, "Trans Converter"));
            // GK46-1201 passes 0.0 as its eleventh argument, where GK44-2302 just above passes
            // 1.0. It is the Clear base of Zalneno841TPC_ACR at 0.8.
            AddIngredient("GK46-1201", new IngredientInfo(IngredientType.Binder, 1.51, ColorGroup.Neutral, Availability.Available, 31570, false, 0.0, 0u, 0.0, 0.0, 0.0, "Trans Converter"));
            // GK45-2301/GK45-2601 and GK44-2106/GK44-2400 carry 65.0 and 98.0 in the fourth
            // numeric field. These are the same percentages as their base rules' 0.65 and 0.98
            // ratios.
            AddIngredient("GK45-2301", new IngredientInfo(IngredientType.Binder, 1.34, ColorGroup.Neutral, Availability.Available, 31571, false, 0.0, 0u, 0.0, 65.0, 0.0, "Trans converter"));
            // GK45-2601 is the White base of Zalneno522TPC_EPX at 0.98 with factor 1.0, and
            // GK45-2301 above is that product's Clear base at 0.65.
            AddIngredient("GK45-2601", new IngredientInfo(IngredientType.Pigment, 1.34, ColorGroup.White, Availability.Available, 31572, false, 0.0, 0u, 0.0, 98.0, 0.0, "Converter FW"));
            // GK44-2103 and GK44-2403 are the Clear and White bases of Zalneno656TPC_PUR, at 0.65
            // and 0.98. GK44-2403 and GK46-2403 are different codes.
            AddIngredient("GK44-2103", new IngredientInfo(IngredientType.Binder, 1.024, ColorGroup.Neutral, Availability.Available, 31573, false, 0.0, 1u, 0.0, 0.0, 0.0, "Trans Converter"));
            // GK44-2403 carries 0.0 in the tenth argument, whereas GK44-2400 two lines down
            // carries 98.0 for the same 0.98 White ratio.
            AddIngredient("GK44-2403", new IngredientInfo(IngredientType.Pigment, 1.354, ColorGroup.White, Availability.Available, 31574, false, 0.0, 1u, 0.0, 0.0, 0.0, "Converter FW"));
            // GK44-2106 and GK44-2400 are the Clear and White bases of Zalneno691TPC_PUR.
            AddIngredient("GK44-2106", new IngredientInfo(IngredientType.Binder, 1.03, ColorGroup.Neutral, Availability.Available, 31575, false, 0.0, 1u, 0.0, 65.0, 0.0, "Trans Converter"));
            AddIngredient("GK44-2400", new IngredientInfo(IngredientType.Pigment, 1.48, ColorGroup.White, Availability.Available, 31576, false, 0.0, 1u, 0.0, 98.0, 0.0, "Converter FW"));
            // GK44-2101 is the Clear base of Zalneno648TPC_PUR at 0.65. Its id, 32784, is the
            // highest in this method.
            AddIngredient("GK44-2101", new IngredientInfo(IngredientType.Binder, 1.043, ColorGroup.Neutral, Availability.Available, 32784, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));

            // The definitions from here on replace the entries already known for these codes,
            // including their colour groups. The forbidden-pair groups above depend on those
            // colour groups only by convention.
            UpdateIngredient("GJ50-0004", new IngredientInfo(IngredientType.MattingAgent, 1.12, ColorGroup.Neutral, Availability.Available, 2472, false, 0.0, 10u, 0.0, 0.0, 0.0, "Salcomat2"));
            // GJ50-0001 is the white reference of the Effect and STD subsets, and it is also
            // ratio-limited to at most 34.3% in the constructor.
            UpdateIngredient("GJ50-0001", new IngredientInfo(IngredientType.Pigment, 1.74, ColorGroup.White, Availability.Available, 3940, false, 0.0, 10u, 0.0, 0.0, 0.0, "WHITE"));
            // GJ50-0002 is typed Binder and is a member of all three subsets. Besides the three
            // pastes, it is the only GJ50-00xx code in STD FW.
            UpdateIngredient("GJ50-0002", new IngredientInfo(IngredientType.Binder, 1.84, ColorGroup.Neutral, Availability.Available, 3941, false, 0.0, 10u, 0.0, 0.0, 0.0, "Extender"));
            // The yellow toners GJ50-1001 to GJ50-1020 redefine existing entries. All of them
            // except GJ50-1019 are members of all three subsets.
            UpdateIngredient("GJ50-1001", new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.Yellow, Availability.Available, 3942, false, 0.0, 10u, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            UpdateIngredient("GJ50-1003", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.Available, 3943, false, 0.0, 10u, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            UpdateIngredient("GJ50-1004", new IngredientInfo(IngredientType.Pigment, 1.36, ColorGroup.Yellow, Availability.Available, 3944, false, 0.0, 10u, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            UpdateIngredient("GJ50-1015", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Yellow, Availability.Available, 3946, false, 0.0, 10u, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            UpdateIngredient("GJ50-1016", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Yellow, Availability.Available, 3947, false, 0.0, 10u, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            // GJ50-1019 belongs only to the Effect subset. The yellow-with-blue rule still bars it
            // from being mixed with the blue toners that Effect also lists.
            UpdateIngredient("GJ50-1019", new IngredientInfo(IngredientType.Pigment, 1.048, ColorGroup.Yellow, Availability.Available, 3948, false, 0.0, 10u, 0.0, 0.0, 0.0, "SHARP YELLOW"));
            UpdateIngredient("GJ50-1020", new IngredientInfo(IngredientType.Pigment, 1.121, ColorGroup.Yellow, Availability.Available, 3949, false, 0.0, 10u, 0.0, 0.0, 0.0, "YOT"));
            // GJ50-2010 and GJ50-2037 are members of all three subsets, while GJ50-2101 is in STD
            // and STD FW only.
            UpdateIngredient("GJ50-2010", new IngredientInfo(IngredientType.Pigment, 1.01, ColorGroup.Orange, Availability.Available, 3951, false, 0.0, 10u, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            UpdateIngredient("GJ50-2037", new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Orange, Availability.Available, 3953, false, 0.0, 10u, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            // GJ50-3003 has density 1.76, the highest of the pigments redefined in this method.
            UpdateIngredient("GJ50-3003", new IngredientInfo(IngredientType.Pigment, 1.76, ColorGroup.Red, Availability.Available, 3954, false, 0.0, 10u, 0.0, 0.0, 0.0, "IRON RED 48"));
            UpdateIngredient("GJ50-3006", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.Available, 3955, false, 0.0, 10u, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            UpdateIngredient("GJ50-3013", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.Available, 3956, false, 0.0, 10u, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            UpdateIngredient("GJ50-3014", new IngredientInfo(IngredientType.Pigment, 1.18, ColorGroup.Red, Availability.Available, 3957, false, 0.0, 10u, 0.0, 0.0, 0.0, "ROT 32"));
            // GJ50-3015 has density 0.99, the only pigment redefined here with a density below
            // 1.0.
            UpdateIngredient("GJ50-3015", new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.Red, Availability.Available, 3958, false, 0.0, 10u, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            UpdateIngredient("GJ50-3017", new IngredientInfo(IngredientType.Pigment, 1.11, ColorGroup.Red, Availability.Available, 3959, false, 0.0, 10u, 0.0, 0.0, 0.0, "SPORT RED 44"));
            UpdateIngredient("GJ50-3032", new IngredientInfo(IngredientType.Pigment, 1.053, ColorGroup.Red, Availability.Available, 3960, false, 0.0, 10u, 0.0, 0.0, 0.0, "FAST MAROON"));
            UpdateIngredient("GJ50-3047", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Red, Availability.Available, 3962, false, 0.0, 10u, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            // GJ50-4029 has ColorGroup.Violet, as does the pearl GJ50-9312.
            UpdateIngredient("GJ50-4029", new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Violet, Availability.Available, 3963, false, 0.0, 10u, 0.0, 0.0, 0.0, "VIOLETTO II"));
            // GJ50-4043 is the only Magenta ingredient.
            UpdateIngredient("GJ50-4043", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Magenta, Availability.Available, 3964, false, 0.0, 10u, 0.0, 0.0, 0.0, "MAGENTA 43"));
            // GJ50-5002, GJ50-5007, GJ50-5008 and GJ50-5014 belong to the blue group and to all
            // three subsets.
            UpdateIngredient("GJ50-5002", new IngredientInfo(IngredientType.Pigment, 1.03, ColorGroup.Blue, Availability.Available, 3965, false, 0.0, 10u, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            // GJ50-5005 is still redefined here, even though no subset lists it.
            UpdateIngredient("GJ50-5005", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.Blue, Availability.Available, 3966, false, 0.0, 10u, 0.0, 0.0, 0.0, "MADISON BLUE"));
            UpdateIngredient("GJ50-5007", new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Blue, Availability.Available, 3967, false, 0.0, 10u, 0.0, 0.0, 0.0, "SEA BLUE"));
            UpdateIngredient("GJ50-5008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Blue, Availability.Available, 3968, false, 0.0, 10u, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            UpdateIngredient("GJ50-5014", new IngredientInfo(IngredientType.Pigment, 1.06, ColorGroup.Blue, Availability.Available, 3969, false, 0.0, 10u, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            // GJ50-6005 and GJ50-6006 form the green group, and both are members of all three
            // subsets.
            UpdateIngredient("GJ50-6005", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Green, Availability.Available, 3970, false, 0.0, 10u, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            UpdateIngredient("GJ50-6006", new IngredientInfo(IngredientType.Pigment, 1.094, ColorGroup.Green, Availability.Available, 3971, false, 0.0, 10u, 0.0, 0.0, 0.0, "LEAF GREEN"));
            // GJ50-9002 is the black reference of all three subsets. GJ50-9005 and GJ50-9008 are
            // members of every subset too, but neither is a reference.
            UpdateIngredient("GJ50-9002", new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Black, Availability.Available, 3972, false, 0.0, 10u, 0.0, 0.0, 0.0, "LONDON BLACK"));
            UpdateIngredient("GJ50-9005", new IngredientInfo(IngredientType.Pigment, 1.05, ColorGroup.Black, Availability.Available, 3973, false, 0.0, 10u, 0.0, 0.0, 0.0, "DARK 5"));
            UpdateIngredient("GJ50-9008", new IngredientInfo(IngredientType.Pigment, 1.07, ColorGroup.Black, Availability.Available, 3974, false, 0.0, 10u, 0.0, 0.0, 0.0, "WENGE BLACK"));
            // GJ50-9010, GJ50-9014, GJ50-910H and GJ50-920H are members of the Effect subset only,
            // the one subset that uses PhysicalModel.Effect.
            UpdateIngredient("GJ50-9010", new IngredientInfo(IngredientType.Metallic, 1.1, ColorGroup.None, Availability.Available, 3976, false, 0.0, 10u, 0.0, 0.0, 0.0, "SALCOMETAL 6"));
            UpdateIngredient("GJ50-9014", new IngredientInfo(IngredientType.Metallic, 1.1, ColorGroup.None, Availability.Available, 3977, false, 0.0, 10u, 0.0, 0.0, 0.0, "SALCOMETAL 8"));
            // At 1.13, GJ50-910H has the highest density of the four metallics in this run.
            UpdateIngredient("GJ50-910H", new IngredientInfo(IngredientType.Metallic, 1.13, ColorGroup.None, Availability.Available, 3978, false, 0.0, 10u, 0.0, 0.0, 0.0, "SALCOMETAL 9"));
            UpdateIngredient("GJ50-920H", new IngredientInfo(IngredientType.Metallic, 1.07, ColorGroup.None, Availability.Available, 3979, false, 0.0, 10u, 0.0, 0.0, 0.0, "SALCOMETAL 10"));
            // Pearls carry a colour group just like pigments. For example, GJ50-9308 "WHITE PEARL"
            // is Silver, not White.
            UpdateIngredient("GJ50-9301", new IngredientInfo(IngredientType.Pearl, 1.27, ColorGroup.Red, Availability.Available, 3980, false, 0.0, 10u, 0.0, 0.0, 0.0, "RUSSET PEARL"));
            // All the GJ50-93xx pearls are members of the Effect subset only.
            UpdateIngredient("GJ50-9303", new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Blue, Availability.Available, 3981, false, 0.0, 10u, 0.0, 0.0, 0.0, "BLUE PEARL"));
            UpdateIngredient("GJ50-9305", new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Green, Availability.Available, 3982, false, 0.0, 10u, 0.0, 0.0, 0.0, "GREEN PEARL"));
            UpdateIngredient("GJ50-9308", new IngredientInfo(IngredientType.Pearl, 1.228, ColorGroup.Silver, Availability.Available, 3983, false, 0.0, 10u, 0.0, 0.0, 0.0, "WHITE PEARL"));
            UpdateIngredient("GJ50-9309", new IngredientInfo(IngredientType.Pearl, 1.256, ColorGroup.Red, Availability.Available, 3984, false, 0.0, 10u, 0.0, 0.0, 0.0, "RED PEARL"));
            // GJ50-9310 is the only Gold ingredient, while GJ50-9316, described as a gold pearl,
            // has ColorGroup.Yellow.
            UpdateIngredient("GJ50-9310", new IngredientInfo(IngredientType.Pearl, 1.1, ColorGroup.Gold, Availability.Available, 3985, false, 0.0, 10u, 0.0, 0.0, 0.0, "GOLD PEARL"));
            // GJ50-9311 has ColorGroup.Red, as do GJ50-9301 and GJ50-9309, giving three red
            // pearls.
            UpdateIngredient("GJ50-9311", new IngredientInfo(IngredientType.Pearl, 1.157, ColorGroup.Red, Availability.Available, 3986, false, 0.0, 10u, 0.0, 0.0, 0.0, "COPPER PEARL"));
            UpdateIngredient("GJ50-9312", new IngredientInfo(IngredientType.Pearl, 1.233, ColorGroup.Violet, Availability.Available, 3987, false, 0.0, 10u, 0.0, 0.0, 0.0, "VIOLETT PEARL"));
            UpdateIngredient("GJ50-9313", new IngredientInfo(IngredientType.Pearl, 1.243, ColorGroup.Yellow, Availability.Available, 3988, false, 0.0, 10u, 0.0, 0.0, 0.0, "YELLOW PEARL"));
            // GJ50-9314 and GJ50-9308 are the two Silver pearls.
            UpdateIngredient("GJ50-9314", new IngredientInfo(IngredientType.Pearl, 1.251, ColorGroup.Silver, Availability.Available, 3989, false, 0.0, 10u, 0.0, 0.0, 0.0, "FINE SILVER PEARL"));
            UpdateIngredient("GJ50-9315", new IngredientInfo(IngredientType.Pearl, 1.25, ColorGroup.Blue, Availability.Available, 3990, false, 0.0, 10u, 0.0, 0.0, 0.0, "FINE BLUE PEARL"));
            UpdateIngredient("GJ50-9316", new IngredientInfo(IngredientType.Pearl, 1.248, ColorGroup.Yellow, Availability.Available, 3991, false, 0.0, 10u, 0.0, 0.0, 0.0, "FINE GOLD PEARL"));
            // GJ50-9595 is the last code of the metallic run in the Effect subset.
            UpdateIngredient("GJ50-9595", new IngredientInfo(IngredientType.Metallic, 1.15, ColorGroup.None, Availability.Available, 3993, false, 0.0, 10u, 0.0, 0.0, 0.0, "SALCOMETAL 4"));
            // GK39-2301 passes 20u as its eighth argument, the only 20u in the method. It is the
            // sole base of Zalneno850BCT, as a Clear rule at 0.85.
            UpdateIngredient("GK39-2301", new IngredientInfo(IngredientType.Binder, 0.924, ColorGroup.Neutral, Availability.Available, 3995, false, 0.0, 20u, 0.0, 0.0, 0.0, "Convertor"));
            // GK46-2103 is in the Effect and STD member lists. It is the Clear base at 0.65 of
            // both the family-level entry and Zalneno603TPC_ACR.
            UpdateIngredient("GK46-2103", new IngredientInfo(IngredientType.Binder, 1.004, ColorGroup.Neutral, Availability.Available, 3996, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor"));
            // GK46-2403 is the White base in the family-level rule and the white reference of the
            // STD FW subset. The constructor requires it at 98% to 100% by weight.
            UpdateIngredient("GK46-2403", new IngredientInfo(IngredientType.Pigment, 1.27, ColorGroup.White, Availability.Available, 3998, false, 0.0, 1u, 0.0, 0.0, 0.0, "Convertor FW"));
            // GJ50-1103, GJ50-2101 and GJ50-3102 are members of STD and STD FW but not of Effect,
            // and each belongs to one of the forbidden-pair groups.
            UpdateIngredient("GJ50-1103", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Yellow, Availability.Available, 4527, false, 0.0, 10u, 0.0, 0.0, 0.0, "Yellow"));
            UpdateIngredient("GJ50-2101", new IngredientInfo(IngredientType.Pigment, 1.122, ColorGroup.Orange, Availability.Available, 4554, false, 0.0, 10u, 0.0, 0.0, 0.0, "Red"));
            // GJ50-3102 is in the red group and both STD subsets. Its description matches
            // GJ50-2101's, although their colour groups differ.
            UpdateIngredient("GJ50-3102", new IngredientInfo(IngredientType.Pigment, 1.174, ColorGroup.Red, Availability.Available, 4581, false, 0.0, 10u, 0.0, 0.0, 0.0, "Red"));
            // GJ50-0049 is a member only of the Effect subset.
            UpdateIngredient("GJ50-0049", new IngredientInfo(IngredientType.Pigment, 1.34, ColorGroup.White, Availability.Available, 5162, false, 0.0, 10u, 0.0, 0.0, 0.0, "micro titanium white"));
            // GJ50-9587 has the same description as GJ50-9595 but a different code, id and subset
            // membership. Only GJ50-9595 is in the Effect subset.
            UpdateIngredient("GJ50-9587", new IngredientInfo(IngredientType.Metallic, 1.15, ColorGroup.None, Availability.Available, 5192, false, 0.0, 10u, 0.0, 0.0, 0.0, "SALCOMETAL 4"));
        }

        /// <summary>
        /// Each subset has a name, a list of member toners, a physical model, a black reference and
        /// a white reference. Both reference toners must be members of the subset's list.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Effect is the only subset that uses the Effect physical model and includes metallics
            // and pearls. It also takes GJ50-0004 and GJ50-0049, which neither STD subset lists.
            DefineSubset(
                "Effect",
                new string[] { "GJ50-0004", "GJ50-0049", "GJ50-0001", "GJ50-0002", "GJ50-1001", "GJ50-1003", "GJ50-1004", "GJ50-1015", "GJ50-1016", "GJ50-1019", "GJ50-1020", "GJ50-2010", "GJ50-2037", "GJ50-3003", "GJ50-3006", "GJ50-3013", "GJ50-3014", "GJ50-3015", "GJ50-3017", "GJ50-3032", "GJ50-3047", "GJ50-4029", "GJ50-4043", "GJ50-5002", "GJ50-5007", "GJ50-5008", "GJ50-5014", "GJ50-6005", "GJ50-6006", "GJ50-9002", "GJ50-9005", "GJ50-9008", "GJ50-9010", "GJ50-9014", "GJ50-910H", "GJ50-920H", "GJ50-9301", "GJ50-9303", "GJ50-9305", "GJ50-9308", "GJ50-9309", "GJ50-9310", "GJ50-9311", "GJ50-9312", "GJ50-9313", "GJ50-9314", "GJ50-9315", "GJ50-9316", "GJ50-9595", "GK46-2103" },
                PhysicalModel.Effect,
                "GJ50-9002",
                "GJ50-0001");
            // STD adds the texture and thickener pastes (GJ50-0032, GJ50-0067, GJ50-0030) and the
            // GJ50-1103/2101/3102 toners. It leaves out GJ50-1019, which Effect includes.
            // GK46-2103 is the clear base.
            DefineSubset(
                "STD",
                new string[] { "GJ50-1103", "GJ50-2101", "GJ50-3102", "GJ50-0032", "GJ50-0067", "GJ50-0030", "GJ50-0001", "GJ50-0002", "GJ50-1001", "GJ50-1003", "GJ50-1004", "GJ50-1015", "GJ50-1016", "GJ50-1020", "GJ50-2010", "GJ50-2037", "GJ50-3003", "GJ50-3006", "GJ50-3013", "GJ50-3014", "GJ50-3015", "GJ50-3017", "GJ50-3032", "GJ50-3047", "GJ50-4029", "GJ50-4043", "GJ50-5002", "GJ50-5007", "GJ50-5008", "GJ50-5014", "GJ50-6005", "GJ50-6006", "GJ50-9002", "GJ50-9005", "GJ50-9008", "GK46-2103" },
                PhysicalModel.Solid,
                "GJ50-9002",
                "GJ50-0001");
            // STD FW is STD with GJ50-0001 removed and GK46-2403 as both member and white
            // reference. Full-white mixes therefore use the convertor as their only white.
            DefineSubset(
                "STD FW",
                new string[] { "GJ50-1103", "GJ50-2101", "GJ50-3102", "GJ50-0032", "GJ50-0067", "GJ50-0030", "GJ50-0002", "GJ50-1001", "GJ50-1003", "GJ50-1004", "GJ50-1015", "GJ50-1016", "GJ50-1020", "GJ50-2010", "GJ50-2037", "GJ50-3003", "GJ50-3006", "GJ50-3013", "GJ50-3014", "GJ50-3015", "GJ50-3017", "GJ50-3032", "GJ50-3047", "GJ50-4029", "GJ50-4043", "GJ50-5002", "GJ50-5007", "GJ50-5008", "GJ50-5014", "GJ50-6005", "GJ50-6006", "GJ50-9002", "GJ50-9005", "GJ50-9008", "GK46-2403" },
                PhysicalModel.Solid,
                "GJ50-9002",
                "GK46-2403");
        }

        /// <summary>
        /// This collection holds one BasePaintProductDetails per product, starting with the family
        /// itself. Each entry takes its list of base rules, a numeric value, the product number and
        /// name, and two flags.
        /// </summary>
        public class ZalnenoBasePaintDetailsCollection : BasePaintHandlerCollection
        {
            /// <summary>
            /// All setup happens in this constructor: DefaultSubsets first, then one Details entry
            /// per product. Each product class is constructed only to read Number and Name, so
            /// every new family instance also constructs each of these products once.
            /// </summary>
            public ZalnenoBasePaintDetailsCollection(ProductFamily family)
                : base(family)
            {
                // If no product-specific subset applies, White-base mixes use "STD FW" and
                // Clear-base mixes use "STD". Both names must match the DefineSubset names
                // exactly.
                DefaultSubsets.Add(BasePaintRuleType.White, "STD FW");
                // Only White and Clear get a default here. No default subset is added for
                // SecondaryClear.
                DefaultSubsets.Add(BasePaintRuleType.Clear, "STD");

                // This family-level entry uses number 1306 and the family name directly, rather
                // than a product instance, and its numeric value is 0.0.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2103", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK46-2403", 0.98, 0.0) }, 0.0, 1306, "Zalneno 603-850 Family", false, false));

                // Each product is instantiated only to read Number and Name. The same variable is
                // reused for each product in turn.
                ZENBEZAProduct product = new Zalneno603TPC_ACR();
                // In each Rule, the third argument is the ratio and the fourth the factor. Clear
                // rules here always pass factor 0.0, while White rules pass values such as 1.0,
                // 0.545 or 1.363.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2103", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK46-2403", 0.98, 1.0) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno850BCT has only a Clear rule, at 0.85, with the numeric value 0.05.
                product = new Zalneno850BCT();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK39-2301", 0.85, 0.0) }, 0.05, product.Number, product.Name, false, false));

                // Zalneno320TPC_AKD has Clear GK41-1108 at 0.8 and White GK41-1404 at 0.98 with
                // factor 0.545, and numeric value 0.1.
                product = new Zalneno320TPC_AKD();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK41-1108", 0.8, 0.0), Rule(BasePaintRuleType.White, "GK41-1404", 0.98, 0.545) }, 0.1, product.Number, product.Name, false, false));

                // At 0.93, Zalneno326TPC_AKD's White ratio is the lowest White ratio in the
                // collection.
                product = new Zalneno326TPC_AKD();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK41-1109", 0.75, 0.0), Rule(BasePaintRuleType.White, "GK41-1110", 0.93, 0.455) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno328TPC_AKDDTM's White factor of 0.41 is also used by
                // DORLETRAProtect422AK.
                product = new Zalneno328TPC_AKDDTM();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK41-1205", 0.8, 0.0), Rule(BasePaintRuleType.White, "GK41-1505", 0.97, 0.41) }, 0.1, product.Number, product.Name, false, false));

                // Zalneno526TPC_EPX and Zalneno595TPC_EPX below have Clear rules only, at 0.65 and
                // 0.85.
                product = new Zalneno526TPC_EPX();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK45-2204", 0.65, 0.0) }, 0.15, product.Number, product.Name, false, false));

                // Value 0.05 with a Clear ratio of 0.85 is the same pairing that Zalneno850BCT
                // has.
                product = new Zalneno595TPC_EPX();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK45-2201", 0.85, 0.0) }, 0.05, product.Number, product.Name, false, false));

                // Zalneno605TPC_ACR uses exactly the numbers of DORLETRAProtect316PUR: Clear 0.7,
                // White 0.97 with factor 0.66, and value 0.15.
                product = new Zalneno605TPC_ACR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2105", 0.7, 0.0), Rule(BasePaintRuleType.White, "GK46-2405", 0.97, 0.66) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno648TPC_PUR, Zalneno650TPC_PUR and Zalneno656TPC_PUR share ratios 0.65 and
                // 0.98, White factor 1.0 and value 0.15. They differ only in their base codes.
                product = new Zalneno648TPC_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK44-2101", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK44-2402", 0.98, 1.0) }, 0.15, product.Number, product.Name, false, false));

                product = new Zalneno650TPC_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK44-2202", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK44-2502", 0.98, 1.0) }, 0.15, product.Number, product.Name, false, false));

                product = new Zalneno656TPC_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK44-2103", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK44-2403", 0.98, 1.0) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno729TPC_ACR has its White rule at 0.95 with factor 0.909.
                product = new Zalneno729TPC_ACR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2104", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK46-2404", 0.95, 0.909) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno730HSTPC has the largest White factor in the collection, 1.5.
                product = new Zalneno730HSTPC();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2106", 0.7, 0.0), Rule(BasePaintRuleType.White, "GK46-2506", 0.97, 1.5) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno821TPC_ACR pairs Clear 0.8 with White 0.98 and value 0.1.
                product = new Zalneno821TPC_ACR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2203", 0.8, 0.0), Rule(BasePaintRuleType.White, "GK46-2502", 0.98, 1.0) }, 0.1, product.Number, product.Name, false, false));

                // Zalneno900TPC_ACR and Zalneno901VOCTPC_ACR below both use GK46-2101 as their
                // White base at 0.98, but with factors 1.363 and 0.74.
                product = new Zalneno900TPC_ACR();
                // Zalneno900TPC_ACR is the only entry whose first flag is true.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2100", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK46-2101", 0.98, 1.363) }, 0.15, product.Number, product.Name, true, false));

                // In this entry GK46-2400 is the Clear base and GK46-2100 the SecondaryClear base.
                // In the entry above, GK46-2100 is the Clear base.
                product = new Zalneno901VOCTPC_ACR();
                // Some products carry a SecondaryClear rule alongside Clear, for example GK46-2400
                // with GK46-2100 here, both at a ratio of 0.65.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2400", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "GK46-2100", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK46-2101", 0.98, 0.74) }, 0.1, product.Number, product.Name, false, false));

                // Zalneno902HSTPC_ACR has Clear 0.7 and White 0.97 with factor 0.76, the same
                // numbers as DORLETRAProtect393HS_PUR.
                product = new Zalneno902HSTPC_ACR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2107", 0.7, 0.0), Rule(BasePaintRuleType.White, "GK46-2407", 0.97, 0.76) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno825TPC_PUR matches DORLETRAProtect310PUR in every number: Clear 0.8,
                // White 0.97 with factor 0.69, and value 0.1.
                product = new Zalneno825TPC_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2205", 0.8, 0.0), Rule(BasePaintRuleType.White, "GK46-2505", 0.97, 0.69) }, 0.1, product.Number, product.Name, false, false));

                // Zalneno309TPC_AKD has Clear and SecondaryClear bases but no White rule.
                product = new Zalneno309TPC_AKD();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK41-1102", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "GK11-1302", 0.65, 0.0) }, 0.1, product.Number, product.Name, false, false));

                // Zalneno732TPC_PUR carries all three rule types: Clear, SecondaryClear and White.
                product = new Zalneno732TPC_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-2304", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "GK46-2104", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK46-2604", 0.98, 1.0) }, 0.1, product.Number, product.Name, false, false));

                // Zalneno304PRM_EE has one Clear rule at 0.9 and a numeric value of 0.0.
                product = new Zalneno304PRM_EE();
                // The entries from here through Zalneno302PRM_AKD, including Zalneno321TPC_AKD
                // and Zalneno525TPC_EPX, are the only ones whose second flag is true.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK15-1301", 0.9, 0.0) }, 0.0, product.Number, product.Name, false, true));

                // Zalneno321TPC_AKD is the only entry whose second flag is true that also has a
                // White rule.
                product = new Zalneno321TPC_AKD();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK41-1201", 0.8, 0.0), Rule(BasePaintRuleType.SecondaryClear, "GK41-1108", 0.8, 0.0), Rule(BasePaintRuleType.White, "GK41-1501", 0.98, 0.545) }, 0.1, product.Number, product.Name, false, true));

                // Zalneno525TPC_EPX has a Clear rule only, at 0.65.
                product = new Zalneno525TPC_EPX();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK45-2103", 0.65, 0.0) }, 0.1, product.Number, product.Name, false, true));

                // Zalneno682PRM_PUR and Zalneno302PRM_AKD further down pass 0.0 as the numeric
                // value, while Zalneno524PRM_EPX passes 0.05.
                product = new Zalneno682PRM_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK14-2301", 0.8, 0.0) }, 0.0, product.Number, product.Name, false, true));

                product = new Zalneno524PRM_EPX();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK15-2300", 0.8, 0.0) }, 0.05, product.Number, product.Name, false, true));

                // Zalneno302PRM_AKD ends the run of entries whose second flag is true. Every entry
                // after it passes false, false.
                product = new Zalneno302PRM_AKD();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK11-1302", 0.9, 0.0) }, 0.0, product.Number, product.Name, false, true));

                // Every Ixraren entry passes 0.0 as the numeric value.
                product = new Ixraren2221KAKD();
                // This rule uses the six-argument overload to give a limit of 0.85 by weight. The
                // same toners in other Ixraren entries use the short overload and so have no
                // limit.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A15", 0.65, 0.0, Units.Weight, 0.85), Rule(BasePaintRuleType.SecondaryClear, "FTAA09", 0.65, 0.0, Units.Weight, 0.85) }, 0.0, product.Number, product.Name, false, false));

                // The AD1A15 Clear and FTAA09 SecondaryClear pair is shared by Ixraren2221KAKD,
                // Ixraren2401KAKDFineTexture, Ixraren2421KAKDCoarseTexture, Ixraren3101KAKDStoving
                // and Ixraren6222KPUR, all at 0.65. Only Ixraren2221KAKD carries the 0.85 weight
                // limit.
                product = new Ixraren2401KAKDFineTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A15", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA09", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren2421KAKDCoarseTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A15", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA09", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren3101KAKDStoving();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A15", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA09", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // AD1A16 with FTAA10 serves Ixraren2331KAKD, Ixraren2321KAKDFineTexture,
                // Ixraren2341KAKDCoarseTexture and IxrarenFP11KAKDFloorPaint.
                product = new Ixraren2331KAKD();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A16", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA10", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // Ixraren6002KACR and IxrarenV602KACRRailTopcoat carry the 0.85 weight limit on
                // RC1A23 and FACA09. Ixraren6402KACRFineTexture and Ixraren6422KACRCoarseTexture
                // use the same codes without it.
                product = new Ixraren6002KACR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A23", 0.65, 0.0, Units.Weight, 0.85), Rule(BasePaintRuleType.SecondaryClear, "FACA09", 0.65, 0.0, Units.Weight, 0.85) }, 0.0, product.Number, product.Name, false, false));

                // RC1A22 with FACA08 serves Ixraren8002KNISO, Ixraren8402KNISOFineTexture and
                // Ixraren8422KNISOCoarseTexture.
                product = new Ixraren8002KNISO();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A22", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FACA08", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // AXAA03 with FTAA11 serves Ixraren4001KPUR, Ixraren4401KPURFineTexture and
                // Ixraren4421KPURCoarseTexture.
                product = new Ixraren4001KPUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AXAA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA11", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // RENA03 with FAEA05 serves Ixraren7002KEPX, IxrarenFP22KEPXFloorPaint,
                // Ixraren7402KEPXFineTexture and Ixraren7422KEPXCoarseTexture.
                product = new Ixraren7002KEPX();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RENA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FAEA05", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren2801KAKDDTMMatt();
                // Passing Units.Volume with a null limit measures the ratio by volume instead of
                // the default weight, with no limit.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A28", 0.88, 0.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                // Ixraren2901KAKDDTMGloss mirrors the entry above, using AD1A29 at 0.88 by volume
                // with no limit.
                product = new Ixraren2901KAKDDTMGloss();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A29", 0.88, 0.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                // Ixraren8912KHSACR has a single Clear rule on RC1A24, using weight units.
                product = new Ixraren8912KHSACR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A24", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // RCNA03 with FACA07 serves Ixraren9431KACRStoving,
                // Ixraren9401KACRStovingFineTexture and Ixraren9421KACRStovingCoarseTexture.
                product = new Ixraren9431KACRStoving();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RCNA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FACA07", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren2321KAKDFineTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A16", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA10", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren2341KAKDCoarseTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A16", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA10", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new IxrarenFP11KAKDFloorPaint();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A16", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA10", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren4401KPURFineTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AXAA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA11", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren4421KPURCoarseTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AXAA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA11", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren6222KPUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "AD1A15", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FTAA09", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new IxrarenV602KACRRailTopcoat();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A23", 0.65, 0.0, Units.Weight, 0.85), Rule(BasePaintRuleType.SecondaryClear, "FACA09", 0.65, 0.0, Units.Weight, 0.85) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren6402KACRFineTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A23", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FACA09", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren6422KACRCoarseTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A23", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FACA09", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // Ixraren6712KACRAAA has a single Clear rule on RC1A41, by weight.
                product = new Ixraren6712KACRAAA();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A41", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new IxrarenFP22KEPXFloorPaint();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RENA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FAEA05", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren7402KEPXFineTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RENA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FAEA05", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren7422KEPXCoarseTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RENA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FAEA05", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren8402KNISOFineTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A22", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FACA08", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren8422KNISOCoarseTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A22", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FACA08", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren9401KACRStovingFineTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RCNA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FACA07", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren9421KACRStovingCoarseTexture();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RCNA03", 0.65, 0.0), Rule(BasePaintRuleType.SecondaryClear, "FACA07", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // Ixraren6302KPURSpatter has Clear RC1A15 at 0.8, by volume.
                product = new Ixraren6302KPURSpatter();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A15", 0.8, 0.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren6802KACRDTMMatt();
                // 0.65625 is a ratio of 21/32.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A32", 0.65625, 0.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                // Ixraren6832KACRDTMSemiMatt uses the same 0.65625 volume ratio as the matt entry
                // above, with RC1A34.
                product = new Ixraren6832KACRDTMSemiMatt();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A34", 0.65625, 0.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                // Ixraren6902KACRDTMGloss and Ixraren8902KNISODTMGloss below use volume ratios of
                // 0.75 and 0.8, both with no limit.
                product = new Ixraren6902KACRDTMGloss();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A28", 0.75, 0.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                product = new Ixraren8902KNISODTMGloss();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "RC1A29", 0.8, 0.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                // GM11_SERIE887, GM14_SERIE888, GM31_SERIE815 and GM63_REPOX each have one Clear
                // rule on their own GM or ZM binder.
                product = new GM11_SERIE887();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GM11-03HE", 0.55, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // DORLETRAProtect424AK has Clear 424-C3 at 0.8, White 424-C1 at 0.97 with factor
                // 0.328, and value 0.1. DORLETRAProtect397HS_PUR uses the same numbers.
                product = new DORLETRAProtect424AK();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "424-C3", 0.8, 0.0), Rule(BasePaintRuleType.White, "424-C1", 0.97, 0.328) }, 0.1, product.Number, product.Name, false, false));

                product = new GM14_SERIE888();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GM14-09HE", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // GM31_SERIE815's base, GM31-05CE, is one of the entries registered with 0u in the
                // eighth argument.
                product = new GM31_SERIE815();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GM31-05CE", 0.65, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // GM63_REPOX's Clear ratio of 0.85 matches those of Zalneno850BCT and
                // Zalneno595TPC_EPX.
                product = new GM63_REPOX();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "ZM63-2014", 0.85, 0.0) }, 0.0, product.Number, product.Name, false, false));

                // The DORLETRA entries below use the numbered convertors. In each C1/C3 pair, the
                // C3 code is the Clear base and the C1 code the White base.
                product = new DORLETRAProtect316PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "316-C3", 0.7, 0.0), Rule(BasePaintRuleType.White, "316-C1", 0.97, 0.66) }, 0.15, product.Number, product.Name, false, false));

                // DORLETRAProtect310PUR has Clear 0.8, White 0.97 with factor 0.69, and value 0.1.
                product = new DORLETRAProtect310PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "310-C3", 0.8, 0.0), Rule(BasePaintRuleType.White, "310-C1", 0.97, 0.69) }, 0.1, product.Number, product.Name, false, false));

                product = new DORLETRAProtect311PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "311-C3", 0.7, 0.0), Rule(BasePaintRuleType.White, "311-C1", 0.97, 0.69) }, 0.15, product.Number, product.Name, false, false));

                // DORLETRAProtect391HS_PUR has a White factor of 0.53.
                product = new DORLETRAProtect391HS_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "391-C3", 0.7, 0.0), Rule(BasePaintRuleType.White, "391-C1", 0.97, 0.53) }, 0.15, product.Number, product.Name, false, false));

                product = new DORLETRAProtect393HS_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "393-C3", 0.7, 0.0), Rule(BasePaintRuleType.White, "393-C1", 0.97, 0.76) }, 0.15, product.Number, product.Name, false, false));

                // DORLETRAProtect3952K_KS_AcrylicTopcoat uses 0.65 and 0.98 with factor 1.0 and
                // value 0.15, the same numbers as Zalneno648TPC_PUR.
                product = new DORLETRAProtect3952K_KS_AcrylicTopcoat();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "395-C3", 0.65, 0.0), Rule(BasePaintRuleType.White, "395-C1", 0.98, 1.0) }, 0.15, product.Number, product.Name, false, false));

                // DORLETRAProtect397HS_PUR has Clear 0.8 and White 0.97 with factor 0.328.
                product = new DORLETRAProtect397HS_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "397-C3", 0.8, 0.0), Rule(BasePaintRuleType.White, "397-C1", 0.97, 0.328) }, 0.1, product.Number, product.Name, false, false));

                // DORLETRAProtect422AK has Clear 0.8 and White 0.97 with factor 0.41.
                product = new DORLETRAProtect422AK();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "422-C3", 0.8, 0.0), Rule(BasePaintRuleType.White, "422-C1", 0.97, 0.41) }, 0.1, product.Number, product.Name, false, false));

                product = new DORLETRAProtect466AK();
                // Both the Clear rule and the White rule of this product are measured by volume.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "466-C3", 0.85, 0.0, Units.Volume, null), Rule(BasePaintRuleType.White, "466-C1", 0.98, 1.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                product = new DORLETRAMarine4671K();
                // DORLETRAMarine4671K has only a White rule, so it has no Clear base.
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.White, "467-C1", 0.98, 1.0, Units.Volume, null) }, 0.0, product.Number, product.Name, false, false));

                // DORLETRAProtect399HS_PUR uses the 399 convertors, which carry 3.76 in their
                // eleventh argument.
                product = new DORLETRAProtect399HS_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "399-C3", 0.7, 0.0), Rule(BasePaintRuleType.White, "399-C1", 0.97, 0.76) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno522TPC_EPX has Clear GK45-2301 at 0.65 and White GK45-2601 at 0.98, with
                // value 0.15.
                product = new Zalneno522TPC_EPX();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK45-2301", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK45-2601", 0.98, 1.0) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno652TPC_PUR has a Clear rule only, yet passes value 0.15.
                product = new Zalneno652TPC_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK44-2302", 0.65, 0.0) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno691TPC_PUR has Clear GK44-2106 at 0.65 and White GK44-2400 at 0.98 with
                // factor 1.0.
                product = new Zalneno691TPC_PUR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK44-2106", 0.65, 0.0), Rule(BasePaintRuleType.White, "GK44-2400", 0.98, 1.0) }, 0.15, product.Number, product.Name, false, false));

                // Zalneno841TPC_ACR has a Clear rule only, GK46-1201 at 0.8, with value 0.1.
                product = new Zalneno841TPC_ACR();
                Details.Add(new BasePaintProductDetails(new List<IBasePaintRule> { Rule(BasePaintRuleType.Clear, "GK46-1201", 0.8, 0.0) }, 0.1, product.Number, product.Name, false, false));
            }

            /// <summary>
            /// This short form uses weight units and no limit. Most rules in this collection use
            /// it.
            /// </summary>
            private static IBasePaintRule Rule(BasePaintRuleType type, string toner, double ratio, double factor)
            {
                // Rule(type, toner, 0.65, 0.0) yields the same BasePaintRule as Rule(type, toner,
                // 0.65, 0.0, Units.Weight, null). Moving a call between the two overloads with
                // those values changes nothing.
                return Rule(type, toner, ratio, factor, Units.Weight, null);
            }

            /// <summary>
            /// Units and limit are explicit here. A null limit means none is passed on to
            /// BasePaintRule.
            /// </summary>
            private static IBasePaintRule Rule(BasePaintRuleType type, string toner, double ratio, double factor, Units units, double? limit)
            {
                // An empty string is always passed as the sixth BasePaintRule argument.
                return new BasePaintRule(type, toner, ratio, factor, units, string.Empty, limit);
            }
        }

        /// <summary>
        /// These are named constants for the toner codes. Each value must equal the code string
        /// used in AddIngredient or UpdateIngredient exactly, because codes are matched as plain
        /// strings.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each identifier is its code with a leading underscore and with hyphens turned into
            /// underscores, because a C# identifier cannot start with a digit or contain a hyphen.
            /// The letter codes get the underscore too.
            /// </summary>
            internal const string _310_C1 = "310-C1";
            internal const string _310_C3 = "310-C3";
            internal const string _311_C1 = "311-C1";
            internal const string _311_C3 = "311-C3";
            internal const string _316_C1 = "316-C1";
            internal const string _316_C3 = "316-C3";
            /// <summary>
            /// _326_C1 sits between _316_C3 and _391_C1 because the constants are kept in ascending
            /// order of identifier, not in the order InitializeIngredients adds them.
            /// </summary>
            internal const string _326_C1 = "326-C1";
            internal const string _391_C1 = "391-C1";
            internal const string _391_C3 = "391-C3";
            internal const string _393_C1 = "393-C1";
            internal const string _393_C3 = "393-C3";
            internal const string _397_C1 = "397-C1";
            internal const string _397_C3 = "397-C3";
            /// <summary>
            /// _399_C1 and _399_C3 name the convertors that carry 3.76 in their eleventh argument.
            /// </summary>
            internal const string _399_C1 = "399-C1";
            internal const string _399_C3 = "399-C3";
            internal const string _422_C1 = "422-C1";
            internal const string _422_C3 = "422-C3";
            internal const string _424_C1 = "424-C1";
            internal const string _424_C3 = "424-C3";
            internal const string _466_C1 = "466-C1";
            internal const string _466_C3 = "466-C3";
            /// <summary>
            /// _467_C1 has no _467_C3 partner, which matches the single White rule of
            /// DORLETRAMarine4671K.
            /// </summary>
            internal const string _467_C1 = "467-C1";
            /// <summary>
            /// _GJ50_0001 names the white reference of the Effect and STD subsets.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_0067 = "GJ50-0067";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            /// <summary>
            /// _GJ50_1019 names the yellow toner that only the Effect subset lists.
            /// </summary>
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            /// <summary>
            /// _GJ50_4043 names the Magenta toner that is grouped with the reds for the
            /// forbidden-pair rules.
            /// </summary>
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            /// <summary>
            /// _GJ50_5005 names the blue toner that is in no subset and no forbidden-pair group.
            /// </summary>
            internal const string _GJ50_5005 = "GJ50-5005";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            /// <summary>
            /// _GJ50_7001 names the metallic added with AddIngredient, which is in no subset.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// _GJ50_910H and _GJ50_920H keep their letter suffix, so they sort after _GJ50_9014
            /// and before _GJ50_9301.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            internal const string _GJ50_9301 = "GJ50-9301";
            internal const string _GJ50_9303 = "GJ50-9303";
            internal const string _GJ50_9305 = "GJ50-9305";
            internal const string _GJ50_9308 = "GJ50-9308";
            internal const string _GJ50_9309 = "GJ50-9309";
            internal const string _GJ50_9310 = "GJ50-9310";
            internal const string _GJ50_9311 = "GJ50-9311";
            internal const string _GJ50_9312 = "GJ50-9312";
            internal const string _GJ50_9313 = "GJ50-9313";
            internal const string _GJ50_9314 = "GJ50-9314";
            internal const string _GJ50_9315 = "GJ50-9315";
            internal const string _GJ50_9316 = "GJ50-9316";
            /// <summary>
            /// _GJ50_9587 and _GJ50_9595 name two codes with the same description. Only the second
            /// is an Effect member.
            /// </summary>
            internal const string _GJ50_9587 = "GJ50-9587";
            internal const string _GJ50_9595 = "GJ50-9595";
            internal const string _GK11_1302 = "GK11-1302";
            internal const string _GK14_2301 = "GK14-2301";
            internal const string _GK15_1301 = "GK15-1301";
            internal const string _GK15_2300 = "GK15-2300";
            /// <summary>
            /// _GK39_2301 names the only ingredient with 20u in its eighth argument.
            /// </summary>
            internal const string _GK39_2301 = "GK39-2301";
            internal const string _GK41_1102 = "GK41-1102";
            internal const string _GK41_1108 = "GK41-1108";
            internal const string _GK41_1201 = "GK41-1201";
            internal const string _GK41_1404 = "GK41-1404";
            internal const string _GK41_1501 = "GK41-1501";
            internal const string _GK44_2101 = "GK44-2101";
            internal const string _GK44_2103 = "GK44-2103";
            internal const string _GK44_2106 = "GK44-2106";
            internal const string _GK44_2302 = "GK44-2302";
            internal const string _GK44_2400 = "GK44-2400";
            internal const string _GK44_2403 = "GK44-2403";
            internal const string _GK45_2103 = "GK45-2103";
            internal const string _GK45_2301 = "GK45-2301";
            internal const string _GK45_2601 = "GK45-2601";
            internal const string _GK46_1201 = "GK46-1201";
            internal const string _GK46_2100 = "GK46-2100";
            internal const string _GK46_2101 = "GK46-2101";
            internal const string _GK46_2103 = "GK46-2103";
            internal const string _GK46_2104 = "GK46-2104";
            internal const string _GK46_2304 = "GK46-2304";
            internal const string _GK46_2400 = "GK46-2400";
            internal const string _GK46_2401 = "GK46-2401";
            /// <summary>
            /// _GK46_2403 names the STD FW white reference, the toner that the constructor holds at
            /// 98% to 100% by weight.
            /// </summary>
            internal const string _GK46_2403 = "GK46-2403";
            internal const string _GK46_2404 = "GK46-2404";
            internal const string _GK46_2604 = "GK46-2604";
            internal const string _GM11_03HE = "GM11-03HE";
            internal const string _GM14_09HE = "GM14-09HE";
            internal const string _GM31_05CE = "GM31-05CE";
            /// <summary>
            /// _RX01433A ends in a letter, while the other RX codes are all digits after the
            /// prefix.
            /// </summary>
            internal const string _RX01433A = "RX01433A";
            internal const string _RX026273 = "RX026273";
            internal const string _RX064212 = "RX064212";
            internal const string _RX064278 = "RX064278";
            internal const string _RX073169 = "RX073169";
            internal const string _RX075209 = "RX075209";
            internal const string _RX081351 = "RX081351";
            internal const string _RX083151 = "RX083151";
            internal const string _RX084154 = "RX084154";
            internal const string _RX084220 = "RX084220";
            internal const string _RX086101 = "RX086101";
            internal const string _RX086153 = "RX086153";
            /// <summary>
            /// _ZH771848 names one of the two Additive ingredients; the other is _RX073169.
            /// </summary>
            internal const string _ZH771848 = "ZH771848";
            /// <summary>
            /// _ZM262006 comes before _ZM26_2006 because the digit 2 sorts before the underscore.
            /// </summary>
            internal const string _ZM262006 = "ZM262006";
            /// <summary>
            /// Both ZM26-2006 and ZM262006 exist as separate ingredients. Each has its own constant
            /// here.
            /// </summary>
            internal const string _ZM26_2006 = "ZM26-2006";
            /// <summary>
            /// _ZM63_2014 names the Clear base of GM63_REPOX.
            /// </summary>
            internal const string _ZM63_2014 = "ZM63-2014";
            /// <summary>
            /// _ZP26_500E is the last constant in identifier order.
            /// </summary>
            internal const string _ZP26_500E = "ZP26-500E";
        }
    }
}

/*
 * Defines product PU126: its base registration, the catalogue of ingredients it offers, the codes
 * that resolve onto those ingredients, a table of string constants for the same keys, and the
 * formulation settings attached to it. The constructor registers PU126FormulationSettings as the
 * IFormulationSettings service. The two Initialize overrides fill the ingredient catalogue and the
 * conversion table when they are invoked. Ingredient keys are plain strings shared across the
 * file: each conversion-factor target, each Toners constant and the binder name returned by the
 * settings spell out a key added in InitializeIngredients, so renaming a key means editing every
 * one of those spots. The settings object adopts its default KM subset only once it is given a
 * product context that actually holds that subset.
 */
namespace JALRILIX.Products {
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Entities;
    using Engines = JALRILIX.Common.Engines;
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this type out of COM type exports even when the assembly as a whole
    /// is marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class PU126 : ZENBEZAProduct {
        /// <summary>
        /// Registering the settings type here ties PU126FormulationSettings to every instance of
        /// this product. The numeric argument and the two name strings are passed on to ZENBEZAProduct
        /// unchanged.
        /// </summary>
        internal PU126()
            : base(429, "PU126", "PU126") {
            // The registration runs inside the constructor, so the service mapping exists before
            // any caller can get hold of the instance.
            this.RegisterServiceByType<Engines.IFormulationSettings, PU126FormulationSettings>();
        }

        /// <summary>
        /// The flag is a constant, so every PU126 instance reports the same answer regardless of
        /// its ingredients or settings.
        /// </summary>
        public override bool IsPrimaryDerived => false;

        /// <summary>
        /// A fresh DateTime is built on each read; it has no time-of-day part and
        /// DateTimeKind.Unspecified, so code that compares it with UTC or local timestamps uses the
        /// value as it stands.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2020, 10, 14);

        /// <summary>
        /// Registers 41 ingredients, each under a string key: ten Paste entries, thirty CorePigment
        /// entries and one NonCoreMatter entry. These keys are exactly the set targeted by
        /// InitializeConversionFactors and mirrored in Toners, so adding or removing one here needs
        /// matching edits in both places.
        /// </summary>
        protected override void InitializeIngredients() {
            // The ten Paste entries share ColorGroup.None, availability and the same fixed
            // arguments; they differ only in key, the numeric fields and the display name, so a
            // new paste can be added by copying one of these lines.
            this.AddIngredient("UP-93-986", new IngredientInfo(IngredientType.Paste, 1.176, ColorGroup.None, Availability.Available, 34381, false, 0.0, 1, 0.0, 0.0, 8.32, "Alu- Stapa Metallux 760CC"));
            this.AddIngredient("UP-93-971", new IngredientInfo(IngredientType.Paste, 1.151, ColorGroup.None, Availability.Available, 34382, false, 0.0, 1, 0.0, 0.0, 4.61, "Alu- Stapa 15 NL"));
            this.AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.Paste, 1.165, ColorGroup.None, Availability.Available, 34383, false, 0.0, 1, 0.0, 0.0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
            this.AddIngredient("UP-93-982", new IngredientInfo(IngredientType.Paste, 1.165, ColorGroup.None, Availability.Available, 34384, false, 0.0, 1, 0.0, 0.0, 8.59, "Alu. Silvercoil 3200 CC"));
            this.AddIngredient("5A659 P-73663", new IngredientInfo(IngredientType.Paste, 1.249, ColorGroup.None, Availability.Available, 34385, false, 0.0, 1, 0.0, 0.0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            this.AddIngredient("UP-93-985", new IngredientInfo(IngredientType.Paste, 1.165, ColorGroup.None, Availability.Available, 34386, false, 0.0, 1, 0.0, 0.0, 5.55, "Alu. Silvercoil 1800 CC"));
            this.AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.Paste, 1.165, ColorGroup.None, Availability.Available, 34387, false, 0.0, 1, 0.0, 0.0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
            this.AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.Paste, 1.159, ColorGroup.None, Availability.Available, 34388, false, 0.0, 1, 0.0, 0.0, 9.0, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            this.AddIngredient("UP-93-979", new IngredientInfo(IngredientType.Paste, 1.48, ColorGroup.None, Availability.Available, 34389, false, 0.0, 1, 0.0, 0.0, 10.71, "Alu. Silvercoil 7400 CC"));
            this.AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.Paste, 1.152, ColorGroup.None, Availability.Available, 34390, false, 0.0, 1, 0.0, 0.0, 7.0, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
            // From this entry on the ingredients are CorePigment. Only this entry and 5B157
            // P-72758 use ColorGroup.NonCoreColorants; every other pigment names a colour group,
            // even where its display text starts with NON CORE.
            this.AddIngredient("5B017 P-73267", new IngredientInfo(IngredientType.CorePigment, 1.057, ColorGroup.NonCoreColorants, Availability.Available, 34393, false, 0.0, 1, 0.0, 0.0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            this.AddIngredient("5B409 P-72781", new IngredientInfo(IngredientType.CorePigment, 1.575, ColorGroup.NonCoreColorants, Availability.Available, 34394, false, 0.0, 1, 0.0, 0.0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            this.AddIngredient("TPE-5R276", new IngredientInfo(IngredientType.CorePigment, 1.105, ColorGroup.Red, Availability.Available, 34395, false, 0.0, 1, 0.0, 0.0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            this.AddIngredient("TPE-5Z110", new IngredientInfo(IngredientType.CorePigment, 1.1, ColorGroup.Black, Availability.Available, 34396, false, 0.0, 1, 0.0, 0.0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
            this.AddIngredient("5G005 P-72776", new IngredientInfo(IngredientType.CorePigment, 1.813, ColorGroup.Yellow, Availability.Available, 34397, false, 0.0, 1, 0.0, 0.0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
            this.AddIngredient("TPE-5V193", new IngredientInfo(IngredientType.CorePigment, 2.031, ColorGroup.Green, Availability.Available, 34398, false, 0.0, 1, 0.0, 0.0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
            this.AddIngredient("5R042 P-73178", new IngredientInfo(IngredientType.CorePigment, 1.132, ColorGroup.Red, Availability.Available, 34399, false, 0.0, 1, 0.0, 0.0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
            this.AddIngredient("5G402 P-72756", new IngredientInfo(IngredientType.CorePigment, 1.958, ColorGroup.Yellow, Availability.Available, 34400, false, 0.0, 1, 0.0, 0.0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
            this.AddIngredient("TPE-5V282", new IngredientInfo(IngredientType.CorePigment, 1.057, ColorGroup.Green, Availability.Available, 34401, false, 0.0, 1, 0.0, 0.0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            this.AddIngredient("5T271 P-72775", new IngredientInfo(IngredientType.CorePigment, 1.797, ColorGroup.White, Availability.Available, 34402, false, 0.0, 1, 0.0, 0.0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
            this.AddIngredient("TPE-5Z070", new IngredientInfo(IngredientType.CorePigment, 1.89, ColorGroup.Black, Availability.Available, 34403, false, 0.0, 1, 0.0, 0.0, 15.22, "Black (anorganic)"));
            this.AddIngredient("5G166 P-73176", new IngredientInfo(IngredientType.CorePigment, 1.147, ColorGroup.Yellow, Availability.Available, 34404, false, 0.0, 1, 0.0, 0.0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
            this.AddIngredient("5V077 P-72759", new IngredientInfo(IngredientType.CorePigment, 1.148, ColorGroup.Green, Availability.Available, 34405, false, 0.0, 1, 0.0, 0.0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
            this.AddIngredient("5RB03 P-73419", new IngredientInfo(IngredientType.CorePigment, 1.174, ColorGroup.Red, Availability.Available, 34406, false, 0.0, 1, 0.0, 0.0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
            this.AddIngredient("5R369 P-73223", new IngredientInfo(IngredientType.CorePigment, 1.089, ColorGroup.Red, Availability.Available, 34407, false, 0.0, 1, 0.0, 0.0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
            this.AddIngredient("5V015 P-72761", new IngredientInfo(IngredientType.CorePigment, 2.04, ColorGroup.Green, Availability.Available, 34408, false, 0.0, 1, 0.0, 0.0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
            this.AddIngredient("5R129 P-72779", new IngredientInfo(IngredientType.CorePigment, 1.873, ColorGroup.Red, Availability.Available, 34409, false, 0.0, 1, 0.0, 0.0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
            this.AddIngredient("5B157 P-72758", new IngredientInfo(IngredientType.CorePigment, 1.098, ColorGroup.NonCoreColorants, Availability.Available, 34410, false, 0.0, 1, 0.0, 0.0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
            this.AddIngredient("5G862 P-72754", new IngredientInfo(IngredientType.CorePigment, 1.935, ColorGroup.Yellow, Availability.Available, 34411, false, 0.0, 1, 0.0, 0.0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
            this.AddIngredient("5Z039 P-72850", new IngredientInfo(IngredientType.CorePigment, 1.13, ColorGroup.Black, Availability.Available, 34412, false, 0.0, 1, 0.0, 0.0, 5.13, "P-72850 Special Black 4 (organic)"));
            this.AddIngredient("5R013 P-72757", new IngredientInfo(IngredientType.CorePigment, 1.869, ColorGroup.Red, Availability.Available, 34413, false, 0.0, 1, 0.0, 0.0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
            this.AddIngredient("5G214 P-73243", new IngredientInfo(IngredientType.CorePigment, 1.288, ColorGroup.Yellow, Availability.Available, 34414, false, 0.0, 1, 0.0, 0.0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
            this.AddIngredient("5G865 P-73177", new IngredientInfo(IngredientType.CorePigment, 1.553, ColorGroup.Yellow, Availability.Available, 34415, false, 0.0, 1, 0.0, 0.0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
            this.AddIngredient("5D170 P-72780", new IngredientInfo(IngredientType.CorePigment, 1.072, ColorGroup.Violet, Availability.Available, 34416, false, 0.0, 1, 0.0, 0.0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
            this.AddIngredient("5R132 P-72778", new IngredientInfo(IngredientType.CorePigment, 1.275, ColorGroup.Red, Availability.Available, 34417, false, 0.0, 1, 0.0, 0.0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
            this.AddIngredient("TPE-5D058", new IngredientInfo(IngredientType.CorePigment, 1.507, ColorGroup.Violet, Availability.Available, 34418, false, 0.0, 1, 0.0, 0.0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
            this.AddIngredient("5R119 P-72777", new IngredientInfo(IngredientType.CorePigment, 1.265, ColorGroup.Red, Availability.Available, 34419, false, 0.0, 1, 0.0, 0.0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            this.AddIngredient("5S030 P-73616", new IngredientInfo(IngredientType.CorePigment, 1.936, ColorGroup.Orange, Availability.Available, 34420, false, 0.0, 1, 0.0, 0.0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
            this.AddIngredient("5Z373 P-72762", new IngredientInfo(IngredientType.CorePigment, 1.902, ColorGroup.Black, Availability.Available, 34421, false, 0.0, 1, 0.0, 0.0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
            // This NonCoreMatter entry is the key that PU126FormulationSettings.BinderIngredient
            // returns, so its key must stay equal to that literal. Unlike the pigments and pastes,
            // it passes 0 for the integer argument and ColorGroup.NotApplicable.
            this.AddIngredient("P-74036", new IngredientInfo(IngredientType.NonCoreMatter, 1.0, ColorGroup.NotApplicable, Availability.Available, 34422, false, 0.0, 0, 0.0, 0.0, 1.0, "Intermediate for PU126"));
            // This last pigment breaks the pattern of the pigments above it: it passes 0 for the
            // integer argument and 1.0 for both outer numeric fields, matching the binder entry
            // rather than its neighbours.
            this.AddIngredient("5Z114 P-72764", new IngredientInfo(IngredientType.CorePigment, 1.0, ColorGroup.Black, Availability.Available, 34532, false, 0.0, 0, 0.0, 0.0, 1.0, "Special Black 100"));
        }

        /// <summary>
        /// Maps 41 incoming codes onto ingredient keys, every one with factor 1.0. A code either
        /// names its own key, as "UP-93-971" does, or points at a key that carries the code's core
        /// inside it, as "TPE-5G005" points at "5G005 P-72776". Every target is an ingredient added
        /// in InitializeIngredients, and each ingredient is the target exactly once.
        /// </summary>
        protected override void InitializeConversionFactors() {
            // Every AddConversionFactor call in the array initializer runs before the check below,
            // so all factors are attempted even when an early one returns false. The results are
            // then scanned as a whole, and a single false among the 41 booleans aborts
            // initialization with an Exception whose message treats that false as a duplicate.
            var added_factors = new[] {
                AddConversionFactor("P-74036", "P-74036", 1.0, true),
                AddConversionFactor("TPE-5B017", "5B017 P-73267", 1.0, true),
                AddConversionFactor("TPE-5B157", "5B157 P-72758", 1.0, true),
                AddConversionFactor("TPE-5B409", "5B409 P-72781", 1.0, true),
                AddConversionFactor("TPE-5D058", "TPE-5D058", 1.0, true),
                AddConversionFactor("TPE-5D170", "5D170 P-72780", 1.0, true),
                AddConversionFactor("TPE-5G005", "5G005 P-72776", 1.0, true),
                AddConversionFactor("TPE-5G166", "5G166 P-73176", 1.0, true),
                AddConversionFactor("TPE-5G214", "5G214 P-73243", 1.0, true),
                AddConversionFactor("TPE-5G402", "5G402 P-72756", 1.0, true),
                AddConversionFactor("TPE-5G862", "5G862 P-72754", 1.0, true),
                AddConversionFactor("TPE-5G865", "5G865 P-73177", 1.0, true),
                AddConversionFactor("TPE-5R013", "5R013 P-72757", 1.0, true),
                AddConversionFactor("TPE-5R042", "5R042 P-73178", 1.0, true),
                AddConversionFactor("TPE-5R119", "5R119 P-72777", 1.0, true),
                AddConversionFactor("TPE-5R129", "5R129 P-72779", 1.0, true),
                AddConversionFactor("TPE-5R132", "5R132 P-72778", 1.0, true),
                AddConversionFactor("TPE-5R276", "TPE-5R276", 1.0, true),
                AddConversionFactor("TPE-5R369", "5R369 P-73223", 1.0, true),
                AddConversionFactor("TPE-5RB03", "5RB03 P-73419", 1.0, true),
                AddConversionFactor("TPE-5S030", "5S030 P-73616", 1.0, true),
                AddConversionFactor("TPE-5T271", "5T271 P-72775", 1.0, true),
                AddConversionFactor("TPE-5V015", "5V015 P-72761", 1.0, true),
                AddConversionFactor("TPE-5V077", "5V077 P-72759", 1.0, true),
                AddConversionFactor("TPE-5V193", "TPE-5V193", 1.0, true),
                AddConversionFactor("TPE-5V282", "TPE-5V282", 1.0, true),
                AddConversionFactor("TPE-5Z039", "5Z039 P-72850", 1.0, true),
                AddConversionFactor("TPE-5Z070", "TPE-5Z070", 1.0, true),
                AddConversionFactor("TPE-5Z110", "TPE-5Z110", 1.0, true),
                AddConversionFactor("TPE-5Z114", "5Z114 P-72764", 1.0, true),
                AddConversionFactor("TPE-5Z373", "5Z373 P-72762", 1.0, true),
                AddConversionFactor("UP-93-971", "UP-93-971", 1.0, true),
                AddConversionFactor("UP-93-978", "5A659 P-73663", 1.0, true),
                AddConversionFactor("UP-93-979", "UP-93-979", 1.0, true),
                AddConversionFactor("UP-93-980", "5A586 P-72809", 1.0, true),
                AddConversionFactor("UP-93-981", "5AB31 P-73665", 1.0, true),
                AddConversionFactor("UP-93-982", "UP-93-982", 1.0, true),
                AddConversionFactor("UP-93-985", "UP-93-985", 1.0, true),
                AddConversionFactor("UP-93-986", "UP-93-986", 1.0, true),
                AddConversionFactor("UP-93-987", "5A283 P-73205", 1.0, true),
                AddConversionFactor("UP-93-989", "5A150 P-73429", 1.0, true),
            };

            // Check for duplicates
            if (added_factors.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Holds one string constant per ingredient key registered above: 41 in all, sorted by the
        /// key text. Each value is identical to the matching AddIngredient key, so a key renamed
        /// there must be renamed here too.
        /// </summary>
        internal static class Toners {
            /// <summary>
            /// Constant names are built from the key by dropping spaces, turning hyphens into
            /// underscores and adding a leading underscore, which C# identifiers need when the key
            /// starts with a digit: "5A150 P-73429" becomes _5A150P_73429.
            /// </summary>
            internal const string _5A150P_73429 = "5A150 P-73429";
            internal const string _5A283P_73205 = "5A283 P-73205";
            internal const string _5A586P_72809 = "5A586 P-72809";
            internal const string _5A659P_73663 = "5A659 P-73663";
            internal const string _5AB31P_73665 = "5AB31 P-73665";
            internal const string _5B017P_73267 = "5B017 P-73267";
            internal const string _5B157P_72758 = "5B157 P-72758";
            internal const string _5B409P_72781 = "5B409 P-72781";
            internal const string _5D170P_72780 = "5D170 P-72780";
            internal const string _5G005P_72776 = "5G005 P-72776";
            internal const string _5G166P_73176 = "5G166 P-73176";
            internal const string _5G214P_73243 = "5G214 P-73243";
            internal const string _5G402P_72756 = "5G402 P-72756";
            internal const string _5G862P_72754 = "5G862 P-72754";
            internal const string _5G865P_73177 = "5G865 P-73177";
            internal const string _5R013P_72757 = "5R013 P-72757";
            internal const string _5R042P_73178 = "5R042 P-73178";
            internal const string _5R119P_72777 = "5R119 P-72777";
            internal const string _5R129P_72779 = "5R129 P-72779";
            internal const string _5R132P_72778 = "5R132 P-72778";
            internal const string _5R369P_73223 = "5R369 P-73223";
            internal const string _5RB03P_73419 = "5RB03 P-73419";
            internal const string _5S030P_73616 = "5S030 P-73616";
            internal const string _5T271P_72775 = "5T271 P-72775";
            internal const string _5V015P_72761 = "5V015 P-72761";
            internal const string _5V077P_72759 = "5V077 P-72759";
            internal const string _5Z039P_72850 = "5Z039 P-72850";
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            /// <summary>
            /// This constant matches the key of the NonCoreMatter binder entry, the same text that
            /// PU126FormulationSettings.BinderIngredient returns as a literal.
            /// </summary>
            internal const string _P_74036 = "P-74036";
            internal const string _TPE_5D058 = "TPE-5D058";
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
        }
    }

    /// <summary>
    /// Formulation settings registered by the PU126 constructor. Besides the binder key, it
    /// supplies the KM default subset, which stays unset until a context is assigned whose product
    /// contains the guessed subset name.
    /// </summary>
    internal sealed class PU126FormulationSettings : PolyestersmoothFamilyFormulationSettings {
        /// <summary>
        /// The getter returns whatever object was last assigned, including objects that are not
        /// products; only the setter inspects the value.
        /// </summary>
        public override object Context {
            get => this.context;
            // The value is always stored, but the KM default changes only on a match. If a later
            // context lacks the subset, the previously adopted name is kept rather than cleared,
            // and assigning null leaves it untouched as well.
            set {
                this.context = value;
                // The pattern match filters out null and any object that is not an ICPPProduct.
                // For a product whose GetSubset("TPE KM") returns a non-null subset,
                // DefaultSubsetKM becomes "TPE KM"; for a product without that subset it keeps its
                // earlier value, which is null until a match has happened.
                if (this.context is JALRILIX.Common.ICPPProduct product && product.GetSubset(this.guess_defaultSubsetKM) != null) {
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// Reads the adopted name, not the guess, so callers see null until a Context setter call
        /// has confirmed the subset exists on the product.
        /// </summary>
        public override string DefaultSubsetKM => this.defaultSubsetKM;

        public override string DefaultSubsetSSM => this.defaultSubsetSSM;

        /// <summary>
        /// Hard-coded to the key of the NonCoreMatter ingredient registered by PU126; the two
        /// literals must stay identical for the binder to resolve to a catalogue entry.
        /// </summary>
        public override string BinderIngredient => "P-74036";

        /// <summary>
        /// The guess has to be in place before any Context assignment, because the setter reads it;
        /// the constructor always runs before a setter can be called, which guarantees that order.
        /// </summary>
        public PU126FormulationSettings() {
            this.guess_defaultSubsetKM = "TPE KM";
        }

        /// <summary>
        /// Backing store for Context; it may hold any object, and only ICPPProduct values influence
        /// the KM default.
        /// </summary>
        private object context;

        /// <summary>
        /// Stays null until the Context setter finds the guessed subset on a product, and is never
        /// reset afterwards by the shown code.
        /// </summary>
        private string defaultSubsetKM;

        private string defaultSubsetSSM;

        /// <summary>
        /// The candidate subset name checked against each assigned product; it is set once in the
        /// constructor and only copied into defaultSubsetKM on a successful lookup.
        /// </summary>
        private string guess_defaultSubsetKM;
    }
}

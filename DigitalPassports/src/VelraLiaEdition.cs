/*
 * Configures one product edition, ID 506, for the formulation framework it derives from. The
 * constructor fixes the ID, display name and table name and registers a formulation settings type.
 * Two overrides then fill the product's data. InitializeIngredients registers each raw material
 * code with its type, density, colour group and sortPriority. InitializeConversionFactors maps
 * each code to itself with a factor of 1 and throws if any registration is refused. The two lists
 * are linked only by equal code strings, held as constants in the nested Toners class, so a code
 * must be spelled the same in both places.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

// ReSharper disable InconsistentNaming

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM so this product type is never exposed through interop, even if the assembly
    /// as a whole is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class VelraLiaEdition : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the edition. The
        /// product ID, display name and formula table name are fixed here and cannot be changed by
        /// callers.
        /// </summary>
        internal VelraLiaEdition() : base(506, "VelraLia Edition", "CSE")
        {
            // Formulation settings for this edition come from
            // VelraLiaEditionFormulationSettings. The service is registered by type in the
            // constructor, so it is in place before any code asks the product for
            // IFormulationSettings.
            RegisterServiceByType<IFormulationSettings, VelraLiaEditionFormulationSettings>();
        }

        /// <summary>
        /// This is a constant answer. Every instance of this edition reports itself as primary
        /// derived, whatever ingredients are loaded.
        /// </summary>
        public override bool IsPrimaryDerived => true;

        /// <summary>
        /// A new DateTime is built on every read. It carries no time of day, and its Kind is
        /// Unspecified, so comparisons against local or UTC values treat it as a plain calendar
        /// date.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2020, 2, 26);

        /// <summary>
        /// Fills the ingredient list for this edition. Each raw material code is registered once.
        /// The sortPriority values rise steadily down the list, so the calls are in the intended
        /// display order; new entries should take a priority above 34704 unless they are meant to
        /// sit between existing ones. Every entry passes the same placeholders: no calculated
        /// variable, zero percentage, solids priority, use amount and viscosity, and an
        /// activeSolidFraction of 1. A new entry that differs in any of these changes how the
        /// formulation engine treats it.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Resins start here. All of them use ColorGroup.Clear, and their relative densities
            // stay below 1, apart from a few of 1 or just under.
            this.AddIngredient("P50-CTJ-2190", new IngredientInfo(IngredientType.Resin, 0.91, ColorGroup.Clear, Availability.Available, 32184, false, 0, 0, 0, 0, 1, "BASECOAT CLEAR"));
            // The description also appears on a later entry. Descriptions may repeat; only the raw
            // material codes have to be distinct.
            this.AddIngredient("P50M-CTJ-1462", new IngredientInfo(IngredientType.Resin, 0.95, ColorGroup.Clear, Availability.Available, 32185, false, 0, 0, 0, 0, 1, "TPA BASECOAT CLEAR FOR METALLIC"));
            // P50S-CTJ-1467 has density 0.98, the same as P50M-CTJ-1467 near the end of the list.
            // The two codes differ in one letter, and each is registered as its own ingredient
            // with its own Toners constant and conversion factor, so changing one never changes
            // the other.
            this.AddIngredient("P50S-CTJ-1467", new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.Clear, Availability.Available, 32186, false, 0, 0, 0, 0, 1, "TPA BASECOAT CLEAR FOR SOLID"));
            // P900KA-CTJ-1492 is a resin at 0.98 with priority 32187. P900KA-CTJ-1469, another
            // resin with the same prefix, is registered much later at 33072. Sorted by priority,
            // the two are far apart even though their codes differ only in the last digits.
            this.AddIngredient("P900KA-CTJ-1492", new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.Clear, Availability.Available, 32187, false, 0, 0, 0, 0, 1, "PVD BC2 PRIMER-1"));
            // This code and TD100000314 / PKTD100000314 are separate materials, even though the
            // numbers look alike. Each one has its own conversion factor.
            this.AddIngredient("PKTD100000446", new IngredientInfo(IngredientType.Resin, 0.99, ColorGroup.Clear, Availability.Available, 32188, false, 0, 0, 0, 0, 1, "AT 4540 TOP BINDER"));
            // TD100000314 has density 0.92. PKTD100000314, registered later at 33080, has 0.88,
            // and its description differs from this one only by a space. Each value belongs to its
            // own code, so correcting one leaves the other as it is.
            this.AddIngredient("TD100000314", new IngredientInfo(IngredientType.Resin, 0.92, ColorGroup.Clear, Availability.Available, 32189, false, 0, 0, 0, 0, 1, "HBM 400(3C)"));
            // TD100000445 closes the first resin block at priority 32190, and the first flake
            // follows at 32191. A new resin can therefore only go next to these ones if later
            // values are renumbered; otherwise it has to take a free value elsewhere.
            this.AddIngredient("TD100000445", new IngredientInfo(IngredientType.Resin, 0.96, ColorGroup.Clear, Availability.Available, 32190, false, 0, 0, 0, 0, 1, "HF BINDER CLEAR(TJ)"));
            // Flakes start here. Every flake uses ColorGroup.Default rather than a hue, because
            // the colour group is not set per flake in this list.
            this.AddIngredient("5A220", new IngredientInfo(IngredientType.Flake, 1.46, ColorGroup.Default, Availability.Available, 32191, false, 0, 0, 0, 0, 1, "DONGLIANG PREMIER AS-2319"));
            // 5AB58 takes priority 32192, exactly one above 5A220. This whole opening run climbs
            // by 1 from 32184 to 32293 with no free integer between neighbours, so any insertion
            // inside the run means shifting every value after it.
            this.AddIngredient("5AB58", new IngredientInfo(IngredientType.Flake, 1.43, ColorGroup.Default, Availability.Available, 32192, false, 0, 0, 0, 0, 1, "DONGLIANG ES-1008"));
            // 5AC65 has density 1.04. T004551, registered at 32951, repeats this description with
            // 1.038. The two codes keep different densities, and no code in this method ties them
            // together.
            this.AddIngredient("5AC65", new IngredientInfo(IngredientType.Flake, 1.04, ColorGroup.Default, Availability.Available, 32193, false, 0, 0, 0, 0, 1, "DECOMET 2104-10"));
            // 5AC80 has density 0.9. That is the lowest of the flakes in this first block, and it
            // is lower than every resin above it, which run from 0.91 to 0.99, so a flake is not
            // always denser than a resin here.
            this.AddIngredient("5AC80", new IngredientInfo(IngredientType.Flake, 0.9, ColorGroup.Default, Availability.Available, 32194, false, 0, 0, 0, 0, 1, "METALURE L-51007 MA"));
            // 5AD14 has density 1.55, the same value that TX-634 uses at 32947. Matching densities
            // do not link the two records; each keeps its own type, colour group and priority.
            this.AddIngredient("5AD14", new IngredientInfo(IngredientType.Flake, 1.55, ColorGroup.Default, Availability.Available, 32195, false, 0, 0, 0, 0, 1, "TX 656"));
            // 5AD43 is passed ColorGroup.Default like every other flake in this block. Any hue
            // named in its description text is therefore not carried by the colour group argument.
            this.AddIngredient("5AD43", new IngredientInfo(IngredientType.Flake, 1.2, ColorGroup.Default, Availability.Available, 32196, false, 0, 0, 0, 0, 1, "MEOXAL F120-58 CWT WAHIBA ORANGE"));
            // 5AD71 and 5AD94 have the same density, 1.6, and consecutive priorities, 32197 and
            // 32198. Apart from the description, only the code and priority set them apart, so an
            // edit meant for one is easy to apply to the wrong line.
            this.AddIngredient("5AD71", new IngredientInfo(IngredientType.Flake, 1.6, ColorGroup.Default, Availability.Available, 32197, false, 0, 0, 0, 0, 1, "FD-5060"));
            this.AddIngredient("5AD94", new IngredientInfo(IngredientType.Flake, 1.6, ColorGroup.Default, Availability.Available, 32198, false, 0, 0, 0, 0, 1, "ALUSTAR 9400"));
            // 5AE12 has density 1.74, the highest in the first flake block, whose other values run
            // from 0.9 to 1.6. Its priority, 32199, keeps it directly after 5AD94.
            this.AddIngredient("5AE12", new IngredientInfo(IngredientType.Flake, 1.74, ColorGroup.Default, Availability.Available, 32199, false, 0, 0, 0, 0, 1, "SILBERLINE SFB-9012"));
            // 5AE75 uses density 1.4. 5A494 at 32884 and WAVE-20 at 32335 use the same value. Each
            // is registered under its own code, so the shared number has to be maintained in three
            // separate places.
            this.AddIngredient("5AE75", new IngredientInfo(IngredientType.Flake, 1.4, ColorGroup.Default, Availability.Available, 32200, false, 0, 0, 0, 0, 1, "ALUMINIUM PIGMENT PASTE JS-866"));
            // 5AF59 has density 1.47 at priority 32201. T003435, registered at 32949, repeats this
            // description and this density under a separate code, and it has its own Toners
            // constant and factor.
            this.AddIngredient("5AF59", new IngredientInfo(IngredientType.Flake, 1.47, ColorGroup.Default, Availability.Available, 32201, false, 0, 0, 0, 0, 1, "ZX2602"));
            // 5AG30 at 32202 is the last flake with a literal code before FB-203 at 32203. The
            // next value, 32204, goes to the entry whose code comes from Toners._96111, so this
            // stretch has no free priorities either.
            this.AddIngredient("5AG30", new IngredientInfo(IngredientType.Flake, 1.54, ColorGroup.Default, Availability.Available, 32202, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE L60218"));
            // The raw material codes are plain literals. Each one has to match, character for
            // character, the constant in Toners that is used for the same material in
            // InitializeConversionFactors.
            this.AddIngredient("FB-203", new IngredientInfo(IngredientType.Flake, 1.5, ColorGroup.Default, Availability.Available, 32203, false, 0, 0, 0, 0, 1, "UKSEUNG SAMPLE"));
            // This is the only ingredient whose code comes from the Toners constant instead of a
            // literal. The registered code is still the same string that the conversion factor
            // list uses.
            this.AddIngredient(Toners._96111, new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.White, Availability.Available, 32204, false, 0, 0, 0, 0, 1, "MERCK SAMPLE"));
            // Synthetic pigments start here. Their relative densities are mostly around 3 to 4,
            // well above the resins and dyes. Density feeds any mass-to-volume conversion, so a
            // mistyped value shifts every formula that uses the pigment.
            this.AddIngredient("5A676", new IngredientInfo(IngredientType.SyntheticPigment, 3.9, ColorGroup.Gray, Availability.Available, 32205, false, 0, 0, 0, 0, 1, "XIRALLIC T60-10SW"));
            // 5A677 is Yellow at density 4.0, one priority above 5A676, which is Gray at 3.9. In
            // this block, neighbouring pigments often belong to different colour groups, so
            // position in the list says nothing about colour.
            this.AddIngredient("5A677", new IngredientInfo(IngredientType.SyntheticPigment, 4.0, ColorGroup.Yellow, Availability.Available, 32206, false, 0, 0, 0, 0, 1, "FWD101 BRILLIANT PEARL"));
            // The density here is much lower than for the other pigments nearby. Numbers like this
            // are taken exactly as entered.
            this.AddIngredient("5A704", new IngredientInfo(IngredientType.SyntheticPigment, 1.46, ColorGroup.Blue, Availability.Available, 32207, false, 0, 0, 0, 0, 1, "XIRALLIC T60-23 SW GALAXY BLUE"));
            // 5P009 starts the run of 5P codes at priority 32208. In this run, the codes happen to
            // rise in the same order as the priorities, but ordering comes from the sortPriority
            // argument alone. A new 5P code can therefore go anywhere that has a suitable
            // priority.
            this.AddIngredient("5P009", new IngredientInfo(IngredientType.SyntheticPigment, 3.3, ColorGroup.Red, Availability.Available, 32208, false, 0, 0, 0, 0, 1, "IRIODIN 9504 RED WR"));
            // 5P010 is Yellow at density 3.1. 5P059 and 5P058, also Yellow, both use 3.2. A shared
            // colour group does not mean a shared density.
            this.AddIngredient("5P010", new IngredientInfo(IngredientType.SyntheticPigment, 3.1, ColorGroup.Yellow, Availability.Available, 32209, false, 0, 0, 0, 0, 1, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            // 5P023 uses ColorGroup.Red with density 3.2. The same pair of values recurs on other
            // pigments, 5P101 among them. Neither the density nor the colour group alone
            // identifies a material; only the code does.
            this.AddIngredient("5P023", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Red, Availability.Available, 32210, false, 0, 0, 0, 0, 1, "IRIODIN 9502 RED-BROWN WR"));
            // 5P024 is White at density 3.0. 5P474 at 32916 and 5P667 at 34668 pass the same
            // density and colour group under different codes.
            this.AddIngredient("5P024", new IngredientInfo(IngredientType.SyntheticPigment, 3.0, ColorGroup.White, Availability.Available, 32211, false, 0, 0, 0, 0, 1, "IRIODIN 9103 STERLING SILVER WR"));
            // 5P026 is passed ColorGroup.Blue at density 3.2. Each entry takes exactly one
            // ColorGroup value, so a material appears under a single colour group whatever its
            // description says.
            this.AddIngredient("5P026", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Blue, Availability.Available, 32212, false, 0, 0, 0, 0, 1, "IRIODIN 9440 COLIBRI BLUE-GREEN WR"));
            // 5P059 has priority 32213. 5P058, whose code sorts before it, is registered much
            // later at 32904. Ordered by priority, 5P059 comes first, so code order and priority
            // order disagree here.
            this.AddIngredient("5P059", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Yellow, Availability.Available, 32213, false, 0, 0, 0, 0, 1, "IRIODIN 9303 ROYAL GOLD WR"));
            // 5P086 is Gray at density 3.0. 5P246 and 5P330 are also Gray, both at 2.9. Within one
            // colour group, densities here differ by about 0.1.
            this.AddIngredient("5P086", new IngredientInfo(IngredientType.SyntheticPigment, 3.0, ColorGroup.Gray, Availability.Available, 32214, false, 0, 0, 0, 0, 1, "IRIODIN 9602 WRII"));
            // 5P103 is filed as Brown at 3.2 with priority 32215. 5P189, a few entries on, is
            // Brown at 3.2 as well. The code, priority and description are what keep the two
            // records apart.
            this.AddIngredient("5P103", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Brown, Availability.Available, 32215, false, 0, 0, 0, 0, 1, "IRIODIN 9217 RUTILE COPPER PERL WR"));
            // 5P104 has density 3.7. In this first pigment block, only 5A676 at 3.9 and 5A677 at
            // 4.0 pass a higher value.
            this.AddIngredient("5P104", new IngredientInfo(IngredientType.SyntheticPigment, 3.7, ColorGroup.Red, Availability.Available, 32216, false, 0, 0, 0, 0, 1, "IRIODIN 9525 RED-VIOLET SATIN WRII"));
            // 5P124 is Red at 3.4, and 5P292 further down has 3.4 with ColorGroup.Green. Density
            // and colour group are set independently for each entry.
            this.AddIngredient("5P124", new IngredientInfo(IngredientType.SyntheticPigment, 3.4, ColorGroup.Red, Availability.Available, 32217, false, 0, 0, 0, 0, 1, "IRIODIN 504 RED"));
            // 5P189 is Brown at 3.2 with priority 32218. 5P190, the next code up, is registered at
            // 32910 as Brown at 3.3, so adjacent codes can sit far apart in priority and carry
            // different densities.
            this.AddIngredient("5P189", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Brown, Availability.Available, 32218, false, 0, 0, 0, 0, 1, "IRIODIN 522 RED-BROWN SATIN"));
            // The density has three decimals. Values are passed as double and are never rounded
            // here.
            this.AddIngredient("5P214", new IngredientInfo(IngredientType.SyntheticPigment, 3.592, ColorGroup.Black, Availability.Available, 32219, false, 0, 0, 0, 0, 1, "IRIODIN 600 BLACK MICA"));
            // 5P216 uses density 3.25 with ColorGroup.Blue. 5P949 at 32236 and 5P888 at 33024 pass
            // exactly the same pair of values.
            this.AddIngredient("5P216", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.Blue, Availability.Available, 32220, false, 0, 0, 0, 0, 1, "PYRISMA T40-23 SW BLUE"));
            // 5P246 is Gray at 2.9. Several pigments in this block are below 3, so a value under 3
            // fits the range the list already uses.
            this.AddIngredient("5P246", new IngredientInfo(IngredientType.SyntheticPigment, 2.9, ColorGroup.Gray, Availability.Available, 32221, false, 0, 0, 0, 0, 1, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            // 5P280 is Yellow at 2.9 with priority 32222. The Yellow pigments in this first block
            // run from 2.9 up to 4.0 for 5A677, so the colour group puts no bound on density.
            this.AddIngredient("5P280", new IngredientInfo(IngredientType.SyntheticPigment, 2.9, ColorGroup.Yellow, Availability.Available, 32222, false, 0, 0, 0, 0, 1, "IRIODIN 9307 STAR GOLD SW"));
            // 5P292 is filed as Green at density 3.4, the same value as the Red pigment 5P124
            // above it.
            this.AddIngredient("5P292", new IngredientInfo(IngredientType.SyntheticPigment, 3.4, ColorGroup.Green, Availability.Available, 32223, false, 0, 0, 0, 0, 1, "IRIODIN 9444 MOSS GREEN SW"));
            // 5P330 repeats the Gray group and the 2.9 density of 5P246 under a different code.
            // Codes must be distinct, so these remain two records.
            this.AddIngredient("5P330", new IngredientInfo(IngredientType.SyntheticPigment, 2.9, ColorGroup.Gray, Availability.Available, 32224, false, 0, 0, 0, 0, 1, "IRIODIN 9602 SW SILVER-GREY"));
            // 5P523 has density 2.8 with ColorGroup.Green. 5P612, registered at 34666, also has
            // 2.8 but is filed as White.
            this.AddIngredient("5P523", new IngredientInfo(IngredientType.SyntheticPigment, 2.8, ColorGroup.Green, Availability.Available, 32225, false, 0, 0, 0, 0, 1, "COLORSTREAM T20-03 WNT TROPIC SUNRISE"));
            // 5P593 is White at 3.15. That is the same density and colour group as the entry at
            // 32204, whose code comes from Toners._96111.
            this.AddIngredient("5P593", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.White, Availability.Available, 32226, false, 0, 0, 0, 0, 1, "A-903S AUTOMOTIVE SUPER WHITE"));
            // 5P614 has density 2.4. In this block, only 5A704 at 1.46 and 5XF64 at 1.8 are lower;
            // all the other pigments here pass 2.5 or more.
            this.AddIngredient("5P614", new IngredientInfo(IngredientType.SyntheticPigment, 2.4, ColorGroup.Green, Availability.Available, 32227, false, 0, 0, 0, 0, 1, "COLOR STREAM AUTUMN MYSTERY T20-04"));
            // 5P618 uses ColorGroup.Turquoise, which no other entry in this list uses. 5A746 at
            // 32888 is filed as Green and 5PB51 at 34672 as Blue.
            this.AddIngredient("5P618", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Turquoise, Availability.Available, 32228, false, 0, 0, 0, 0, 1, "PYRISMA T40-25 SW TURQUOISE"));
            // 5P619 is Blue at 3.35. 5P931, registered at 32922, also has 3.35 but is filed as
            // Black.
            this.AddIngredient("5P619", new IngredientInfo(IngredientType.SyntheticPigment, 3.35, ColorGroup.Blue, Availability.Available, 32229, false, 0, 0, 0, 0, 1, "PYRISMA T40-27 SW INDIGO"));
            // 5P658 is White at 3.25 with priority 32230. The White pigments in this block span
            // densities from 1.8 (5XF64) to 3.45 (5P776), so this entry sits near the top of that
            // range.
            this.AddIngredient("5P658", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.White, Availability.Available, 32230, false, 0, 0, 0, 0, 1, "REFLEX RUTILE FINE R-901D"));
            // 5P663 has density 2.5 and is White. 5P420, registered at 32914, passes the same two
            // values under its own code.
            this.AddIngredient("5P663", new IngredientInfo(IngredientType.SyntheticPigment, 2.5, ColorGroup.White, Availability.Available, 32231, false, 0, 0, 0, 0, 1, "MIRAVAL 95411 WR"));
            // 5P776 at 3.45 is the densest White pigment in this block. 5P951, registered at
            // 34670, passes 3.45 with ColorGroup.Brown.
            this.AddIngredient("5P776", new IngredientInfo(IngredientType.SyntheticPigment, 3.45, ColorGroup.White, Availability.Available, 32232, false, 0, 0, 0, 0, 1, "REFLEX RUTILE MICRO WHITE R-901F"));
            // 5P780 is Yellow at 3.2 with priority 32233. Its neighbour 5P838 has the same density
            // but ColorGroup.Orange.
            this.AddIngredient("5P780", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Yellow, Availability.Available, 32233, false, 0, 0, 0, 0, 1, "REFLEX SPARKLE GOLD R-601E"));
            // 5P838 is the first pigment with ColorGroup.Orange. T003905 at 32249 is the other
            // Orange pigment in this block, also at 3.2.
            this.AddIngredient("5P838", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Orange, Availability.Available, 32234, false, 0, 0, 0, 0, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            // 5P922 is White at 3.15. 5P950, two priorities later at 32237, and 5P593 pass the
            // same density and colour group, so those three records differ only in code, priority
            // and description.
            this.AddIngredient("5P922", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.White, Availability.Available, 32235, false, 0, 0, 0, 0, 1, "REFLEX SPLENDOR WHITE R-901K"));
            // 5P949 at 32236 and 5P950 at 32237 have adjacent codes and adjacent priorities. The
            // first is Blue at 3.25 and the second White at 3.15, so the values do not follow from
            // the code order.
            this.AddIngredient("5P949", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.Blue, Availability.Available, 32236, false, 0, 0, 0, 0, 1, "REFLEX FINE BLUE PEARL RC-7881D"));
            this.AddIngredient("5P950", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.White, Availability.Available, 32237, false, 0, 0, 0, 0, 1, "CHAOS FINE WHITE C-900D"));
            // 5P954, 5P965 and 5P983 take consecutive priorities, 32238 to 32240, and all are
            // White at 3.2. The three lines are identical apart from code, priority and
            // description.
            this.AddIngredient("5P954", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.White, Availability.Available, 32238, false, 0, 0, 0, 0, 1, "REFLEX DAZZLING STANDARD R-900S"));
            this.AddIngredient("5P965", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.White, Availability.Available, 32239, false, 0, 0, 0, 0, 1, "REFLEX GLITTER PEARL R-900E"));
            // 5P983 at 32240 is the last of the 5P run. 5XF64 takes 32241, and the sample block
            // starts at 32242, so no free priority is left here.
            this.AddIngredient("5P983", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.White, Availability.Available, 32240, false, 0, 0, 0, 0, 1, "CHAOS SPLENDOR WHITE C-901K"));
            // The pigment group does not keep a single density range. This entry sits far below
            // its neighbours, so check against the source data before changing any density.
            this.AddIngredient("5XF64", new IngredientInfo(IngredientType.SyntheticPigment, 1.8, ColorGroup.White, Availability.Available, 32241, false, 0, 0, 0, 0, 1, "BI-FLAIR 84"));
            // Several sample entries from here on share one density, 3.15, and a generic
            // description. They are told apart only by code and colour group.
            this.AddIngredient("B542", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Blue, Availability.Available, 32242, false, 0, 0, 0, 0, 1, "ECKART SAMPLE"));
            // E241 has the same description text as B542 above it. Only the code, the priority and
            // the colour group (White here, Blue there) separate the two records.
            this.AddIngredient("E241", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.White, Availability.Available, 32243, false, 0, 0, 0, 0, 1, "ECKART SAMPLE"));
            // GR20-X is Green at 3.15 with priority 32244. Its hyphen appears in the code string
            // but becomes an underscore in the constant name Toners._GR20_X used by the conversion
            // list.
            this.AddIngredient("GR20-X", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Green, Availability.Available, 32244, false, 0, 0, 0, 0, 1, "DONGYANG SAMPLE"));
            // M260-60 is Gray at 3.15. M260-70, registered at 34682, is Black at 3.9. Two codes
            // that differ in one digit carry quite different values.
            this.AddIngredient("M260-60", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Gray, Availability.Available, 32245, false, 0, 0, 0, 0, 1, "MERCK SAMPLE"));
            // T000107 keeps density 3.15 even though its description is not a sample label. The
            // entries in this run share that density whatever their description says.
            this.AddIngredient("T000107", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Blue, Availability.Available, 32246, false, 0, 0, 0, 0, 1, "REFLEX SKY BLUE PEARL RC-7885S"));
            // T001016 is filed as Brown. The four T-codes in this block (T000107, T001016,
            // T003345, T003905) each take a different colour group: Blue, Brown, White and Orange.
            this.AddIngredient("T001016", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Brown, Availability.Available, 32247, false, 0, 0, 0, 0, 1, "REFLEX GLITTER BRONZE R-620E"));
            // T003345 is White at 3.15. T003353, registered at 34690, has a code one digit apart
            // but is Red at 2.85.
            this.AddIngredient("T003345", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.White, Availability.Available, 32248, false, 0, 0, 0, 0, 1, "CHAOS SKY WHITE C-907K"));
            // T003905 passes 3.2 instead of the 3.15 shared by the entries just above. It closes
            // the pigment block at 32249, and the first dye follows at 32250.
            this.AddIngredient("T003905", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Orange, Availability.Available, 32249, false, 0, 0, 0, 0, 1, "REFLEX ORANGE PEARL RC-7021S"));
            // Dyes start here. Their densities sit mostly near 1, with a few higher white entries
            // further down.
            this.AddIngredient("50AI-VJS-1984", new IngredientInfo(IngredientType.Dye, 0.97, ColorGroup.Purple, Availability.Available, 32250, false, 0, 0, 0, 0, 1, "GU VIOLET PASTE"));
            // 5UC91 opens the 5U-coded dyes at priority 32251 with density 1.01. 5XP59 at 32941
            // uses the same density.
            this.AddIngredient("5UC91", new IngredientInfo(IngredientType.Dye, 1.01, ColorGroup.Yellow, Availability.Available, 32251, false, 0, 0, 0, 0, 1, "YELLOW 8213"));
            // 5UC95 and 5UC96 share density 0.95 and ColorGroup.Red at consecutive priorities.
            // Each still needs its own Toners constant and its own conversion factor line.
            this.AddIngredient("5UC95", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Red, Availability.Available, 32252, false, 0, 0, 0, 0, 1, "RED 8659"));
            // The description of 5UC96 has no space between the colour word and the number, unlike
            // its neighbour's. Descriptions are free text in this method, and only codes are
            // matched against the Toners constants.
            this.AddIngredient("5UC96", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Red, Availability.Available, 32253, false, 0, 0, 0, 0, 1, "RED8649"));
            // 5UC98 passes the density as the integer literal 1. Other entries pass values such as
            // 0.95 in the same position, so the parameter is a double, and 1 converts implicitly
            // to 1.0 with no change in value.
            this.AddIngredient("5UC98", new IngredientInfo(IngredientType.Dye, 1, ColorGroup.Red, Availability.Available, 32254, false, 0, 0, 0, 0, 1, "RED 8681"));
            // 5UC99 is Purple at 0.96. The Purple dyes in this block run from 0.95 (the PDS5D
            // dispersions) to 1.03 (5XA23).
            this.AddIngredient("5UC99", new IngredientInfo(IngredientType.Dye, 0.96, ColorGroup.Purple, Availability.Available, 32255, false, 0, 0, 0, 0, 1, "PURPLE 8730"));
            // 5UD01 is Orange at 0.96. 5UD23 at 32262 is the other Orange dye in this block, at 1.
            // A third, 5XB39, appears much later at 32933.
            this.AddIngredient("5UD01", new IngredientInfo(IngredientType.Dye, 0.96, ColorGroup.Orange, Availability.Available, 32256, false, 0, 0, 0, 0, 1, "ORANGE 8228"));
            // 5UD03 and 5UD04 are both Blue, at 1 and 1.1, with consecutive priorities. Swapping
            // these two lines would swap densities that differ by 0.1.
            this.AddIngredient("5UD03", new IngredientInfo(IngredientType.Dye, 1, ColorGroup.Blue, Availability.Available, 32257, false, 0, 0, 0, 0, 1, "BLUE 8733"));
            this.AddIngredient("5UD04", new IngredientInfo(IngredientType.Dye, 1.1, ColorGroup.Blue, Availability.Available, 32258, false, 0, 0, 0, 0, 1, "BLUE 8633"));
            // 5UD05 is Black at 0.99. BLACK-31, registered at 32331, passes the same density and
            // colour group.
            this.AddIngredient("5UD05", new IngredientInfo(IngredientType.Dye, 0.99, ColorGroup.Black, Availability.Available, 32259, false, 0, 0, 0, 0, 1, "BLACK 8520"));
            this.AddIngredient("5UD21", new IngredientInfo(IngredientType.Dye, 1, ColorGroup.Black, Availability.Available, 32260, false, 0, 0, 0, 0, 1, "SSAP BLACK B-780"));
            // 5UD22 is Blue at 1.03. 5UD62 at 32268 repeats both values under its own code.
            this.AddIngredient("5UD22", new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Blue, Availability.Available, 32261, false, 0, 0, 0, 0, 1, "SSAP BLUE 295 DC"));
            this.AddIngredient("5UD23", new IngredientInfo(IngredientType.Dye, 1, ColorGroup.Orange, Availability.Available, 32262, false, 0, 0, 0, 0, 1, "SSAP ORANGE 470"));
            // 5UD52 and 5UD57 are both Red at 1.03, two priorities apart. The difference in their
            // descriptions is not reflected in any other argument.
            this.AddIngredient("5UD52", new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Red, Availability.Available, 32263, false, 0, 0, 0, 0, 1, "SSAP RED 630 H DC"));
            this.AddIngredient("5UD55", new IngredientInfo(IngredientType.Dye, 1, ColorGroup.Yellow, Availability.Available, 32264, false, 0, 0, 0, 0, 1, "SSAP YELLOW 170 DC"));
            this.AddIngredient("5UD57", new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Red, Availability.Available, 32265, false, 0, 0, 0, 0, 1, "SSAP PINK 127 DC"));
            // 5UD59 is a White dye at 1.03, close to the other 5UD dyes. PDS5T-02005(T) further
            // down is a White dye at 1.45, so White dyes do not share a density range.
            this.AddIngredient("5UD59", new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.White, Availability.Available, 32266, false, 0, 0, 0, 0, 1, "SSAP WHITE 320"));
            this.AddIngredient("5UD61", new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Black, Availability.Available, 32267, false, 0, 0, 0, 0, 1, "SSAP BLACK 790"));
            this.AddIngredient("5UD62", new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Blue, Availability.Available, 32268, false, 0, 0, 0, 0, 1, "SSAP BLUE 280"));
            // 5UE91 at 1.13 is the highest density among the dyes in this block outside
            // ColorGroup.White. The other non-White dyes here run from 0.93 to 1.1.
            this.AddIngredient("5UE91", new IngredientInfo(IngredientType.Dye, 1.13, ColorGroup.Red, Availability.Available, 32269, false, 0, 0, 0, 0, 1, "RED10679F"));
            // 5X888 is a White dye at 0.95. The other White dyes in this block pass 1.03 to 1.78,
            // so this entry breaks that pattern.
            this.AddIngredient("5X888", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.White, Availability.Available, 32270, false, 0, 0, 0, 0, 1, "NSP-CZ051(D) WHITE"));
            this.AddIngredient("5XA23", new IngredientInfo(IngredientType.Dye, 1.03, ColorGroup.Purple, Availability.Available, 32271, false, 0, 0, 0, 0, 1, "NSP-CZ704(D) VIOLET"));
            // 5Z065 is Black at 0.98. 5Z064, registered at 32957, is Black at 1.08. The codes
            // differ by one digit and the densities by 0.1.
            this.AddIngredient("5Z065", new IngredientInfo(IngredientType.Dye, 0.98, ColorGroup.Black, Availability.Available, 32272, false, 0, 0, 0, 0, 1, "DECOSOFT DEEP BLACK 30"));
            // P50KA-ZTJ-1768 is the only dye filed as Gray. All other Gray entries in the list are
            // synthetic pigments.
            this.AddIngredient("P50KA-ZTJ-1768", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Gray, Availability.Available, 32273, false, 0, 0, 0, 0, 1, "HBM 700(3C)"));
            // PDS5B-02050(J) also opens its description. Only the code argument has to match the
            // value of Toners._PDS5B_02050_J_, including the parentheses.
            this.AddIngredient("PDS5B-02050(J)", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Blue, Availability.Available, 32274, false, 0, 0, 0, 0, 1, "PDS5B-02050(J) DISP"));
            // PDS5D-02061(J) has a twin, PDS5D-02061(T), at 34686 with the same density, colour
            // group and description. Each has its own Toners constant and conversion factor.
            this.AddIngredient("PDS5D-02061(J)", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Purple, Availability.Available, 32275, false, 0, 0, 0, 0, 1, "HFB SUNFAST VIOLET 19 DISPERSION"));
            this.AddIngredient("PDS5D-02065(J)", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Purple, Availability.Available, 32276, false, 0, 0, 0, 0, 1, "HFB VIOLET DISPERSION"));
            // PDS5G-02031(J) is Yellow at 0.96. Its neighbour PDS5G-02039(J) passes 1.062, so a
            // three-decimal value sits next to a two-decimal one.
            this.AddIngredient("PDS5G-02031(J)", new IngredientInfo(IngredientType.Dye, 0.96, ColorGroup.Yellow, Availability.Available, 32277, false, 0, 0, 0, 0, 1, "HFB BRIGHT YELLOW DISP"));
            this.AddIngredient("PDS5G-02039(J)", new IngredientInfo(IngredientType.Dye, 1.062, ColorGroup.Yellow, Availability.Available, 32278, false, 0, 0, 0, 0, 1, "HFB L1820 YELLOW DISPERSION"));
            // PDS5R-02012(J) is Red at 0.95. PDS5R-02012(T) at 33074 matches it in every argument
            // except the code and the priority.
            this.AddIngredient("PDS5R-02012(J)", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Red, Availability.Available, 32279, false, 0, 0, 0, 0, 1, "HFB DEEP RED DISP"));
            // PDS5R-02018(J) shares its description, its density of 0.95 and its Red group with
            // PKTD0T060001U at 33078. Both records are registered, each under its own code.
            this.AddIngredient("PDS5R-02018(J)", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Red, Availability.Available, 32280, false, 0, 0, 0, 0, 1, "HFB CROMOPHTAL RED DISPERSION"));
            // This white dispersion is much denser than the other dyes. The density is per entry,
            // not per type.
            this.AddIngredient("PDS5T-02005(T)", new IngredientInfo(IngredientType.Dye, 1.45, ColorGroup.White, Availability.Available, 32281, false, 0, 0, 0, 0, 1, "HFB WHITE DISP"));
            // PDS5Z-02002(T) is Black at 0.93. PDS5Z-02002(J) at 33076 matches it in every value
            // except the code and the priority.
            this.AddIngredient("PDS5Z-02002(T)", new IngredientInfo(IngredientType.Dye, 0.93, ColorGroup.Black, Availability.Available, 32282, false, 0, 0, 0, 0, 1, "HFB BLACK DISP"));
            // PKTD100000379 at 1.78 is the densest dye in the list. The next highest is
            // TD100000370 at 1.49, directly below.
            this.AddIngredient("PKTD100000379", new IngredientInfo(IngredientType.Dye, 1.78, ColorGroup.White, Availability.Available, 32283, false, 0, 0, 0, 0, 1, "UT TONER WHITE"));
            // TD100000370 closes the dye block at 32284 with 1.49. The solvent block starts at
            // 32285, so the step-1 numbering continues without a gap.
            this.AddIngredient("TD100000370", new IngredientInfo(IngredientType.Dye, 1.49, ColorGroup.White, Availability.Available, 32284, false, 0, 0, 0, 0, 1, "TONER HF WHITE"));
            // Organic solvents start here. All of them use ColorGroup.Clear.
            this.AddIngredient("7E008", new IngredientInfo(IngredientType.OrganicSolvent, 0.87, ColorGroup.Clear, Availability.Available, 32285, false, 0, 0, 0, 0, 1, "ISOBUTYL ACETATE"));
            // 7E021 matches 7E008 in density, 0.87, and in colour group. Each code still needs its
            // own Toners constant and factor line.
            this.AddIngredient("7E021", new IngredientInfo(IngredientType.OrganicSolvent, 0.87, ColorGroup.Clear, Availability.Available, 32286, false, 0, 0, 0, 0, 1, "ISO PROPYL ACETATE"));
            // 6M101 has density 0.86. 6M150, registered at 34674, also has 0.86 but is passed
            // IngredientType.Dye and ColorGroup.White.
            this.AddIngredient("6M101", new IngredientInfo(IngredientType.OrganicSolvent, 0.86, ColorGroup.Clear, Availability.Available, 32287, false, 0, 0, 0, 0, 1, "PROPYLTEX 270S"));
            // This solvent's density is close to 2, far above the others in the group. The value
            // is taken as entered.
            this.AddIngredient("6S085", new IngredientInfo(IngredientType.OrganicSolvent, 1.98, ColorGroup.Clear, Availability.Available, 32288, false, 0, 0, 0, 0, 1, "NIPSIL E-220A"));
            // 7G004 at 1.01 is above the other solvents in this block, which pass 0.85 to 0.92;
            // only 6S085 at 1.98 is higher.
            this.AddIngredient("7G004", new IngredientInfo(IngredientType.OrganicSolvent, 1.01, ColorGroup.Clear, Availability.Available, 32289, false, 0, 0, 0, 0, 1, "GLYCOL ETHER EB/BUTYL CELLOSOLVE"));
            // The description matches a pigment entry that appears further down under a different
            // code. The ingredient type and code given here decide how this material is treated,
            // not the description.
            this.AddIngredient("7M231", new IngredientInfo(IngredientType.OrganicSolvent, 0.9, ColorGroup.Clear, Availability.Available, 32290, false, 0, 0, 0, 0, 1, "IRIODIN 9522 RED-BROWN SATIN WR"));
            this.AddIngredient("7M368", new IngredientInfo(IngredientType.OrganicSolvent, 0.92, ColorGroup.Clear, Availability.Available, 32291, false, 0, 0, 0, 0, 1, "RAC SR-100"));
            this.AddIngredient("P480AI-XTJ-1606", new IngredientInfo(IngredientType.OrganicSolvent, 0.86, ColorGroup.Clear, Availability.Available, 32292, false, 0, 0, 0, 0, 1, "TX-F SOLVENT"));
            // TD0T0200001 ends the step-1 run at 32293. The next priority in use is 32296, so
            // 32294 and 32295 are free for entries that should sort between the solvents and the
            // sample pigments.
            this.AddIngredient("TD0T0200001", new IngredientInfo(IngredientType.OrganicSolvent, 0.85, ColorGroup.Clear, Availability.Available, 32293, false, 0, 0, 0, 0, 1, "PCS SOLVENT"));
            // From here on, sortPriority steps by 2 instead of 1. That leaves free slots between
            // neighbours, so an entry can be inserted without renumbering.
            this.AddIngredient("AXC-7883E", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Blue, Availability.Available, 32296, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // C-761K is Purple. From AXC-7883E to R-900F, each entry passes density 3.15 and a
            // description shared with others, so the colour group is the only value that varies in
            // this block.
            this.AddIngredient("C-761K", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Purple, Availability.Available, 32298, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // C-791K is Green at 32300. The step-2 spacing leaves 32299 and 32301 free on either
            // side of it.
            this.AddIngredient("C-791K", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Green, Availability.Available, 32300, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("C-907K", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.White, Availability.Available, 32302, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // F-640K keeps its hyphen in the code string. The matching constant turns the hyphen
            // into an underscore and adds the leading underscore, giving _F_640K.
            this.AddIngredient("F-640K", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Red, Availability.Available, 32304, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // M-741S is Brown and M-781S is Blue, two priorities apart. Their codes differ in one
            // digit, and only the colour group tells them apart among the values passed.
            this.AddIngredient("M-741S", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Brown, Availability.Available, 32306, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("M-781S", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Blue, Availability.Available, 32308, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("N-541S", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Red, Availability.Available, 32310, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // R-600E and R-601F are both Yellow at 32312 and 32314, which leaves 32313 free
            // between them.
            this.AddIngredient("R-600E", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Yellow, Availability.Available, 32312, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("R-601F", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Yellow, Availability.Available, 32314, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // R-620D, R-620F, R-620P and later R-620S share a stem. D and F are Brown, P is Yellow
            // and S is Brown at 3.2, so each suffix letter makes a separate code with its own
            // values.
            this.AddIngredient("R-620D", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Brown, Availability.Available, 32316, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("R-620F", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Brown, Availability.Available, 32318, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("R-620P", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Yellow, Availability.Available, 32320, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("R-640E", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.Brown, Availability.Available, 32322, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // R-900F at 32324 is followed by 060412-10 at 32327. That step of 3 leaves 32325 and
            // 32326 free.
            this.AddIngredient("R-900F", new IngredientInfo(IngredientType.SyntheticPigment, 3.15, ColorGroup.White, Availability.Available, 32324, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // The code is all digits and punctuation, and it is still a string. The conversion
            // factor list refers to it through Toners._060412_10.
            this.AddIngredient("060412-10", new IngredientInfo(IngredientType.Flake, 1.7, ColorGroup.Default, Availability.Available, 32327, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            // This entry is typed OrganicSolvent, with ColorGroup.Clear, although its density is
            // well above that of the other solvents.
            this.AddIngredient("4008-7", new IngredientInfo(IngredientType.OrganicSolvent, 1.53, ColorGroup.Clear, Availability.Available, 32329, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            // BLACK-31 is a dye at 0.99. T-BLACK31, registered at 33122, is a dye at 1.4. The two
            // codes differ by a prefix and a hyphen, and their Toners names are _BLACK_31 and
            // _T_BLACK31.
            this.AddIngredient("BLACK-31", new IngredientInfo(IngredientType.Dye, 0.99, ColorGroup.Black, Availability.Available, 32331, false, 0, 0, 0, 0, 1, "SAMPLE"));
            // GDSH-21YY repeats the OrganicSolvent type, the Clear group and the 1.53 density of
            // 4008-7, two priorities earlier.
            this.AddIngredient("GDSH-21YY", new IngredientInfo(IngredientType.OrganicSolvent, 1.53, ColorGroup.Clear, Availability.Available, 32333, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            // WAVE-20 at 32335 is followed by 5004 at 32336. That step of 1 instead of 2 leaves no
            // slot between them.
            this.AddIngredient("WAVE-20", new IngredientInfo(IngredientType.Flake, 1.4, ColorGroup.Default, Availability.Available, 32335, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            // This is a purely numeric code. Keep it as a string literal so it is never parsed as
            // a number, which could lose leading characters or formatting.
            this.AddIngredient("5004", new IngredientInfo(IngredientType.Flake, 1.7, ColorGroup.Default, Availability.Available, 32336, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            // AX-991B at 32337 is the last entry before the jump to 32884. AX-761K, registered at
            // 33102, passes the same density, 3.2, but is filed as Purple instead of Yellow.
            this.AddIngredient("AX-991B", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Yellow, Availability.Available, 32337, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // sortPriority jumps from 32337 to 32884 here. The gap is left free, and anything
            // placed in it sorts between the two blocks.
            this.AddIngredient("5A494", new IngredientInfo(IngredientType.Flake, 1.4, ColorGroup.Default, Availability.Available, 32884, false, 0, 0, 0, 0, 1, "STAPA METALLUX 3580"));
            // 5A692 at 4.2 has the same density as the flake PC-30 at 34700. Only DDYH-143 at 4.5
            // passes a higher value anywhere in this list.
            this.AddIngredient("5A692", new IngredientInfo(IngredientType.SyntheticPigment, 4.2, ColorGroup.Brown, Availability.Available, 32886, false, 0, 0, 0, 0, 1, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            // 5A746 is filed as Green at 3.6. Another Yellow sample pigment at 33110 also passes
            // 3.6, so this density value is not tied to one colour group.
            this.AddIngredient("5A746", new IngredientInfo(IngredientType.SyntheticPigment, 3.6, ColorGroup.Green, Availability.Available, 32888, false, 0, 0, 0, 0, 1, "XIRALLIC T60-25 SW COSMIC TURQUOISE"));
            // 5A798 is Red at 3.9, the same density as 5A676, which is Gray.
            this.AddIngredient("5A798", new IngredientInfo(IngredientType.SyntheticPigment, 3.9, ColorGroup.Red, Availability.Available, 32890, false, 0, 0, 0, 0, 1, "XIRALLIC T60-21 SW SOLARIS RED"));
            // This density is shared with entries under other codes later in the list. Each code
            // still keeps its own record.
            this.AddIngredient("5AD53", new IngredientInfo(IngredientType.Flake, 1.745, ColorGroup.Default, Availability.Available, 32892, false, 0, 0, 0, 0, 1, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            // 5AE60 at 2.283 is denser than every flake except 6T265 at 2.75 and PC-30 at 4.2.
            // Most flakes pass values between 0.9 and 1.745.
            this.AddIngredient("5AE60", new IngredientInfo(IngredientType.Flake, 2.283, ColorGroup.Default, Availability.Available, 32894, false, 0, 0, 0, 0, 1, "DONGLIANG PREMIER 1050AL"));
            this.AddIngredient("5P027", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.White, Availability.Available, 32896, false, 0, 0, 0, 0, 1, "IRIODIN 9121 RUTIL LUSTRE SATIN WR"));
            // 5P031 is Red at 3.5. Its description also appears on the solvent 7M231 at 0.9, about
            // 3.9 times lower, so matching description text says nothing about density.
            this.AddIngredient("5P031", new IngredientInfo(IngredientType.SyntheticPigment, 3.5, ColorGroup.Red, Availability.Available, 32898, false, 0, 0, 0, 0, 1, "IRIODIN 9522 RED-BROWN SATIN WR"));
            // The description of 5P038 contains a double space. Descriptions are passed exactly as
            // written, and nothing in this method trims or normalises them.
            this.AddIngredient("5P038", new IngredientInfo(IngredientType.SyntheticPigment, 3.3, ColorGroup.Green, Availability.Available, 32900, false, 0, 0, 0, 0, 1, "IRIODIN  9235 RUTILE GREEN PEARL WR"));
            this.AddIngredient("5P048", new IngredientInfo(IngredientType.SyntheticPigment, 3.1, ColorGroup.Red, Availability.Available, 32902, false, 0, 0, 0, 0, 1, "IRIODIN 9215 WR RUTILE RED PEARL"));
            // 5P058 is Yellow at 3.2, like 5P059 at 32213. The lower code therefore sorts later by
            // priority.
            this.AddIngredient("5P058", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Yellow, Availability.Available, 32904, false, 0, 0, 0, 0, 1, "IRIODIN 9201 RUTILE GOLD WR"));
            this.AddIngredient("5P101", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Red, Availability.Available, 32906, false, 0, 0, 0, 0, 1, "IRIODIN 9211 RUTILE FINE RED WR"));
            this.AddIngredient("5P138", new IngredientInfo(IngredientType.SyntheticPigment, 3.3, ColorGroup.Brown, Availability.Available, 32908, false, 0, 0, 0, 0, 1, "IRIODIN 520 BRONZE SATIN"));
            this.AddIngredient("5P190", new IngredientInfo(IngredientType.SyntheticPigment, 3.3, ColorGroup.Brown, Availability.Available, 32910, false, 0, 0, 0, 0, 1, "IRIODIN 9520 WR"));
            this.AddIngredient("5P321", new IngredientInfo(IngredientType.SyntheticPigment, 3.3, ColorGroup.Red, Availability.Available, 32912, false, 0, 0, 0, 0, 1, "EXTERIOR CFS MEARLIN SUPER RED 4303Z"));
            this.AddIngredient("5P420", new IngredientInfo(IngredientType.SyntheticPigment, 2.5, ColorGroup.White, Availability.Available, 32914, false, 0, 0, 0, 0, 1, "MIRAVAL 5411 MAGIC WHITE"));
            this.AddIngredient("5P474", new IngredientInfo(IngredientType.SyntheticPigment, 3.0, ColorGroup.White, Availability.Available, 32916, false, 0, 0, 0, 0, 1, "REFLEX FINE WHITE R-900D"));
            // 5P782 is Black at 3.65. 5P931, two entries on at 32922, is Black at 3.35.
            this.AddIngredient("5P782", new IngredientInfo(IngredientType.SyntheticPigment, 3.65, ColorGroup.Black, Availability.Available, 32918, false, 0, 0, 0, 0, 1, "CHAOS OCEAN BLACK C-118K"));
            this.AddIngredient("5P880", new IngredientInfo(IngredientType.SyntheticPigment, 2.95, ColorGroup.White, Availability.Available, 32920, false, 0, 0, 0, 0, 1, "CHAOS SHIMMERING WHITE C-109B"));
            this.AddIngredient("5P931", new IngredientInfo(IngredientType.SyntheticPigment, 3.35, ColorGroup.Black, Availability.Available, 32922, false, 0, 0, 0, 0, 1, "CHAOS FINE BLACK PEARL C-119D"));
            // 5UD51 is a White dye at 1.4, placed among pigments instead of in a dye block. Each
            // entry's IngredientType argument sets its type, whatever its position in the list.
            this.AddIngredient("5UD51", new IngredientInfo(IngredientType.Dye, 1.4, ColorGroup.White, Availability.Available, 32924, false, 0, 0, 0, 0, 1, "SAP WHITE 370"));
            this.AddIngredient("5UD53", new IngredientInfo(IngredientType.Dye, 1, ColorGroup.Red, Availability.Available, 32926, false, 0, 0, 0, 0, 1, "SAP RED 690"));
            // The step here is 3 (32926 to 32929) instead of 2. Only ascending order matters, not
            // an even stride.
            this.AddIngredient("5UD60", new IngredientInfo(IngredientType.Dye, 1, ColorGroup.Blue, Availability.Available, 32929, false, 0, 0, 0, 0, 1, "SAP BLUE 230 DC"));
            // 5X891 and 5XB39 both pass 0.86. 5XB83, next, passes 0.871, which keeps three
            // decimals.
            this.AddIngredient("5X891", new IngredientInfo(IngredientType.Dye, 0.86, ColorGroup.Red, Availability.Available, 32931, false, 0, 0, 0, 0, 1, "NSP-CZ101(D) RED"));
            this.AddIngredient("5XB39", new IngredientInfo(IngredientType.Dye, 0.86, ColorGroup.Orange, Availability.Available, 32933, false, 0, 0, 0, 0, 1, "NSP-CZ201(D) ORANGE"));
            this.AddIngredient("5XB83", new IngredientInfo(IngredientType.Dye, 0.871, ColorGroup.Blue, Availability.Available, 32935, false, 0, 0, 0, 0, 1, "NSP-CZ655(D) BLUE"));
            // 5XJ23 and 5XJ35 are both Black, at 0.87 and 0.93, two priorities apart.
            this.AddIngredient("5XJ23", new IngredientInfo(IngredientType.Dye, 0.87, ColorGroup.Black, Availability.Available, 32937, false, 0, 0, 0, 0, 1, "NSP-CZ807(D) BLACK"));
            this.AddIngredient("5XJ35", new IngredientInfo(IngredientType.Dye, 0.93, ColorGroup.Black, Availability.Available, 32939, false, 0, 0, 0, 0, 1, "NSP-CZ805(D) BLACK"));
            this.AddIngredient("5XP59", new IngredientInfo(IngredientType.Dye, 1.01, ColorGroup.Red, Availability.Available, 32941, false, 0, 0, 0, 0, 1, "BAOHUI RED 689-1"));
            // M-50720 is a flake at 1.08. H-50720AEEN at 33120 is also a flake at 1.08, under a
            // different prefix and with its own Toners constant.
            this.AddIngredient("M-50720", new IngredientInfo(IngredientType.Flake, 1.08, ColorGroup.Default, Availability.Available, 32943, false, 0, 0, 0, 0, 1, "ECKART SAMPLE"));
            this.AddIngredient("F120-30", new IngredientInfo(IngredientType.Flake, 1.745, ColorGroup.Default, Availability.Available, 32945, false, 0, 0, 0, 0, 1, "SAMPLE"));
            this.AddIngredient("TX-634", new IngredientInfo(IngredientType.Flake, 1.55, ColorGroup.Default, Availability.Available, 32947, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            // The description repeats an earlier flake entry with a different code. Both records
            // are kept, each under its own code.
            this.AddIngredient("T003435", new IngredientInfo(IngredientType.Flake, 1.47, ColorGroup.Default, Availability.Available, 32949, false, 0, 0, 0, 0, 1, "ZX2602"));
            // T004551 at 1.038 repeats the description of 5AC65, which passes 1.04. The two
            // densities differ only in the third decimal.
            this.AddIngredient("T004551", new IngredientInfo(IngredientType.Flake, 1.038, ColorGroup.Default, Availability.Available, 32951, false, 0, 0, 0, 0, 1, "DECOMET 2104-10"));
            this.AddIngredient("T004886", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.Yellow, Availability.Available, 32953, false, 0, 0, 0, 0, 1, "REFLEX SPLENDOR GOLD R-701K"));
            // 5T086 is a White dye at 1.27 with priority 32955, placed between flakes and dyes in
            // this run.
            this.AddIngredient("5T086", new IngredientInfo(IngredientType.Dye, 1.27, ColorGroup.White, Availability.Available, 32955, false, 0, 0, 0, 0, 1, "DECOSOFT WHITE 15"));
            // 5Z064 at 32957 and 5UD58 at 32958 step by 1, so there is no free value between them
            // before the jump to 33022.
            this.AddIngredient("5Z064", new IngredientInfo(IngredientType.Dye, 1.08, ColorGroup.Black, Availability.Available, 32957, false, 0, 0, 0, 0, 1, "DECOSOFT DEEP BLACK 15"));
            this.AddIngredient("5UD58", new IngredientInfo(IngredientType.Dye, 1, ColorGroup.Black, Availability.Available, 32958, false, 0, 0, 0, 0, 1, "SAP BLACK 720 DC"));
            // sortPriority jumps again, from 32958 to 33022, and then continues in steps of 2 or
            // more.
            this.AddIngredient("5P512", new IngredientInfo(IngredientType.SyntheticPigment, 2.9, ColorGroup.White, Availability.Available, 33022, false, 0, 0, 0, 0, 1, "REFLEX ULTRA SILK R-900M"));
            this.AddIngredient("5P888", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.Blue, Availability.Available, 33024, false, 0, 0, 0, 0, 1, "REFLEX SPLENDOR BLUE R-781K"));
            // 5P932 is Brown at 3.25. 5P951 at 34670 is Brown at 3.45.
            this.AddIngredient("5P932", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.Brown, Availability.Available, 33026, false, 0, 0, 0, 0, 1, "REFLEX SATIN COPPER R-640D"));
            this.AddIngredient("5P961", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.Yellow, Availability.Available, 33028, false, 0, 0, 0, 0, 1, "REFLEX FINE GOLD R-701D"));
            // C-901M at 33030 is followed by R-701E at 33037. That step of 7 leaves the six values
            // 33031 to 33036 free.
            this.AddIngredient("C-901M", new IngredientInfo(IngredientType.SyntheticPigment, 2.9, ColorGroup.White, Availability.Available, 33030, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("R-701E", new IngredientInfo(IngredientType.SyntheticPigment, 3, ColorGroup.Yellow, Availability.Available, 33037, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // AXC-7441E at 33039 and N-591D at 33042 step by 3. From here to T10-04, the steps
            // vary between 2 and 4.
            this.AddIngredient("AXC-7441E", new IngredientInfo(IngredientType.SyntheticPigment, 3, ColorGroup.Red, Availability.Available, 33039, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("N-591D", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.Green, Availability.Available, 33042, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("M-701S", new IngredientInfo(IngredientType.SyntheticPigment, 2.9, ColorGroup.Yellow, Availability.Available, 33045, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // DDYH-143 at 4.5 is the highest density passed anywhere in this list. The next
            // highest are 4.2, on 5A692 and PC-30.
            this.AddIngredient("DDYH-143", new IngredientInfo(IngredientType.SyntheticPigment, 4.5, ColorGroup.Gray, Availability.Available, 33048, false, 0, 0, 0, 0, 1, "DONGDAYIHE SAMPLE"));
            this.AddIngredient("D-393", new IngredientInfo(IngredientType.SyntheticPigment, 3.65, ColorGroup.Yellow, Availability.Available, 33052, false, 0, 0, 0, 0, 1, "ECKART SAMPLE"));
            // 4504 is a four-digit code, like 5004 and 6107. It is kept as a string literal and
            // matched through Toners._4504.
            this.AddIngredient("4504", new IngredientInfo(IngredientType.SyntheticPigment, 3.3, ColorGroup.Red, Availability.Available, 33054, false, 0, 0, 0, 0, 1, "MERCK SAMPLE"));
            // T10-04 at 33057 is followed by P50-ATJ-1688 at 33068, which leaves a gap of 10 free
            // values.
            this.AddIngredient("T10-04", new IngredientInfo(IngredientType.SyntheticPigment, 3.65, ColorGroup.Green, Availability.Available, 33057, false, 0, 0, 0, 0, 1, "MERCK SAMPLE"));
            // P50-ATJ-1688 and P50-BTJ-1690 are passed IngredientType.Dye, although resins such as
            // P50-CTJ-2190 use the same P50 prefix. The type comes from the argument, not from the
            // code.
            this.AddIngredient("P50-ATJ-1688", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Blue, Availability.Available, 33068, false, 0, 0, 0, 0, 1, "NS-CAB BLUE SAPPHIRE"));
            this.AddIngredient("P50-BTJ-1690", new IngredientInfo(IngredientType.Dye, 0.9, ColorGroup.Black, Availability.Available, 33070, false, 0, 0, 0, 0, 1, "NS-CAB BLACK B"));
            // A resin sits in the middle of dyes here. Order in this method only affects
            // registration order; display order comes from sortPriority.
            this.AddIngredient("P900KA-CTJ-1469", new IngredientInfo(IngredientType.Resin, 0.9, ColorGroup.Clear, Availability.Available, 33072, false, 0, 0, 0, 0, 1, "VP-700 PRIMER(TJ)"));
            // This code and PDS5R-02012(J) differ only in the letter in parentheses. They are
            // separate materials, each with its own conversion factor.
            this.AddIngredient("PDS5R-02012(T)", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Red, Availability.Available, 33074, false, 0, 0, 0, 0, 1, "HFB DEEP RED DISP"));
            this.AddIngredient("PDS5Z-02002(J)", new IngredientInfo(IngredientType.Dye, 0.93, ColorGroup.Black, Availability.Available, 33076, false, 0, 0, 0, 0, 1, "HFB BLACK DISP"));
            this.AddIngredient("PKTD0T060001U", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Red, Availability.Available, 33078, false, 0, 0, 0, 0, 1, "HFB CROMOPHTAL RED DISPERSION"));
            this.AddIngredient("PKTD100000314", new IngredientInfo(IngredientType.Resin, 0.88, ColorGroup.Clear, Availability.Available, 33080, false, 0, 0, 0, 0, 1, "HBM400(3C)"));
            // This is a three-character numeric code. Toners has a matching constant, _706.
            this.AddIngredient("706", new IngredientInfo(IngredientType.Flake, 1.46, ColorGroup.Default, Availability.Available, 33082, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            // 10600 is a five-digit numeric code. It is a flake at 1.46, the same density as 706
            // directly above it.
            this.AddIngredient("10600", new IngredientInfo(IngredientType.Flake, 1.46, ColorGroup.Default, Availability.Available, 33084, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            // WAVE-35 passes 1.3, while WAVE-20 passes 1.4. Their Toners names, _WAVE_20 and
            // _WAVE_35, differ only in the digits.
            this.AddIngredient("WAVE-35", new IngredientInfo(IngredientType.Flake, 1.3, ColorGroup.Default, Availability.Available, 33086, false, 0, 0, 0, 0, 1, "SCHLENK SAMPLE"));
            this.AddIngredient("T003716", new IngredientInfo(IngredientType.SyntheticPigment, 3.65, ColorGroup.Yellow, Availability.Available, 33088, false, 0, 0, 0, 0, 1, "COLORSTREAM T10-03"));
            // T003740 is Green at 3.25, the same values N-591D passes at 33042.
            this.AddIngredient("T003740", new IngredientInfo(IngredientType.SyntheticPigment, 3.25, ColorGroup.Green, Availability.Available, 33090, false, 0, 0, 0, 0, 1, "REFLEX FINE GREEN R-791D"));
            this.AddIngredient("5P924", new IngredientInfo(IngredientType.SyntheticPigment, 2.9, ColorGroup.Yellow, Availability.Available, 33092, false, 0, 0, 0, 0, 1, "REFLEX MICRO GOLD R-700M"));
            this.AddIngredient("RCN-5441S", new IngredientInfo(IngredientType.SyntheticPigment, 3.1, ColorGroup.Red, Availability.Available, 33094, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // P50-CTJ-1786 is a resin at density 1, the highest resin value. The other resins pass
            // 0.88 to 0.99.
            this.AddIngredient("P50-CTJ-1786", new IngredientInfo(IngredientType.Resin, 1, ColorGroup.Clear, Availability.Available, 33096, false, 0, 0, 0, 0, 1, "2K TERRA COAT CLEAR"));
            this.AddIngredient("PDS5R-02017(J)", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Red, Availability.Available, 33098, false, 0, 0, 0, 0, 1, "HFB PINK-E DISPERSION"));
            // PDS5ZT-02005(T) passes 1.28, while PDS5T-02005(T) passes 1.45 with the same
            // description. The codes differ by the extra Z, so each keeps its own density.
            this.AddIngredient("PDS5ZT-02005(T)", new IngredientInfo(IngredientType.Dye, 1.28, ColorGroup.White, Availability.Available, 33100, false, 0, 0, 0, 0, 1, "HFB WHITE DISP"));
            // AX-761K is Purple at 3.2. C-761K at 32298 is Purple at 3.15.
            this.AddIngredient("AX-761K", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Purple, Availability.Available, 33102, false, 0, 0, 0, 0, 1, "SAMPLE"));
            this.AddIngredient("M60-60", new IngredientInfo(IngredientType.SyntheticPigment, 3.65, ColorGroup.Gray, Availability.Available, 33104, false, 0, 0, 0, 0, 1, "SAMPLE"));
            this.AddIngredient("SMH-0126", new IngredientInfo(IngredientType.Flake, 1.46, ColorGroup.Default, Availability.Available, 33106, false, 0, 0, 0, 0, 1, "SAMPLE"));
            this.AddIngredient("TD100000363", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Black, Availability.Available, 33108, false, 0, 0, 0, 0, 1, "COLORPASTE-HF BLACK"));
            this.AddIngredient("MIRAVAL-5320", new IngredientInfo(IngredientType.SyntheticPigment, 3.6, ColorGroup.Yellow, Availability.Available, 33110, false, 0, 0, 0, 0, 1, "MERCK SAMPLE (MIRAVAL 5320)"));
            this.AddIngredient("MEOXAL-F120", new IngredientInfo(IngredientType.Flake, 1.745, ColorGroup.Default, Availability.Available, 33112, false, 0, 0, 0, 0, 1, "MERCK SAMPLE (MEOXAL F120-30 TAKLAMAKAN GOLD)"));
            // This pigment uses ColorGroup.Default, which elsewhere in this list is used only for
            // flakes.
            this.AddIngredient("TC-6010", new IngredientInfo(IngredientType.SyntheticPigment, 1.65, ColorGroup.Default, Availability.Available, 33114, false, 0, 0, 0, 0, 1, "SAMPLE"));
            this.AddIngredient("CQVMAX-781P", new IngredientInfo(IngredientType.SyntheticPigment, 2.8, ColorGroup.Blue, Availability.Available, 33116, false, 0, 0, 0, 0, 1, "SAMPLE"));
            // SC-035 passes the same density, 1.65, and the same ColorGroup.Default as TC-6010,
            // two priorities above it.
            this.AddIngredient("SC-035", new IngredientInfo(IngredientType.SyntheticPigment, 1.65, ColorGroup.Default, Availability.Available, 33118, false, 0, 0, 0, 0, 1, "SAMPLE"));
            this.AddIngredient("H-50720AEEN", new IngredientInfo(IngredientType.Flake, 1.08, ColorGroup.Default, Availability.Available, 33120, false, 0, 0, 0, 0, 1, "SAMPLE"));
            // T-BLACK31 and T-SKYBLUE31 are dyes at 1.4 with priorities 33122 and 33124, the last
            // values before the jump to 34662.
            this.AddIngredient("T-BLACK31", new IngredientInfo(IngredientType.Dye, 1.4, ColorGroup.Black, Availability.Available, 33122, false, 0, 0, 0, 0, 1, "SAMPLE"));
            this.AddIngredient("T-SKYBLUE31", new IngredientInfo(IngredientType.Dye, 1.4, ColorGroup.Blue, Availability.Available, 33124, false, 0, 0, 0, 0, 1, "SAMPLE"));
            // sortPriority jumps to 34662. This last block runs in steps of 2 up to 34704, which
            // is the highest value currently in use.
            this.AddIngredient("5AD28", new IngredientInfo(IngredientType.Flake, 1, ColorGroup.Default, Availability.Available, 34662, false, 0, 0, 0, 0, 1, "DECOMET VP/13187"));
            this.AddIngredient("5P262", new IngredientInfo(IngredientType.SyntheticPigment, 2.7, ColorGroup.Yellow, Availability.Available, 34664, false, 0, 0, 0, 0, 1, "MIRAVAL 5420 MAGIC GOLD"));
            this.AddIngredient("5P612", new IngredientInfo(IngredientType.SyntheticPigment, 2.8, ColorGroup.White, Availability.Available, 34666, false, 0, 0, 0, 0, 1, "COLORSTREAM T20-02 WNT ARCTIC FIRE"));
            this.AddIngredient("5P667", new IngredientInfo(IngredientType.SyntheticPigment, 3.0, ColorGroup.White, Availability.Available, 34668, false, 0, 0, 0, 0, 1, "FWD 121 WR SHINY SATIN"));
            this.AddIngredient("5P951", new IngredientInfo(IngredientType.SyntheticPigment, 3.45, ColorGroup.Brown, Availability.Available, 34670, false, 0, 0, 0, 0, 1, "REFLEX FLASH COPPER R-640S"));
            // 5PB51 is filed as Blue at 3.1. Its code has a letter after the 5P prefix, and the
            // constant keeps that letter as _5PB51.
            this.AddIngredient("5PB51", new IngredientInfo(IngredientType.SyntheticPigment, 3.1, ColorGroup.Blue, Availability.Available, 34672, false, 0, 0, 0, 0, 1, "COSMIC TURQUOISE XILLAMAYA T60-25 SW"));
            // This entry is typed Dye with ColorGroup.White, while a related code earlier in the
            // list is typed OrganicSolvent. The type set here is what applies.
            this.AddIngredient("6M150", new IngredientInfo(IngredientType.Dye, 0.86, ColorGroup.White, Availability.Available, 34674, false, 0, 0, 0, 0, 1, "PROPYLTEX 325S"));
            this.AddIngredient("R-741K", new IngredientInfo(IngredientType.SyntheticPigment, 3.4, ColorGroup.Red, Availability.Available, 34676, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            this.AddIngredient("R-620S", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.Brown, Availability.Available, 34678, false, 0, 0, 0, 0, 1, "CQV SAMPLE"));
            // 6107 is a numeric code, like 4504 and 5004. It is a White pigment at 3.2 and is
            // matched through Toners._6107.
            this.AddIngredient("6107", new IngredientInfo(IngredientType.SyntheticPigment, 3.2, ColorGroup.White, Availability.Available, 34680, false, 0, 0, 0, 0, 1, "MERCK SAMPLE"));
            this.AddIngredient("M260-70", new IngredientInfo(IngredientType.SyntheticPigment, 3.9, ColorGroup.Black, Availability.Available, 34682, false, 0, 0, 0, 0, 1, "MERCK SAMPLE"));
            // F20-51 at 34684 and F121-51 at 34702 are both Red at density 3, with distinct codes
            // and constants.
            this.AddIngredient("F20-51", new IngredientInfo(IngredientType.SyntheticPigment, 3, ColorGroup.Red, Availability.Available, 34684, false, 0, 0, 0, 0, 1, "MERCK SAMPLE"));
            this.AddIngredient("PDS5D-02061(T)", new IngredientInfo(IngredientType.Dye, 0.95, ColorGroup.Purple, Availability.Available, 34686, false, 0, 0, 0, 0, 1, "HFB SUNFAST VIOLET 19 DISPERSION"));
            // SC-DT-C403028 is a resin at 0.9. Its code has two hyphens, and both become
            // underscores in _SC_DT_C403028.
            this.AddIngredient("SC-DT-C403028", new IngredientInfo(IngredientType.Resin, 0.9, ColorGroup.Clear, Availability.Available, 34688, false, 0, 0, 0, 0, 1, "CLEAR"));
            this.AddIngredient("T003353", new IngredientInfo(IngredientType.SyntheticPigment, 2.85, ColorGroup.Red, Availability.Available, 34690, false, 0, 0, 0, 0, 1, "REFLEX RED PEARL RC-7441S"));
            // The description matches another resin with a different code. Only codes must be
            // unique.
            this.AddIngredient("P50M-CTJ-1467", new IngredientInfo(IngredientType.Resin, 0.98, ColorGroup.Clear, Availability.Available, 34692, false, 0, 0, 0, 0, 1, "TPA BASECOAT CLEAR FOR SOLID"));
            // This is typed OrganicSolvent, although the description reads as a clear topcoat. The
            // declared type is what the engine uses.
            this.AddIngredient("970-CTJ-6266S", new IngredientInfo(IngredientType.OrganicSolvent, 1.05, ColorGroup.Clear, Availability.Available, 34694, false, 0, 0, 0, 0, 1, "UV TOPCOAT HG VERSION 2-Clear"));
            // P822-CTJ-60575 is passed IngredientType.OrganicSolvent with density 1 and
            // ColorGroup.Clear, the same choices as 970-CTJ-6266S directly above it apart from its
            // density of 1.05.
            this.AddIngredient("P822-CTJ-60575", new IngredientInfo(IngredientType.OrganicSolvent, 1, ColorGroup.Clear, Availability.Available, 34696, false, 0, 0, 0, 0, 1, "2K PU SF CLEAR - SF Topcoat"));
            // 6T265 is a flake at 2.75, the second highest flake density after PC-30 at 4.2.
            this.AddIngredient("6T265", new IngredientInfo(IngredientType.Flake, 2.75, ColorGroup.Default, Availability.Available, 34698, false, 0, 0, 0, 0, 1, "MS-2500"));
            this.AddIngredient("PC-30", new IngredientInfo(IngredientType.Flake, 4.2, ColorGroup.Default, Availability.Available, 34700, false, 0, 0, 0, 0, 1, "SAMPLE"));
            this.AddIngredient("F121-51", new IngredientInfo(IngredientType.SyntheticPigment, 3, ColorGroup.Red, Availability.Available, 34702, false, 0, 0, 0, 0, 1, "MERCK SAMPLE"));
            // This is the last ingredient and has the highest sortPriority, 34704. Add later
            // entries after it with larger priorities if they should sort last.
            this.AddIngredient("CFX-RUBYRED", new IngredientInfo(IngredientType.SyntheticPigment, 3.3, ColorGroup.Red, Availability.Available, 34704, false, 0, 0, 0, 0, 1, "ECART SAMPLE"));
        }

        /// <summary>
        /// Registers one conversion factor per raw material. Each maps the code to itself with a
        /// factor of 1, so converting any material leaves quantities unchanged: 250 of a material
        /// stays 250 of the same material. The list uses the Toners constants and is sorted by
        /// constant name, not by the ingredient order above.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every call is evaluated before any result is checked. All factors are therefore
            // registered, and the array holds one bool result per call. A failed call does not
            // stop the ones after it.
            var added = new[]
            {
                AddConversionFactor(Toners._060412_10, Toners._060412_10, 1, true),
                AddConversionFactor(Toners._10600, Toners._10600, 1, true),
                AddConversionFactor(Toners._4008_7, Toners._4008_7, 1, true),
                AddConversionFactor(Toners._4504, Toners._4504, 1, true),
                AddConversionFactor(Toners._5004, Toners._5004, 1, true),
                AddConversionFactor(Toners._50AI_VJS_1984, Toners._50AI_VJS_1984, 1, true),
                AddConversionFactor(Toners._5A220, Toners._5A220, 1, true),
                AddConversionFactor(Toners._5A494, Toners._5A494, 1, true),
                AddConversionFactor(Toners._5A676, Toners._5A676, 1, true),
                AddConversionFactor(Toners._5A677, Toners._5A677, 1, true),
                AddConversionFactor(Toners._5A692, Toners._5A692, 1, true),
                AddConversionFactor(Toners._5A704, Toners._5A704, 1, true),
                AddConversionFactor(Toners._5A746, Toners._5A746, 1, true),
                AddConversionFactor(Toners._5A798, Toners._5A798, 1, true),
                AddConversionFactor(Toners._5AB58, Toners._5AB58, 1, true),
                AddConversionFactor(Toners._5AC65, Toners._5AC65, 1, true),
                AddConversionFactor(Toners._5AC80, Toners._5AC80, 1, true),
                AddConversionFactor(Toners._5AD14, Toners._5AD14, 1, true),
                AddConversionFactor(Toners._5AD28, Toners._5AD28, 1, true),
                AddConversionFactor(Toners._5AD43, Toners._5AD43, 1, true),
                AddConversionFactor(Toners._5AD53, Toners._5AD53, 1, true),
                AddConversionFactor(Toners._5AD71, Toners._5AD71, 1, true),
                AddConversionFactor(Toners._5AD94, Toners._5AD94, 1, true),
                AddConversionFactor(Toners._5AE12, Toners._5AE12, 1, true),
                AddConversionFactor(Toners._5AE60, Toners._5AE60, 1, true),
                AddConversionFactor(Toners._5AE75, Toners._5AE75, 1, true),
                AddConversionFactor(Toners._5AF59, Toners._5AF59, 1, true),
                AddConversionFactor(Toners._5AG30, Toners._5AG30, 1, true),
                AddConversionFactor(Toners._5P009, Toners._5P009, 1, true),
                AddConversionFactor(Toners._5P010, Toners._5P010, 1, true),
                AddConversionFactor(Toners._5P023, Toners._5P023, 1, true),
                AddConversionFactor(Toners._5P024, Toners._5P024, 1, true),
                AddConversionFactor(Toners._5P026, Toners._5P026, 1, true),
                AddConversionFactor(Toners._5P027, Toners._5P027, 1, true),
                AddConversionFactor(Toners._5P031, Toners._5P031, 1, true),
                AddConversionFactor(Toners._5P038, Toners._5P038, 1, true),
                AddConversionFactor(Toners._5P048, Toners._5P048, 1, true),
                AddConversionFactor(Toners._5P058, Toners._5P058, 1, true),
                AddConversionFactor(Toners._5P059, Toners._5P059, 1, true),
                AddConversionFactor(Toners._5P086, Toners._5P086, 1, true),
                AddConversionFactor(Toners._5P101, Toners._5P101, 1, true),
                AddConversionFactor(Toners._5P103, Toners._5P103, 1, true),
                AddConversionFactor(Toners._5P104, Toners._5P104, 1, true),
                AddConversionFactor(Toners._5P124, Toners._5P124, 1, true),
                AddConversionFactor(Toners._5P138, Toners._5P138, 1, true),
                AddConversionFactor(Toners._5P189, Toners._5P189, 1, true),
                AddConversionFactor(Toners._5P190, Toners._5P190, 1, true),
                AddConversionFactor(Toners._5P214, Toners._5P214, 1, true),
                AddConversionFactor(Toners._5P216, Toners._5P216, 1, true),
                AddConversionFactor(Toners._5P246, Toners._5P246, 1, true),
                AddConversionFactor(Toners._5P262, Toners._5P262, 1, true),
                AddConversionFactor(Toners._5P280, Toners._5P280, 1, true),
                AddConversionFactor(Toners._5P292, Toners._5P292, 1, true),
                AddConversionFactor(Toners._5P321, Toners._5P321, 1, true),
                AddConversionFactor(Toners._5P330, Toners._5P330, 1, true),
                AddConversionFactor(Toners._5P420, Toners._5P420, 1, true),
                AddConversionFactor(Toners._5P474, Toners._5P474, 1, true),
                AddConversionFactor(Toners._5P512, Toners._5P512, 1, true),
                AddConversionFactor(Toners._5P523, Toners._5P523, 1, true),
                AddConversionFactor(Toners._5P593, Toners._5P593, 1, true),
                AddConversionFactor(Toners._5P612, Toners._5P612, 1, true),
                AddConversionFactor(Toners._5P614, Toners._5P614, 1, true),
                AddConversionFactor(Toners._5P618, Toners._5P618, 1, true),
                AddConversionFactor(Toners._5P619, Toners._5P619, 1, true),
                AddConversionFactor(Toners._5P658, Toners._5P658, 1, true),
                AddConversionFactor(Toners._5P663, Toners._5P663, 1, true),
                AddConversionFactor(Toners._5P667, Toners._5P667, 1, true),
                AddConversionFactor(Toners._5P776, Toners._5P776, 1, true),
                AddConversionFactor(Toners._5P780, Toners._5P780, 1, true),
                AddConversionFactor(Toners._5P782, Toners._5P782, 1, true),
                AddConversionFactor(Toners._5P838, Toners._5P838, 1, true),
                AddConversionFactor(Toners._5P880, Toners._5P880, 1, true),
                AddConversionFactor(Toners._5P888, Toners._5P888, 1, true),
                AddConversionFactor(Toners._5P922, Toners._5P922, 1, true),
                AddConversionFactor(Toners._5P924, Toners._5P924, 1, true),
                AddConversionFactor(Toners._5P931, Toners._5P931, 1, true),
                AddConversionFactor(Toners._5P932, Toners._5P932, 1, true),
                AddConversionFactor(Toners._5P949, Toners._5P949, 1, true),
                AddConversionFactor(Toners._5P950, Toners._5P950, 1, true),
                AddConversionFactor(Toners._5P951, Toners._5P951, 1, true),
                AddConversionFactor(Toners._5P954, Toners._5P954, 1, true),
                AddConversionFactor(Toners._5P961, Toners._5P961, 1, true),
                AddConversionFactor(Toners._5P965, Toners._5P965, 1, true),
                AddConversionFactor(Toners._5P983, Toners._5P983, 1, true),
                AddConversionFactor(Toners._5PB51, Toners._5PB51, 1, true),
                AddConversionFactor(Toners._5T086, Toners._5T086, 1, true),
                AddConversionFactor(Toners._5UC91, Toners._5UC91, 1, true),
                AddConversionFactor(Toners._5UC95, Toners._5UC95, 1, true),
                AddConversionFactor(Toners._5UC96, Toners._5UC96, 1, true),
                AddConversionFactor(Toners._5UC98, Toners._5UC98, 1, true),
                AddConversionFactor(Toners._5UC99, Toners._5UC99, 1, true),
                AddConversionFactor(Toners._5UD01, Toners._5UD01, 1, true),
                AddConversionFactor(Toners._5UD03, Toners._5UD03, 1, true),
                AddConversionFactor(Toners._5UD04, Toners._5UD04, 1, true),
                AddConversionFactor(Toners._5UD05, Toners._5UD05, 1, true),
                AddConversionFactor(Toners._5UD21, Toners._5UD21, 1, true),
                AddConversionFactor(Toners._5UD22, Toners._5UD22, 1, true),
                AddConversionFactor(Toners._5UD23, Toners._5UD23, 1, true),
                AddConversionFactor(Toners._5UD51, Toners._5UD51, 1, true),
                AddConversionFactor(Toners._5UD52, Toners._5UD52, 1, true),
                AddConversionFactor(Toners._5UD53, Toners._5UD53, 1, true),
                AddConversionFactor(Toners._5UD55, Toners._5UD55, 1, true),
                AddConversionFactor(Toners._5UD57, Toners._5UD57, 1, true),
                AddConversionFactor(Toners._5UD58, Toners._5UD58, 1, true),
                AddConversionFactor(Toners._5UD59, Toners._5UD59, 1, true),
                AddConversionFactor(Toners._5UD60, Toners._5UD60, 1, true),
                AddConversionFactor(Toners._5UD61, Toners._5UD61, 1, true),
                AddConversionFactor(Toners._5UD62, Toners._5UD62, 1, true),
                AddConversionFactor(Toners._5UE91, Toners._5UE91, 1, true),
                AddConversionFactor(Toners._5X888, Toners._5X888, 1, true),
                AddConversionFactor(Toners._5X891, Toners._5X891, 1, true),
                AddConversionFactor(Toners._5XA23, Toners._5XA23, 1, true),
                AddConversionFactor(Toners._5XB39, Toners._5XB39, 1, true),
                AddConversionFactor(Toners._5XB83, Toners._5XB83, 1, true),
                AddConversionFactor(Toners._5XF64, Toners._5XF64, 1, true),
                AddConversionFactor(Toners._5XJ23, Toners._5XJ23, 1, true),
                AddConversionFactor(Toners._5XJ35, Toners._5XJ35, 1, true),
                AddConversionFactor(Toners._5XP59, Toners._5XP59, 1, true),
                AddConversionFactor(Toners._5Z064, Toners._5Z064, 1, true),
                AddConversionFactor(Toners._5Z065, Toners._5Z065, 1, true),
                AddConversionFactor(Toners._6107, Toners._6107, 1, true),
                AddConversionFactor(Toners._6M101, Toners._6M101, 1, true),
                AddConversionFactor(Toners._6M150, Toners._6M150, 1, true),
                AddConversionFactor(Toners._6S085, Toners._6S085, 1, true),
                AddConversionFactor(Toners._6T265, Toners._6T265, 1, true),
                AddConversionFactor(Toners._706, Toners._706, 1, true),
                AddConversionFactor(Toners._7E008, Toners._7E008, 1, true),
                AddConversionFactor(Toners._7E021, Toners._7E021, 1, true),
                AddConversionFactor(Toners._7G004, Toners._7G004, 1, true),
                AddConversionFactor(Toners._7M231, Toners._7M231, 1, true),
                AddConversionFactor(Toners._7M368, Toners._7M368, 1, true),
                AddConversionFactor(Toners._96111, Toners._96111, 1, true),
                AddConversionFactor(Toners._970_CTJ_6266S, Toners._970_CTJ_6266S, 1, true),
                AddConversionFactor(Toners._AX_761K, Toners._AX_761K, 1, true),
                AddConversionFactor(Toners._AX_991B, Toners._AX_991B, 1, true),
                AddConversionFactor(Toners._AXC_7441E, Toners._AXC_7441E, 1, true),
                AddConversionFactor(Toners._AXC_7883E, Toners._AXC_7883E, 1, true),
                AddConversionFactor(Toners._B542, Toners._B542, 1, true),
                AddConversionFactor(Toners._BLACK_31, Toners._BLACK_31, 1, true),
                AddConversionFactor(Toners._C_761K, Toners._C_761K, 1, true),
                AddConversionFactor(Toners._C_791K, Toners._C_791K, 1, true),
                AddConversionFactor(Toners._C_901M, Toners._C_901M, 1, true),
                AddConversionFactor(Toners._C_907K, Toners._C_907K, 1, true),
                AddConversionFactor(Toners._CFX_RUBYRED, Toners._CFX_RUBYRED, 1, true),
                AddConversionFactor(Toners._CQVMAX_781P, Toners._CQVMAX_781P, 1, true),
                AddConversionFactor(Toners._D_393, Toners._D_393, 1, true),
                AddConversionFactor(Toners._DDYH_143, Toners._DDYH_143, 1, true),
                AddConversionFactor(Toners._E241, Toners._E241, 1, true),
                AddConversionFactor(Toners._F120_30, Toners._F120_30, 1, true),
                AddConversionFactor(Toners._F121_51, Toners._F121_51, 1, true),
                AddConversionFactor(Toners._F20_51, Toners._F20_51, 1, true),
                AddConversionFactor(Toners._F_640K, Toners._F_640K, 1, true),
                AddConversionFactor(Toners._FB_203, Toners._FB_203, 1, true),
                AddConversionFactor(Toners._GDSH_21YY, Toners._GDSH_21YY, 1, true),
                AddConversionFactor(Toners._GR20_X, Toners._GR20_X, 1, true),
                AddConversionFactor(Toners._H_50720AEEN, Toners._H_50720AEEN, 1, true),
                AddConversionFactor(Toners._M260_60, Toners._M260_60, 1, true),
                AddConversionFactor(Toners._M260_70, Toners._M260_70, 1, true),
                AddConversionFactor(Toners._M_50720, Toners._M_50720, 1, true),
                AddConversionFactor(Toners._M60_60, Toners._M60_60, 1, true),
                AddConversionFactor(Toners._M_701S, Toners._M_701S, 1, true),
                AddConversionFactor(Toners._M_741S, Toners._M_741S, 1, true),
                AddConversionFactor(Toners._M_781S, Toners._M_781S, 1, true),
                AddConversionFactor(Toners._MEOXAL_F120, Toners._MEOXAL_F120, 1, true),
                AddConversionFactor(Toners._MIRAVAL_5320, Toners._MIRAVAL_5320, 1, true),
                AddConversionFactor(Toners._N_541S, Toners._N_541S, 1, true),
                AddConversionFactor(Toners._N_591D, Toners._N_591D, 1, true),
                AddConversionFactor(Toners._P480AI_XTJ_1606, Toners._P480AI_XTJ_1606, 1, true),
                AddConversionFactor(Toners._P50_ATJ_1688, Toners._P50_ATJ_1688, 1, true),
                AddConversionFactor(Toners._P50_BTJ_1690, Toners._P50_BTJ_1690, 1, true),
                AddConversionFactor(Toners._P50_CTJ_1786, Toners._P50_CTJ_1786, 1, true),
                AddConversionFactor(Toners._P50_CTJ_2190, Toners._P50_CTJ_2190, 1, true),
                AddConversionFactor(Toners._P50KA_ZTJ_1768, Toners._P50KA_ZTJ_1768, 1, true),
                AddConversionFactor(Toners._P50M_CTJ_1462, Toners._P50M_CTJ_1462, 1, true),
                AddConversionFactor(Toners._P50M_CTJ_1467, Toners._P50M_CTJ_1467, 1, true),
                AddConversionFactor(Toners._P50S_CTJ_1467, Toners._P50S_CTJ_1467, 1, true),
                AddConversionFactor(Toners._P822_CTJ_60575, Toners._P822_CTJ_60575, 1, true),
                AddConversionFactor(Toners._P900KA_CTJ_1469, Toners._P900KA_CTJ_1469, 1, true),
                AddConversionFactor(Toners._P900KA_CTJ_1492, Toners._P900KA_CTJ_1492, 1, true),
                AddConversionFactor(Toners._PC_30, Toners._PC_30, 1, true),
                AddConversionFactor(Toners._PDS5B_02050_J_, Toners._PDS5B_02050_J_, 1, true),
                AddConversionFactor(Toners._PDS5D_02061_J_, Toners._PDS5D_02061_J_, 1, true),
                AddConversionFactor(Toners._PDS5D_02061_T_, Toners._PDS5D_02061_T_, 1, true),
                AddConversionFactor(Toners._PDS5D_02065_J_, Toners._PDS5D_02065_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_02031_J_, Toners._PDS5G_02031_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_02039_J_, Toners._PDS5G_02039_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02012_J_, Toners._PDS5R_02012_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02012_T_, Toners._PDS5R_02012_T_, 1, true),
                AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_, 1, true),
                AddConversionFactor(Toners._PDS5T_02005_T_, Toners._PDS5T_02005_T_, 1, true),
                AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._PDS5Z_02002_J_, 1, true),
                AddConversionFactor(Toners._PDS5Z_02002_T_, Toners._PDS5Z_02002_T_, 1, true),
                AddConversionFactor(Toners._PDS5ZT_02005_T_, Toners._PDS5ZT_02005_T_, 1, true),
                AddConversionFactor(Toners._PKTD0T060001U, Toners._PKTD0T060001U, 1, true),
                AddConversionFactor(Toners._PKTD100000314, Toners._PKTD100000314, 1, true),
                AddConversionFactor(Toners._PKTD100000379, Toners._PKTD100000379, 1, true),
                AddConversionFactor(Toners._PKTD100000446, Toners._PKTD100000446, 1, true),
                AddConversionFactor(Toners._R_600E, Toners._R_600E, 1, true),
                AddConversionFactor(Toners._R_601F, Toners._R_601F, 1, true),
                AddConversionFactor(Toners._R_620D, Toners._R_620D, 1, true),
                AddConversionFactor(Toners._R_620F, Toners._R_620F, 1, true),
                AddConversionFactor(Toners._R_620P, Toners._R_620P, 1, true),
                AddConversionFactor(Toners._R_620S, Toners._R_620S, 1, true),
                AddConversionFactor(Toners._R_640E, Toners._R_640E, 1, true),
                AddConversionFactor(Toners._R_701E, Toners._R_701E, 1, true),
                AddConversionFactor(Toners._R_741K, Toners._R_741K, 1, true),
                AddConversionFactor(Toners._R_900F, Toners._R_900F, 1, true),
                AddConversionFactor(Toners._RCN_5441S, Toners._RCN_5441S, 1, true),
                AddConversionFactor(Toners._SC_035, Toners._SC_035, 1, true),
                AddConversionFactor(Toners._SC_DT_C403028, Toners._SC_DT_C403028, 1, true),
                AddConversionFactor(Toners._SMH_0126, Toners._SMH_0126, 1, true),
                AddConversionFactor(Toners._T000107, Toners._T000107, 1, true),
                AddConversionFactor(Toners._T001016, Toners._T001016, 1, true),
                AddConversionFactor(Toners._T003345, Toners._T003345, 1, true),
                AddConversionFactor(Toners._T003353, Toners._T003353, 1, true),
                AddConversionFactor(Toners._T003435, Toners._T003435, 1, true),
                AddConversionFactor(Toners._T003716, Toners._T003716, 1, true),
                AddConversionFactor(Toners._T003740, Toners._T003740, 1, true),
                AddConversionFactor(Toners._T003905, Toners._T003905, 1, true),
                AddConversionFactor(Toners._T004551, Toners._T004551, 1, true),
                AddConversionFactor(Toners._T004886, Toners._T004886, 1, true),
                AddConversionFactor(Toners._T10_04, Toners._T10_04, 1, true),
                AddConversionFactor(Toners._T_BLACK31, Toners._T_BLACK31, 1, true),
                AddConversionFactor(Toners._TC_6010, Toners._TC_6010, 1, true),
                AddConversionFactor(Toners._TD0T0200001, Toners._TD0T0200001, 1, true),
                AddConversionFactor(Toners._TD100000314, Toners._TD100000314, 1, true),
                AddConversionFactor(Toners._TD100000363, Toners._TD100000363, 1, true),
                AddConversionFactor(Toners._TD100000370, Toners._TD100000370, 1, true),
                AddConversionFactor(Toners._TD100000445, Toners._TD100000445, 1, true),
                AddConversionFactor(Toners._T_SKYBLUE31, Toners._T_SKYBLUE31, 1, true),
                AddConversionFactor(Toners._TX_634, Toners._TX_634, 1, true),
                AddConversionFactor(Toners._WAVE_20, Toners._WAVE_20, 1, true),
                AddConversionFactor(Toners._WAVE_35, Toners._WAVE_35, 1, true),
            };

            // A false from AddConversionFactor marks an entry it refused; the exception text names
            // that as a duplicate. The check runs only after the whole list has been attempted.
            // The exception does not say which pair failed, so find the repeated Toners constant
            // in the list above.
            if (added.Contains(false))
            {
                // A plain Exception is thrown, so callers cannot catch this case separately from
                // other failures. Product initialization stops here, and the factors already added
                // are not rolled back.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Code constants shared between the ingredient list and the conversion factor list. The C#
        /// name is the code with a leading underscore and with '-', '(' and ')' replaced by '_'.
        /// For example, "PDS5B-02050(J)" becomes _PDS5B_02050_J_. Each value must equal the literal
        /// code used for the same material in InitializeIngredients.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The underscore prefix is needed because C# identifiers cannot start with a digit; it
            /// is used on every constant for consistency.
            /// </summary>
            internal const string _060412_10 = "060412-10";
            /// <summary>
            /// _10600 holds the same text as the literal code "10600" used in
            /// InitializeIngredients. If either one is mistyped, the ingredient and its conversion
            /// factor refer to different codes.
            /// </summary>
            internal const string _10600 = "10600";
            /// <summary>
            /// _4008_7 shows the naming rule on a numeric code: the value "4008-7" becomes the name
            /// _4008_7.
            /// </summary>
            internal const string _4008_7 = "4008-7";
            internal const string _4504 = "4504";
            /// <summary>
            /// _5004 and _4504 are both four-digit codes. The underscore prefix is what makes them
            /// legal identifiers; the string values have no underscore.
            /// </summary>
            internal const string _5004 = "5004";
            /// <summary>
            /// _50AI_VJS_1984 keeps the letters in upper case as in the code. Only the hyphens
            /// change in the name.
            /// </summary>
            internal const string _50AI_VJS_1984 = "50AI-VJS-1984";
            internal const string _5A220 = "5A220";
            internal const string _5A494 = "5A494";
            /// <summary>
            /// _5A676 and _5A677 differ by one digit. If two constants held the same string, the
            /// conversion list would add that pair twice, and a refused AddConversionFactor call
            /// makes InitializeConversionFactors throw.
            /// </summary>
            internal const string _5A676 = "5A676";
            internal const string _5A677 = "5A677";
            internal const string _5A692 = "5A692";
            internal const string _5A704 = "5A704";
            internal const string _5A746 = "5A746";
            internal const string _5A798 = "5A798";
            internal const string _5AB58 = "5AB58";
            internal const string _5AC65 = "5AC65";
            internal const string _5AC80 = "5AC80";
            internal const string _5AD14 = "5AD14";
            internal const string _5AD28 = "5AD28";
            internal const string _5AD43 = "5AD43";
            /// <summary>
            /// _5AD53 is one of three codes whose ingredients pass density 1.745; the others are
            /// _F120_30 and a longer sample code at 33112. The constants only hold codes and carry
            /// no density.
            /// </summary>
            internal const string _5AD53 = "5AD53";
            internal const string _5AD71 = "5AD71";
            internal const string _5AD94 = "5AD94";
            internal const string _5AE12 = "5AE12";
            /// <summary>
            /// _5AE60 is the code for the flake at 2.283. The constant stores the code alone, and
            /// the density is set in InitializeIngredients.
            /// </summary>
            internal const string _5AE60 = "5AE60";
            internal const string _5AE75 = "5AE75";
            internal const string _5AF59 = "5AF59";
            internal const string _5AG30 = "5AG30";
            /// <summary>
            /// _5P009 starts the 5P constants. Each of them is used once as both source and target
            /// in InitializeConversionFactors.
            /// </summary>
            internal const string _5P009 = "5P009";
            internal const string _5P010 = "5P010";
            internal const string _5P023 = "5P023";
            internal const string _5P024 = "5P024";
            internal const string _5P026 = "5P026";
            internal const string _5P027 = "5P027";
            /// <summary>
            /// _5P031 names the pigment at 3.5 whose description text also appears on _7M231. The
            /// two constants hold different strings, so their factors stay separate.
            /// </summary>
            internal const string _5P031 = "5P031";
            internal const string _5P038 = "5P038";
            internal const string _5P048 = "5P048";
            internal const string _5P058 = "5P058";
            internal const string _5P059 = "5P059";
            internal const string _5P086 = "5P086";
            internal const string _5P101 = "5P101";
            internal const string _5P103 = "5P103";
            internal const string _5P104 = "5P104";
            internal const string _5P124 = "5P124";
            internal const string _5P138 = "5P138";
            internal const string _5P189 = "5P189";
            internal const string _5P190 = "5P190";
            /// <summary>
            /// _5P214 is the code of the only 5P pigment whose density has three decimals, 3.592.
            /// </summary>
            internal const string _5P214 = "5P214";
            internal const string _5P216 = "5P216";
            internal const string _5P246 = "5P246";
            internal const string _5P262 = "5P262";
            internal const string _5P280 = "5P280";
            internal const string _5P292 = "5P292";
            internal const string _5P321 = "5P321";
            internal const string _5P330 = "5P330";
            internal const string _5P420 = "5P420";
            internal const string _5P474 = "5P474";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P593 = "5P593";
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            internal const string _5P618 = "5P618";
            internal const string _5P619 = "5P619";
            internal const string _5P658 = "5P658";
            internal const string _5P663 = "5P663";
            internal const string _5P667 = "5P667";
            internal const string _5P776 = "5P776";
            internal const string _5P780 = "5P780";
            internal const string _5P782 = "5P782";
            internal const string _5P838 = "5P838";
            internal const string _5P880 = "5P880";
            internal const string _5P888 = "5P888";
            internal const string _5P922 = "5P922";
            internal const string _5P924 = "5P924";
            internal const string _5P931 = "5P931";
            internal const string _5P932 = "5P932";
            internal const string _5P949 = "5P949";
            internal const string _5P950 = "5P950";
            internal const string _5P951 = "5P951";
            internal const string _5P954 = "5P954";
            internal const string _5P961 = "5P961";
            internal const string _5P965 = "5P965";
            internal const string _5P983 = "5P983";
            /// <summary>
            /// _5PB51 keeps the letter B from the code "5PB51". Upper-case letters in a code appear
            /// unchanged in the constant name.
            /// </summary>
            internal const string _5PB51 = "5PB51";
            /// <summary>
            /// _5T086 names a dye, although many nearby constants name pigments. The constants
            /// carry no type, and the ingredient entry sets it.
            /// </summary>
            internal const string _5T086 = "5T086";
            internal const string _5UC91 = "5UC91";
            internal const string _5UC95 = "5UC95";
            internal const string _5UC96 = "5UC96";
            internal const string _5UC98 = "5UC98";
            internal const string _5UC99 = "5UC99";
            internal const string _5UD01 = "5UD01";
            internal const string _5UD03 = "5UD03";
            internal const string _5UD04 = "5UD04";
            internal const string _5UD05 = "5UD05";
            internal const string _5UD21 = "5UD21";
            internal const string _5UD22 = "5UD22";
            internal const string _5UD23 = "5UD23";
            internal const string _5UD51 = "5UD51";
            internal const string _5UD52 = "5UD52";
            internal const string _5UD53 = "5UD53";
            internal const string _5UD55 = "5UD55";
            internal const string _5UD57 = "5UD57";
            internal const string _5UD58 = "5UD58";
            internal const string _5UD59 = "5UD59";
            internal const string _5UD60 = "5UD60";
            internal const string _5UD61 = "5UD61";
            internal const string _5UD62 = "5UD62";
            internal const string _5UE91 = "5UE91";
            /// <summary>
            /// _5X888 is the code of the White dye at 0.95. Its neighbour _5X891 names a Red dye
            /// registered far later at 32931.
            /// </summary>
            internal const string _5X888 = "5X888";
            internal const string _5X891 = "5X891";
            internal const string _5XA23 = "5XA23";
            internal const string _5XB39 = "5XB39";
            internal const string _5XB83 = "5XB83";
            internal const string _5XF64 = "5XF64";
            internal const string _5XJ23 = "5XJ23";
            internal const string _5XJ35 = "5XJ35";
            internal const string _5XP59 = "5XP59";
            internal const string _5Z064 = "5Z064";
            internal const string _5Z065 = "5Z065";
            /// <summary>
            /// _6107 is one of the numeric codes. Like the others, it cannot be a bare identifier
            /// and needs the underscore prefix.
            /// </summary>
            internal const string _6107 = "6107";
            /// <summary>
            /// _6M101 and _6M150 name a solvent and a dye with the same density, 0.86. The constant
            /// names carry no hint of that difference.
            /// </summary>
            internal const string _6M101 = "6M101";
            internal const string _6M150 = "6M150";
            /// <summary>
            /// _6S085 names the solvent at 1.98, the densest solvent in the list.
            /// </summary>
            internal const string _6S085 = "6S085";
            internal const string _6T265 = "6T265";
            /// <summary>
            /// Because these are const strings, their values are copied into every assembly that
            /// compiles against them. Changing a value means rebuilding those callers.
            /// </summary>
            internal const string _706 = "706";
            /// <summary>
            /// _7E008 and _7E021 name the two solvents at 0.87. The constants differ only in their
            /// digits.
            /// </summary>
            internal const string _7E008 = "7E008";
            internal const string _7E021 = "7E021";
            internal const string _7G004 = "7G004";
            /// <summary>
            /// _7M231 names the solvent whose description matches the pigment _5P031. Only this
            /// string and the type set in InitializeIngredients decide how the entry is registered.
            /// </summary>
            internal const string _7M231 = "7M231";
            internal const string _7M368 = "7M368";
            /// <summary>
            /// This is the only constant that InitializeIngredients uses directly.
            /// </summary>
            internal const string _96111 = "96111";
            /// <summary>
            /// _970_CTJ_6266S keeps the trailing S of the code. Its value, "970-CTJ-6266S", must
            /// match the literal in the OrganicSolvent entry at 34694.
            /// </summary>
            internal const string _970_CTJ_6266S = "970-CTJ-6266S";
            /// <summary>
            /// _AX_761K and _AX_991B share the AX prefix. They name a Purple and a Yellow pigment,
            /// both at 3.2.
            /// </summary>
            internal const string _AX_761K = "AX-761K";
            internal const string _AX_991B = "AX-991B";
            /// <summary>
            /// _AXC_7441E and _AXC_7883E share the AXC prefix. Their ingredients are Red at 3 and
            /// Blue at 3.15.
            /// </summary>
            internal const string _AXC_7441E = "AXC-7441E";
            internal const string _AXC_7883E = "AXC-7883E";
            internal const string _B542 = "B542";
            /// <summary>
            /// _BLACK_31 holds "BLACK-31" and _T_BLACK31 holds "T-BLACK31". A hyphen in a different
            /// position gives a different name and a different material.
            /// </summary>
            internal const string _BLACK_31 = "BLACK-31";
            internal const string _C_761K = "C-761K";
            internal const string _C_791K = "C-791K";
            internal const string _C_901M = "C-901M";
            internal const string _C_907K = "C-907K";
            /// <summary>
            /// _CFX_RUBYRED holds the code of the last ingredient, the one registered at the
            /// highest priority, 34704.
            /// </summary>
            internal const string _CFX_RUBYRED = "CFX-RUBYRED";
            internal const string _CQVMAX_781P = "CQVMAX-781P";
            internal const string _D_393 = "D-393";
            internal const string _DDYH_143 = "DDYH-143";
            internal const string _E241 = "E241";
            /// <summary>
            /// _F120_30 names a flake at 1.745, while _F121_51 and _F20_51 name Red pigments at 3.
            /// The shared F prefix says nothing about type.
            /// </summary>
            internal const string _F120_30 = "F120-30";
            internal const string _F121_51 = "F121-51";
            internal const string _F20_51 = "F20-51";
            /// <summary>
            /// _F_640K puts an underscore after the F because the code itself has a hyphen there,
            /// unlike _F120_30, whose code has none.
            /// </summary>
            internal const string _F_640K = "F-640K";
            internal const string _FB_203 = "FB-203";
            internal const string _GDSH_21YY = "GDSH-21YY";
            internal const string _GR20_X = "GR20-X";
            internal const string _H_50720AEEN = "H-50720AEEN";
            /// <summary>
            /// _M260_60 and _M260_70 differ in one digit. Their ingredients are Gray at 3.15 and
            /// Black at 3.9.
            /// </summary>
            internal const string _M260_60 = "M260-60";
            internal const string _M260_70 = "M260-70";
            /// <summary>
            /// _M_50720 comes from the code "M-50720", whose hyphen follows the M. _M60_60 comes
            /// from "M60-60", whose hyphen comes later, so where the underscore falls shows where
            /// the hyphen was.
            /// </summary>
            internal const string _M_50720 = "M-50720";
            internal const string _M60_60 = "M60-60";
            internal const string _M_701S = "M-701S";
            internal const string _M_741S = "M-741S";
            internal const string _M_781S = "M-781S";
            internal const string _MEOXAL_F120 = "MEOXAL-F120";
            internal const string _MIRAVAL_5320 = "MIRAVAL-5320";
            internal const string _N_541S = "N-541S";
            internal const string _N_591D = "N-591D";
            /// <summary>
            /// _P480AI_XTJ_1606 names a solvent at 0.86, while most P50 constants name resins or
            /// dyes. The type always comes from the ingredient entry.
            /// </summary>
            internal const string _P480AI_XTJ_1606 = "P480AI-XTJ-1606";
            internal const string _P50_ATJ_1688 = "P50-ATJ-1688";
            internal const string _P50_BTJ_1690 = "P50-BTJ-1690";
            internal const string _P50_CTJ_1786 = "P50-CTJ-1786";
            internal const string _P50_CTJ_2190 = "P50-CTJ-2190";
            internal const string _P50KA_ZTJ_1768 = "P50KA-ZTJ-1768";
            internal const string _P50M_CTJ_1462 = "P50M-CTJ-1462";
            /// <summary>
            /// _P50M_CTJ_1467 and _P50S_CTJ_1467 differ in one letter. Both ingredients are resins
            /// at 0.98 with the same description, and each keeps its own factor.
            /// </summary>
            internal const string _P50M_CTJ_1467 = "P50M-CTJ-1467";
            internal const string _P50S_CTJ_1467 = "P50S-CTJ-1467";
            internal const string _P822_CTJ_60575 = "P822-CTJ-60575";
            /// <summary>
            /// _P900KA_CTJ_1469 and _P900KA_CTJ_1492 both name resins, at 0.9 and 0.98.
            /// </summary>
            internal const string _P900KA_CTJ_1469 = "P900KA-CTJ-1469";
            internal const string _P900KA_CTJ_1492 = "P900KA-CTJ-1492";
            /// <summary>
            /// _PC_30 names the flake at 4.2, the densest flake in the list.
            /// </summary>
            internal const string _PC_30 = "PC-30";
            /// <summary>
            /// Parentheses are not allowed in identifiers, so "(J)" becomes "_J_" in the name. The
            /// string value keeps the parentheses.
            /// </summary>
            internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
            /// <summary>
            /// _PDS5D_02061_J_ and _PDS5D_02061_T_ hold strings that differ only in the letter
            /// inside the parentheses, so each maps to its own ingredient and factor.
            /// </summary>
            internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
            internal const string _PDS5D_02061_T_ = "PDS5D-02061(T)";
            internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
            internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
            internal const string _PDS5G_02039_J_ = "PDS5G-02039(J)";
            /// <summary>
            /// _PDS5R_02012_J_ and _PDS5R_02012_T_ differ only in the suffix letter, and each gets
            /// its own identity conversion factor.
            /// </summary>
            internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
            internal const string _PDS5R_02012_T_ = "PDS5R-02012(T)";
            internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
            internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
            /// <summary>
            /// _PDS5T_02005_T_ names the White dye at 1.45. _PDS5ZT_02005_T_ names a White dye at
            /// 1.28 with the same description.
            /// </summary>
            internal const string _PDS5T_02005_T_ = "PDS5T-02005(T)";
            /// <summary>
            /// _PDS5Z_02002_J_ and _PDS5Z_02002_T_ name two Black dyes at 0.93 that differ in the
            /// suffix letter, the priority and nothing else.
            /// </summary>
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
            internal const string _PDS5Z_02002_T_ = "PDS5Z-02002(T)";
            /// <summary>
            /// "PDS5ZT" is a separate code from "PDS5T", with its own constant and ingredient
            /// entry.
            /// </summary>
            internal const string _PDS5ZT_02005_T_ = "PDS5ZT-02005(T)";
            /// <summary>
            /// _PKTD0T060001U names a Red dye at 0.95. Its description is the same as that of
            /// _PDS5R_02018_J_.
            /// </summary>
            internal const string _PKTD0T060001U = "PKTD0T060001U";
            /// <summary>
            /// _PKTD100000314 and _TD100000314 share every digit, and only the PKTD prefix
            /// separates them. Their resins pass 0.88 and 0.92.
            /// </summary>
            internal const string _PKTD100000314 = "PKTD100000314";
            internal const string _PKTD100000379 = "PKTD100000379";
            internal const string _PKTD100000446 = "PKTD100000446";
            internal const string _R_600E = "R-600E";
            internal const string _R_601F = "R-601F";
            internal const string _R_620D = "R-620D";
            internal const string _R_620F = "R-620F";
            internal const string _R_620P = "R-620P";
            /// <summary>
            /// _R_620S is the fourth code with the R-620 stem, after the D, F and P suffixes. Each
            /// suffix gets its own constant.
            /// </summary>
            internal const string _R_620S = "R-620S";
            internal const string _R_640E = "R-640E";
            internal const string _R_701E = "R-701E";
            internal const string _R_741K = "R-741K";
            internal const string _R_900F = "R-900F";
            internal const string _RCN_5441S = "RCN-5441S";
            internal const string _SC_035 = "SC-035";
            /// <summary>
            /// _SC_DT_C403028 shows two hyphens mapped to underscores. _SC_035, just above, has
            /// one.
            /// </summary>
            internal const string _SC_DT_C403028 = "SC-DT-C403028";
            internal const string _SMH_0126 = "SMH-0126";
            internal const string _T000107 = "T000107";
            internal const string _T001016 = "T001016";
            internal const string _T003345 = "T003345";
            internal const string _T003353 = "T003353";
            /// <summary>
            /// _T003435 and _T003345 contain the same digits in a different order. Their
            /// ingredients are a flake at 1.47 and a White pigment at 3.15.
            /// </summary>
            internal const string _T003435 = "T003435";
            internal const string _T003716 = "T003716";
            internal const string _T003740 = "T003740";
            internal const string _T003905 = "T003905";
            internal const string _T004551 = "T004551";
            internal const string _T004886 = "T004886";
            internal const string _T10_04 = "T10-04";
            /// <summary>
            /// _T_BLACK31 and _T_SKYBLUE31 name the two dyes at 1.4 registered at 33122 and 33124.
            /// </summary>
            internal const string _T_BLACK31 = "T-BLACK31";
            internal const string _TC_6010 = "TC-6010";
            /// <summary>
            /// _TD0T0200001 names the solvent at 0.85 that ends the step-1 priority run at 32293.
            /// </summary>
            internal const string _TD0T0200001 = "TD0T0200001";
            /// <summary>
            /// _TD100000314 and the other TD1 constants name resins and dyes. The prefix does not
            /// fix the ingredient type.
            /// </summary>
            internal const string _TD100000314 = "TD100000314";
            internal const string _TD100000363 = "TD100000363";
            internal const string _TD100000370 = "TD100000370";
            internal const string _TD100000445 = "TD100000445";
            internal const string _T_SKYBLUE31 = "T-SKYBLUE31";
            internal const string _TX_634 = "TX-634";
            /// <summary>
            /// _WAVE_20 names the flake at 1.4 registered at 32335, ahead of 5004 at 32336 with no
            /// free priority between them.
            /// </summary>
            internal const string _WAVE_20 = "WAVE-20";
            /// <summary>
            /// This is the last constant. A new material needs a constant here, an
            /// AddConversionFactor entry using it, and an ingredient entry with the same code
            /// string.
            /// </summary>
            internal const string _WAVE_35 = "WAVE-35";
        }
    }
}

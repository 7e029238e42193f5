/*
 * Defines one product for the ZENBEZAProduct engine: the ingredients it offers, and how outside
 * colour codes map onto those ingredients. The constructor passes the product identity to the base
 * class and registers two services that replace what the base would otherwise resolve: a
 * product-specific formula conversion handler and product-specific formulation settings. The two
 * protected overrides then fill two tables. InitializeIngredients adds one IngredientInfo per
 * toner key. InitializeConversionFactors links codes, mostly "Q"-prefixed, to those same keys with
 * a factor, and throws if any single addition reports failure. The nested Toners class holds the
 * string keys that both tables share, so an ingredient and its conversion entries meet on the same
 * key.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
//OVER WRITTEN REGISTERED SERVICES FOR SPECIAL CASE
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed and hidden from COM, so other products cannot inherit from it and COM clients cannot
    /// see it. All of its behaviour comes from the base class hooks it overrides and the services
    /// it registers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class TallabexMAXBC : ZENBEZAProduct
    {
        /// <summary>
        /// The arguments 132, the display name and "WBMX" are passed to ZENBEZAProduct as this
        /// product's identity. The constructor is internal, so instances are created only inside
        /// this assembly.
        /// </summary>
        internal TallabexMAXBC()
            : base(132, "Tallabex MAX BC", "WBMX")
        {

            // Runs after the base constructor has finished, so the base service registry already
            // exists when the override is registered. Because registration happens inside the
            // constructor, the replacement handler is in place as soon as the instance is
            // returned.
            InitCustomRegistrations();

            // The formulation settings used by this product come from
            // TallabexMAXBCFormulationSettings instead of any default registered by the base.
            base.RegisterServiceByType<IFormulationSettings, TallabexMAXBCFormulationSettings>();
        }

        //LOCAL CUSTOM REGISTRATIONS
        private void InitCustomRegistrations()
        { 
            //OVERRIDING SERVICE 
            base.RegisterServiceByType<FormulaConversionHandlerBase, TallabexMAXBC_ConversionHandler>();
        }

        /// <summary>
        /// Always reports false; no field or state of this class can change the answer.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // A constant, so any base or caller logic that checks this property always takes the
            // "not primary derived" branch for this product.
            get { return false; }
        }

        /// <summary>
        /// The value is fixed in code rather than read from data.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every read, but from the same constant arguments, so each
            // read returns an equal value.
            get { return new DateTime(2017, 12, 12); }
        }

        /// <summary>
        /// Each call pairs a key from Toners with an IngredientInfo whose arguments follow the
        /// constructor's positional order. That order is: ingredient type, a decimal value near 1,
        /// colour group, availability, an integer identifier, a flag (false in every entry here),
        /// two fields that are 0 in all but one entry, and a trailing numeric value, then a display
        /// name. Reordering arguments in any line changes the meaning of the data without a
        /// compiler error wherever the swapped positions share a type.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first three entries are effect pearls. The two that follow this one carry 3000
            // in the trailing numeric position, while this one and most other pearl effects
            // further down carry 2.5.
            AddIngredient(Toners._B640P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.Green, Availability.Available, 6427, false, 0d, 0u, 0d, 0d, 2.5, "Green (blue) pearl"));
            AddIngredient(Toners._B545P, new IngredientInfo(IngredientType.Effect, 0.992, ColorGroup.BlueViolet, Availability.Available, 6428, false, 0d, 0u, 0d, 0d, 3000d, "Viola Fantasy"));
            AddIngredient(Toners._B555P, new IngredientInfo(IngredientType.Effect, 0.993, ColorGroup.Blue, Availability.Available, 6429, false, 0d, 0u, 0d, 0d, 3000.01, "Artic Fire"));
            // Binder entry. It is the only ingredient in this method with a non-zero value (0.3)
            // in the third of the four numeric fields after the flag; every other entry passes 0
            // there.
            AddIngredient(Toners._B000, new IngredientInfo(IngredientType.Binder, 0.924, ColorGroup.Clear, Availability.Available, 6430, false, 0d, 0u, 0.3, 0d, 1d, "Connector"));
            // Additive entry. The other additive, B075E, is added at the very end of the method.
            AddIngredient(Toners._B010, new IngredientInfo(IngredientType.Additive, 0.905, ColorGroup.Clear, Availability.Available, 6431, false, 0d, 0u, 0d, 0d, 1d, "Transparancy enhancer"));
            // From here to B920, the solid, transparent and metallic entries use 1.8 in the
            // trailing numeric position and integer identifiers counting up from 6432.
            AddIngredient(Toners._B900, new IngredientInfo(IngredientType.Solid, 1.143, ColorGroup.White, Availability.Available, 6432, false, 0d, 0u, 0d, 0d, 1.8, "White"));
            AddIngredient(Toners._B910, new IngredientInfo(IngredientType.Solid, 1.402, ColorGroup.White, Availability.Available, 6433, false, 0d, 0u, 0d, 0d, 1.8, "White high strength"));
            AddIngredient(Toners._B930, new IngredientInfo(IngredientType.Solid, 0.974, ColorGroup.Black, Availability.Available, 6434, false, 0d, 0u, 0d, 0d, 1.8, "Deep black"));
            AddIngredient(Toners._B940, new IngredientInfo(IngredientType.Solid, 0.978, ColorGroup.Black, Availability.Available, 6435, false, 0d, 0u, 0d, 0d, 1.8, "Mixing black"));
            AddIngredient(Toners._B020, new IngredientInfo(IngredientType.Transparent, 0.977, ColorGroup.Clear, Availability.Available, 6436, false, 0d, 0u, 0d, 0d, 1.8, "White grey transparant"));
            AddIngredient(Toners._B030, new IngredientInfo(IngredientType.Transparent, 1.006, ColorGroup.Clear, Availability.Available, 6437, false, 0d, 0u, 0d, 0d, 1.8, "White grey transp extra strong"));
            // Classed as Effect although its trailing value is 1.8, the same as the surrounding
            // solids, not 2.5 as on the pearl effects below.
            AddIngredient(Toners._B950, new IngredientInfo(IngredientType.Effect, 0.985, ColorGroup.Black, Availability.Available, 6439, false, 0d, 0u, 0d, 0d, 1.8, "Graphite"));
            AddIngredient(Toners._B320, new IngredientInfo(IngredientType.Solid, 1.012, ColorGroup.Red, Availability.Available, 6440, false, 0d, 0u, 0d, 0d, 1.8, "Red (orange)"));
            AddIngredient(Toners._B330, new IngredientInfo(IngredientType.Solid, 0.964, ColorGroup.Red, Availability.Available, 6441, false, 0d, 0u, 0d, 0d, 1.8, "Red (orange) transp"));
            AddIngredient(Toners._B340, new IngredientInfo(IngredientType.Solid, 1.022, ColorGroup.Red, Availability.Available, 6442, false, 0d, 0u, 0d, 0d, 1.8, "Orange transp"));
            AddIngredient(Toners._B350, new IngredientInfo(IngredientType.Solid, 1.126, ColorGroup.Red, Availability.Available, 6443, false, 0d, 0u, 0d, 0d, 1.8, "Red (orange)"));
            AddIngredient(Toners._B300, new IngredientInfo(IngredientType.Solid, 0.999, ColorGroup.Red, Availability.Available, 6444, false, 0d, 0u, 0d, 0d, 1.8, "Red (violet) transp"));
            AddIngredient(Toners._B310, new IngredientInfo(IngredientType.Solid, 0.976, ColorGroup.Red, Availability.Available, 6445, false, 0d, 0u, 0d, 0d, 1.8, "Red (violet) transp"));
            AddIngredient(Toners._B210, new IngredientInfo(IngredientType.Solid, 1.017, ColorGroup.Red, Availability.Available, 6446, false, 0d, 0u, 0d, 0d, 1.8, "Orange (red)"));
            AddIngredient(Toners._B200, new IngredientInfo(IngredientType.Solid, 1.044, ColorGroup.Red, Availability.Available, 6447, false, 0d, 0u, 0d, 0d, 1.8, "Orange (red) transp"));
            AddIngredient(Toners._B220, new IngredientInfo(IngredientType.Solid, 1.032, ColorGroup.Yellow, Availability.Available, 6448, false, 0d, 0u, 0d, 0d, 1.8, "Orange (yellow)"));
            AddIngredient(Toners._B130, new IngredientInfo(IngredientType.Solid, 0.976, ColorGroup.Yellow, Availability.Available, 6449, false, 0d, 0u, 0d, 0d, 1.8, "Yellow (green) transp"));
            AddIngredient(Toners._B120, new IngredientInfo(IngredientType.Solid, 1.035, ColorGroup.Yellow, Availability.Available, 6450, false, 0d, 0u, 0d, 0d, 1.8, "Yellow (orange) transp"));
            AddIngredient(Toners._B110, new IngredientInfo(IngredientType.Solid, 1.101, ColorGroup.Yellow, Availability.Available, 6451, false, 0d, 0u, 0d, 0d, 1.8, "Yellow (orange)"));
            AddIngredient(Toners._B100, new IngredientInfo(IngredientType.Solid, 1.004, ColorGroup.Yellow, Availability.Available, 6452, false, 0d, 0u, 0d, 0d, 1.8, "Yellow (orange) transp"));
            AddIngredient(Toners._B140, new IngredientInfo(IngredientType.Solid, 1.004, ColorGroup.Yellow, Availability.Available, 6453, false, 0d, 0u, 0d, 0d, 1.8, "Yellow (green)"));
            AddIngredient(Toners._B150, new IngredientInfo(IngredientType.Solid, 1.109, ColorGroup.Yellow, Availability.Available, 6454, false, 0d, 0u, 0d, 0d, 1.8, "Yellow (green)"));
            AddIngredient(Toners._B600, new IngredientInfo(IngredientType.Solid, 1.04, ColorGroup.Green, Availability.Available, 6455, false, 0d, 0u, 0d, 0d, 1.8, "Green (yellow) transp"));
            AddIngredient(Toners._B610, new IngredientInfo(IngredientType.Solid, 1.013, ColorGroup.Green, Availability.Available, 6456, false, 0d, 0u, 0d, 0d, 1.8, "Green (blue) transp"));
            // Uses ColorGroup.All rather than a single hue group. The same group is also set on
            // B650P, B500P and B510P, so any filter by colour group treats these four differently
            // from their neighbours.
            AddIngredient(Toners._B500, new IngredientInfo(IngredientType.Solid, 0.974, ColorGroup.All, Availability.Available, 6457, false, 0d, 0u, 0d, 0d, 1.8, "Blue (green) transp"));
            AddIngredient(Toners._B510, new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Blue, Availability.Available, 6458, false, 0d, 0u, 0d, 0d, 1.8, "Blue (green) transp"));
            AddIngredient(Toners._B520, new IngredientInfo(IngredientType.Solid, 0.985, ColorGroup.Blue, Availability.Available, 6459, false, 0d, 0u, 0d, 0d, 1.8, "Blue (violet) transp"));
            // The only entry with Availability.Limited. Every other entry here is either Available
            // or Hidden.
            AddIngredient(Toners._B400, new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Blue, Availability.Limited, 6460, false, 0d, 0u, 0d, 0d, 1.8, "Violet transp"));
            AddIngredient(Toners._B420, new IngredientInfo(IngredientType.Solid, 0.981, ColorGroup.Violet, Availability.Available, 6461, false, 0d, 0u, 0d, 0d, 1.8, "Violet (red) transp"));
            AddIngredient(Toners._B430, new IngredientInfo(IngredientType.Solid, 0.987, ColorGroup.Violet, Availability.Available, 6462, false, 0d, 0u, 0d, 0d, 1.8, "Violet (red) transp"));
            AddIngredient(Toners._B410, new IngredientInfo(IngredientType.Solid, 0.961, ColorGroup.Violet, Availability.Available, 6463, false, 0d, 0u, 0d, 0d, 1.8, "Violet (blue) transp"));
            // The metallic block, from B750 to B760, uses ColorGroup.None. So does the effect and
            // metallic block added with the E-suffixed keys further down.
            AddIngredient(Toners._B750, new IngredientInfo(IngredientType.Metallic, 0.978, ColorGroup.None, Availability.Available, 6464, false, 0d, 0u, 0d, 0d, 1.8, "Metallic fine bright"));
            AddIngredient(Toners._B740, new IngredientInfo(IngredientType.Metallic, 0.975, ColorGroup.None, Availability.Available, 6465, false, 0d, 0u, 0d, 0d, 1.8, "Metallic fine"));
            AddIngredient(Toners._B730, new IngredientInfo(IngredientType.Metallic, 0.979, ColorGroup.None, Availability.Available, 6466, false, 0d, 0u, 0d, 0d, 1.8, "Metallic sparkle"));
            AddIngredient(Toners._B720, new IngredientInfo(IngredientType.Metallic, 0.981, ColorGroup.None, Availability.Available, 6467, false, 0d, 0u, 0d, 0d, 1.8, "Metallic sparkle coarse"));
            AddIngredient(Toners._B710, new IngredientInfo(IngredientType.Metallic, 0.98, ColorGroup.None, Availability.Available, 6468, false, 0d, 0u, 0d, 0d, 1.8, "Metallic coarse"));
            AddIngredient(Toners._B700, new IngredientInfo(IngredientType.Metallic, 0.981, ColorGroup.None, Availability.Available, 6469, false, 0d, 0u, 0d, 0d, 1.8, "Metallic extra coarse"));
            AddIngredient(Toners._B760, new IngredientInfo(IngredientType.Metallic, 0.982, ColorGroup.None, Availability.Available, 6470, false, 0d, 0u, 0d, 0d, 1.8, "Yellow (orange) metallic"));
            // The pearl and sparkle effects from here to B400P share the trailing value 2.5. Their
            // integer identifiers continue from 6471 upwards.
            AddIngredient(Toners._B900P, new IngredientInfo(IngredientType.Effect, 0.945, ColorGroup.White, Availability.Available, 6471, false, 0d, 0u, 0d, 0d, 2.5, "White sparkle"));
            AddIngredient(Toners._B910P, new IngredientInfo(IngredientType.Effect, 0.992, ColorGroup.White, Availability.Available, 6472, false, 0d, 0u, 0d, 0d, 2.5, "White pearl"));
            AddIngredient(Toners._B920P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.White, Availability.Available, 6473, false, 0d, 0u, 0d, 0d, 2.5, "White pearl extra fine"));
            AddIngredient(Toners._B930P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.White, Availability.Available, 6474, false, 0d, 0u, 0d, 0d, 2.5, "White pearl fine"));
            AddIngredient(Toners._B310P, new IngredientInfo(IngredientType.Effect, 0.995, ColorGroup.Red, Availability.Available, 6475, false, 0d, 0u, 0d, 0d, 2.5, "Red (orange) pearl fine"));
            AddIngredient(Toners._B320P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.Red, Availability.Available, 6476, false, 0d, 0u, 0d, 0d, 2.5, "Red (orange) pearl"));
            AddIngredient(Toners._B330P, new IngredientInfo(IngredientType.Effect, 0.961, ColorGroup.Red, Availability.Available, 6477, false, 0d, 0u, 0d, 0d, 2.5, "Red (orange) sparkle"));
            AddIngredient(Toners._B300P, new IngredientInfo(IngredientType.Effect, 0.991, ColorGroup.Red, Availability.Available, 6478, false, 0d, 0u, 0d, 0d, 2.5, "Red (violet) pearl"));
            AddIngredient(Toners._B340P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.Yellow, Availability.Available, 6479, false, 0d, 0u, 0d, 0d, 2.5, "Copper (red) pearl fine"));
            AddIngredient(Toners._B350P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.Yellow, Availability.Available, 6480, false, 0d, 0u, 0d, 0d, 2.5, "Copper (red) pearl"));
            AddIngredient(Toners._B110P, new IngredientInfo(IngredientType.Effect, 0.995, ColorGroup.Yellow, Availability.Available, 6481, false, 0d, 0u, 0d, 0d, 2.5, "Yellow (green) pearl"));
            AddIngredient(Toners._B120P, new IngredientInfo(IngredientType.Effect, 0.945, ColorGroup.Yellow, Availability.Available, 6482, false, 0d, 0u, 0d, 0d, 2.5, "Yellow (green) sparkle"));
            AddIngredient(Toners._B130P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.Yellow, Availability.Available, 6483, false, 0d, 0u, 0d, 0d, 2.5, "Yellow (green) pearl"));
            AddIngredient(Toners._B100P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.Yellow, Availability.Available, 6484, false, 0d, 0u, 0d, 0d, 2.5, "Yellow (orange) pearl"));
            AddIngredient(Toners._B600P, new IngredientInfo(IngredientType.Effect, 0.995, ColorGroup.Green, Availability.Available, 6485, false, 0d, 0u, 0d, 0d, 2.5, "Green (yellow) pearl fine"));
            AddIngredient(Toners._B610P, new IngredientInfo(IngredientType.Effect, 0.944, ColorGroup.Green, Availability.Available, 6486, false, 0d, 0u, 0d, 0d, 2.5, "Green (yellow) sparkle"));
            AddIngredient(Toners._B650P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.All, Availability.Available, 6488, false, 0d, 0u, 0d, 0d, 2.5, "Green (blue) pearl"));
            AddIngredient(Toners._B620P, new IngredientInfo(IngredientType.Effect, 0.995, ColorGroup.Green, Availability.Available, 6489, false, 0d, 0u, 0d, 0d, 2.5, "Green (yellow) pearl"));
            AddIngredient(Toners._B630P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.Green, Availability.Available, 6490, false, 0d, 0u, 0d, 0d, 2.5, "Green (yellow) pearl"));
            AddIngredient(Toners._B500P, new IngredientInfo(IngredientType.Effect, 0.945, ColorGroup.All, Availability.Available, 6491, false, 0d, 0u, 0d, 0d, 2.5, "Blue (green) sparkle"));
            AddIngredient(Toners._B520P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.BlueViolet, Availability.Available, 6492, false, 0d, 0u, 0d, 0d, 2.5, "Blue (green) pearl fine"));
            AddIngredient(Toners._B510P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.All, Availability.Available, 6493, false, 0d, 0u, 0d, 0d, 2.5, "Blue (green) pearl"));
            AddIngredient(Toners._B400P, new IngredientInfo(IngredientType.Effect, 0.994, ColorGroup.Violet, Availability.Available, 6494, false, 0d, 0u, 0d, 0d, 2.5, "Violet (blue) pearl"));
            // Added after the pearl block although its key sorts next to B910 and B930. Its
            // trailing value is 1.1 rather than the 1.8 used by the other solids.
            AddIngredient(Toners._B920, new IngredientInfo(IngredientType.Solid, 0.99, ColorGroup.White, Availability.Available, 6495, false, 0d, 0u, 0d, 0d, 1.1, "White transparent"));

            // The Q-prefixed keys in this group, Q878NW, Q240 and Q878NY, are the only entries
            // with Availability.Hidden. B401 sits between them as an ordinary Available solid.
            AddIngredient(Toners._Q878NW, new IngredientInfo(IngredientType.Metallic, 1.029, ColorGroup.None, Availability.Hidden, 29182, false, 0d, 0u, 0d, 0d, 3000d, "SEC Brilliant Orange"));
            // Shares ColorGroup.Blue and a similar name with B400 but is a separate key. The
            // conversion table links code "Q680" to this key and "Q679" to B400.
            AddIngredient(Toners._B401, new IngredientInfo(IngredientType.Solid, 0.977, ColorGroup.Blue, Availability.Available, 30784, false, 0d, 0u, 0d, 0d, 1d, "Violet transp."));
            // The ingredient key is the same string as the conversion code that points to it
            // ("Q240" maps to Toners._Q240), unlike most codes, which map to a B-prefixed key.
            AddIngredient(Toners._Q240, new IngredientInfo(IngredientType.Solid, 1d, ColorGroup.Red, Availability.Hidden, 33189, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange)"));
            AddIngredient(Toners._Q878NY, new IngredientInfo(IngredientType.Solid, 0.979, ColorGroup.Yellow, Availability.Hidden, 33219, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green) transp."));

            // E-suffixed keys start here, with identifiers from 34730 rising in steps of 2. B780E
            // is the target of the one conversion entry that passes a fourth argument.
            AddIngredient(Toners._B780E, new IngredientInfo(IngredientType.Metallic, 0.986, ColorGroup.None, Availability.Available, 34730, false, 0d, 0u, 0d, 0d, 1.6, "Brilliant Gold"));
            AddIngredient(Toners._B782E, new IngredientInfo(IngredientType.Solid, 0.919, ColorGroup.Violet, Availability.Available, 34732, false, 0d, 0u, 0d, 0d, 1.6, "Midcoat Magenta Pink"));
            AddIngredient(Toners._B783E, new IngredientInfo(IngredientType.Solid, 0.94, ColorGroup.Red, Availability.Available, 34734, false, 0d, 0u, 0d, 0d, 1.6, "Midcoat Maroon Red"));
            // From this entry to B880E the trailing value is 3000, the same as B545P and B555P at
            // the top of the method.
            AddIngredient(Toners._B855E, new IngredientInfo(IngredientType.Metallic, 0.983, ColorGroup.None, Availability.Available, 34736, false, 0d, 0u, 0d, 0d, 3000d, "Orange (red) Metallic"));
            AddIngredient(Toners._B907E, new IngredientInfo(IngredientType.Effect, 0.991, ColorGroup.None, Availability.Available, 34738, false, 0d, 0u, 0d, 0d, 3000d, "Coarse Sparkling Silver"));
            AddIngredient(Toners._B861E, new IngredientInfo(IngredientType.Metallic, 0.968, ColorGroup.None, Availability.Available, 34740, false, 0d, 0u, 0d, 0d, 3000d, "Blue Metallic"));
            AddIngredient(Toners._B905E, new IngredientInfo(IngredientType.Effect, 0.968, ColorGroup.None, Availability.Available, 34742, false, 0d, 0u, 0d, 0d, 3000d, "Fine Sparklin Silver"));
            AddIngredient(Toners._B981E, new IngredientInfo(IngredientType.Effect, 0.991, ColorGroup.None, Availability.Available, 34744, false, 0d, 0u, 0d, 0d, 3000d, "Coarse Sparkling Silver"));
            // Marked Effect with ColorGroup.Violet, unlike the neighbouring E-suffixed effects,
            // which mostly use None.
            AddIngredient(Toners._B982E, new IngredientInfo(IngredientType.Effect, 0.956, ColorGroup.Violet, Availability.Available, 34746, false, 0d, 0u, 0d, 0d, 3000d, "Lilac Sparkle"));
            AddIngredient(Toners._B989E, new IngredientInfo(IngredientType.Effect, 0.989, ColorGroup.BlueViolet, Availability.Available, 34748, false, 0d, 0u, 0d, 0d, 3000d, "Gold to Blue"));
            AddIngredient(Toners._B880E, new IngredientInfo(IngredientType.Effect, 0.941, ColorGroup.None, Availability.Available, 34750, false, 0d, 0u, 0d, 0d, 3000d, "Silver Argentum"));

            // Last ingredient added. It is the target of conversion code "075", the only code in
            // the conversion table without a "Q" prefix.
            AddIngredient(Toners._B075E, new IngredientInfo(IngredientType.Additive, 1.101, ColorGroup.Clear, Availability.Available, 40001, false, 0d, 0u, 0d, 0d, 1d, "Midc ColorEnhancerLV"));
        }

        /// <summary>
        /// Each AddConversionFactor call links a code string to a toner key and a factor, and
        /// returns a bool. The results are gathered into one array, and any false result aborts
        /// initialisation with an exception.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call before
            // Contains(false) from System.Linq runs. So all entries are attempted even if an early
            // one fails, and the exception comes only after the full list has been processed. Of
            // all the factors, only "Q065" → B000 is not 1.0 (it is 0.69697). "Q875BG" is the only
            // call with a fourth argument, false. From "Q911H" onward the target is written as a
            // string literal, such as "B900P", instead of a Toners constant; the literal equals
            // that constant's value, so the same key is used either way.
            var duplicateFoundOnAddition = new[]
            {
                AddConversionFactor("075", Toners._B075E, 1.00000),
                AddConversionFactor("Q065", Toners._B000, 0.6969700),
                AddConversionFactor("Q070", Toners._B010, 1.00000),
                AddConversionFactor("Q110", Toners._B900, 1.00000),
                AddConversionFactor("Q120", Toners._B910, 1.00000),
                AddConversionFactor("Q140", Toners._B930, 1.00000),
                AddConversionFactor("Q160", Toners._B940, 1.00000),
                AddConversionFactor("Q190", Toners._B020, 1.00000),
                AddConversionFactor("Q191", Toners._B030, 1.00000),
                AddConversionFactor("Q196", Toners._B920, 1.00000),
                AddConversionFactor("Q198", Toners._B950, 1.00000),
                AddConversionFactor("Q231", Toners._B320, 1.00000),
                AddConversionFactor("Q232", Toners._B330, 1.00000),
                AddConversionFactor("Q235", Toners._B340, 1.00000),
                AddConversionFactor("Q239", Toners._B350, 1.00000),
                AddConversionFactor("Q240", Toners._Q240, 1.00000),
                AddConversionFactor("Q271", Toners._B300, 1.00000),
                AddConversionFactor("Q279", Toners._B310, 1.00000),
                AddConversionFactor("Q325", Toners._B210, 1.00000),
                AddConversionFactor("Q328", Toners._B200, 1.00000),
                AddConversionFactor("Q348", Toners._B220, 1.00000),
                AddConversionFactor("Q432", Toners._B130, 1.00000),
                AddConversionFactor("Q436", Toners._B120, 1.00000),
                AddConversionFactor("Q437", Toners._B110, 1.00000),
                AddConversionFactor("Q439", Toners._B100, 1.00000),
                AddConversionFactor("Q452", Toners._B140, 1.00000),
                AddConversionFactor("Q455", Toners._B150, 1.00000),
                AddConversionFactor("Q550", Toners._B600, 1.00000),
                AddConversionFactor("Q564", Toners._B610, 1.00000),
                AddConversionFactor("Q652", Toners._B500, 1.00000),
                AddConversionFactor("Q671", Toners._B510, 1.00000),
                AddConversionFactor("Q673", Toners._B520, 1.00000),
                AddConversionFactor("Q679", Toners._B400, 1.00000),
                AddConversionFactor("Q680", Toners._B401, 1.00000),
                AddConversionFactor("Q725", Toners._B420, 1.00000),
                AddConversionFactor("Q726", Toners._B430, 1.00000),
                AddConversionFactor("Q766", Toners._B410, 1.00000),
                AddConversionFactor("Q811B", Toners._B750, 1.00000),
                AddConversionFactor("Q811E", Toners._B740, 1.00000),
                AddConversionFactor("Q811J", Toners._B730, 1.00000),
                AddConversionFactor("Q811M", Toners._B720, 1.00000),
                AddConversionFactor("Q811P", Toners._B710, 1.00000),
                AddConversionFactor("Q811R", Toners._B700, 1.00000),
                AddConversionFactor("Q843H", Toners._B760, 1.00000),
                AddConversionFactor("Q875BG", Toners._B780E, 1.00000, false),
                AddConversionFactor("Q875MP", Toners._B782E, 1.00000),
                AddConversionFactor("Q875MR", Toners._B783E, 1.00000),
                AddConversionFactor("Q878NB", Toners._B855E, 1.00000),
                AddConversionFactor("Q878NC", Toners._B907E, 1.00000),
                AddConversionFactor("Q878ND", Toners._B861E, 1.00000),
                AddConversionFactor("Q878NF", Toners._B905E, 1.00000),
                AddConversionFactor("Q878NY", Toners._Q878NY, 1.00000),
                AddConversionFactor("Q878SA", Toners._B880E, 1.00000),
                AddConversionFactor("Q879NA", Toners._B545P, 1.00000),
                AddConversionFactor("Q879NC", Toners._B981E, 1.00000),
                AddConversionFactor("Q879ND", Toners._B982E, 1.00000),
                AddConversionFactor("Q879NG", Toners._B555P, 1.00000),
                AddConversionFactor("Q879NJ", Toners._B989E, 1.00000),
                AddConversionFactor("Q911H", "B900P", 1.00000),
                AddConversionFactor("Q911M", "B910P", 1.00000),
                AddConversionFactor("Q914C", "B920P", 1.00000),
                AddConversionFactor("Q914F", "B930P", 1.00000),
                AddConversionFactor("Q922F", "B310P", 1.00000),
                AddConversionFactor("Q922M", "B320P", 1.00000),
                AddConversionFactor("Q923H", "B330P", 1.00000),
                AddConversionFactor("Q925M", "B300P", 1.00000),
                AddConversionFactor("Q933F", "B340P", 1.00000),
                AddConversionFactor("Q933M", "B350P", 1.00000),
                AddConversionFactor("Q941F", "B110P", 1.00000),
                AddConversionFactor("Q941H", "B120P", 1.00000),
                AddConversionFactor("Q941M", "B130P", 1.00000),
                AddConversionFactor("Q943M", "B100P", 1.00000),
                AddConversionFactor("Q951F", "B600P", 1.00000),
                AddConversionFactor("Q951H", "B610P", 1.00000),
                AddConversionFactor("Q952N", "B640P", 1.00000),
                AddConversionFactor("Q954G", "B650P", 1.00000),
                AddConversionFactor("Q954M", "B620P", 1.00000),
                AddConversionFactor("Q954S", "B630P", 1.00000),
                AddConversionFactor("Q961H", "B500P", 1.00000),
                AddConversionFactor("Q964H", "B520P", 1.00000),
                AddConversionFactor("Q964R", "B510P", 1.00000),
                AddConversionFactor("Q975S", "B400P", 1.00000)
            }.Contains(false);
            // True when at least one AddConversionFactor call returned false. The array holds no
            // more detail, so it cannot tell which code caused it.
            if (duplicateFoundOnAddition)
            {
                // Thrown as a plain System.Exception with a fixed message naming no code.
                // Construction of the product's conversion table stops here, and the caller of
                // InitializeConversionFactors must handle or surface it.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds the ingredient keys as compile-time string constants, so AddIngredient and
        /// AddConversionFactor share the same strings and a typo in a constant name fails to
        /// compile. Each value is its field name without the leading underscore; for example,
        /// _B640P holds "B640P". The class is internal and nested, so the keys are reachable only
        /// inside this assembly.
        /// </summary>
        internal static class Toners
        {
            // Base Toners
            internal const string _B000 = "B000";
            internal const string _B010 = "B010";
            internal const string _B020 = "B020";
            internal const string _B030 = "B030";
            /// <summary>
            /// Key for the additive added last in InitializeIngredients. The conversion table maps
            /// code "075" to it.
            /// </summary>
            internal const string _B075E = "B075E";
            internal const string _B100 = "B100";
            /// <summary>
            /// Pearl and sparkle keys carry a trailing "P" and sit next to the solid key with the
            /// same digits. The conversion table refers to most of them by string literal rather
            /// than through these constants.
            /// </summary>
            internal const string _B100P = "B100P";
            internal const string _B110 = "B110";
            internal const string _B110P = "B110P";
            internal const string _B120 = "B120";
            internal const string _B120P = "B120P";
            internal const string _B130 = "B130";
            internal const string _B130P = "B130P";
            internal const string _B140 = "B140";
            internal const string _B150 = "B150";
            internal const string _B200 = "B200";
            internal const string _B210 = "B210";
            internal const string _B220 = "B220";
            internal const string _B300 = "B300";
            internal const string _B300P = "B300P";
            internal const string _B310 = "B310";
            internal const string _B310P = "B310P";
            internal const string _B320 = "B320";
            internal const string _B320P = "B320P";
            internal const string _B330 = "B330";
            internal const string _B330P = "B330P";
            internal const string _B340 = "B340";
            internal const string _B340P = "B340P";
            internal const string _B350 = "B350";
            internal const string _B350P = "B350P";
            /// <summary>
            /// Two distinct keys share this digit range: B400, which is Limited, and B401, which is
            /// Available. Each has its own conversion code.
            /// </summary>
            internal const string _B400 = "B400";
            internal const string _B400P = "B400P";
            internal const string _B401 = "B401";
            internal const string _B410 = "B410";
            internal const string _B420 = "B420";
            internal const string _B430 = "B430";
            internal const string _B500 = "B500";
            internal const string _B500P = "B500P";
            internal const string _B510 = "B510";
            internal const string _B510P = "B510P";
            internal const string _B520 = "B520";
            internal const string _B520P = "B520P";
            internal const string _B545P = "B545P";
            internal const string _B555P = "B555P";
            internal const string _B600 = "B600";
            internal const string _B600P = "B600P";
            internal const string _B610 = "B610";
            internal const string _B610P = "B610P";
            internal const string _B620P = "B620P";
            internal const string _B630P = "B630P";
            internal const string _B640P = "B640P";
            internal const string _B650P = "B650P";
            internal const string _B700 = "B700";
            internal const string _B710 = "B710";
            internal const string _B720 = "B720";
            internal const string _B730 = "B730";
            internal const string _B740 = "B740";
            internal const string _B750 = "B750";
            internal const string _B760 = "B760";
            /// <summary>
            /// E-suffixed keys, used for the ingredient group added with identifiers from 34730.
            /// </summary>
            internal const string _B780E = "B780E";
            internal const string _B782E = "B782E";
            internal const string _B783E = "B783E";
            internal const string _B855E = "B855E";
            internal const string _B861E = "B861E";
            internal const string _B880E = "B880E";
            internal const string _B900 = "B900";
            internal const string _B900P = "B900P";
            internal const string _B905E = "B905E";
            internal const string _B907E = "B907E";
            internal const string _B910 = "B910";
            internal const string _B910P = "B910P";
            internal const string _B920 = "B920";
            internal const string _B920P = "B920P";
            internal const string _B930 = "B930";
            internal const string _B930P = "B930P";
            internal const string _B940 = "B940";
            internal const string _B950 = "B950";
            internal const string _B981E = "B981E";
            internal const string _B982E = "B982E";
            internal const string _B989E = "B989E";
            /// <summary>
            /// These three keys use the "Q" prefix like the conversion codes. _Q240 and _Q878NY are
            /// each the target of a conversion code with the identical string.
            /// </summary>
            internal const string _Q240 = "Q240";
            /// <summary>
            /// Registered as a hidden metallic ingredient in InitializeIngredients. It is not a
            /// target in InitializeConversionFactors.
            /// </summary>
            internal const string _Q878NW = "Q878NW";
            /// <summary>
            /// Both a hidden ingredient key and the target of conversion code "Q878NY", so renaming
            /// this value changes both tables at once.
            /// </summary>
            internal const string _Q878NY = "Q878NY";
        }
    }
}

/*
 * Defines one product for the ZENBEZAProduct framework. The constructor passes the product type, a
 * name and the key "B201" to the base, then binds two product-specific service implementations.
 * Two overrides fill the product's tables: InitializeIngredients adds an IngredientInfo per toner
 * key, and InitializeConversionFactors gives most of those keys a factor, throwing if any
 * registration call returns false. Both tables use the string constants in the nested Toners
 * class, so an ingredient and its conversion factor are linked through the same key string.
 */
namespace JALRILIX.Products
{
   /// <summary>
   /// Represents Dalvitia BTLV25 35V product type.
   /// </summary>
   [System.Runtime.InteropServices.ComVisible(false)]
   public sealed class DalvitiaBTLV25135V : JALRILIX.Common.Entities.ZENBEZAProduct
   {
      #region Constructors.

      /// <summary>
      /// Only code in this assembly can create the product, because the constructor is internal.
      /// The third base argument, "B201", equals Toners._B201. That is the first ingredient added
      /// in InitializeIngredients and one of the two CoreResin entries, so editing one of these
      /// without the other leaves them on different keys.
      /// </summary>
      internal DalvitiaBTLV25135V()
         : base(ProductType.Digimaster9130_DalvitiaBTLV25135V, "Dalvitia BTLV251 35V", "B201")
      {
         // The custom conversion-handler binding is made first, and then the formulation settings
         // are bound. In each RegisterServiceByType call the first type argument is the service
         // type and the second is the implementation this product supplies.
         this.InitCustomRegistrations();
         // Code that asks this product for IFormulationSettings is bound to
         // DalvitiaBTLV25135VFormulationSettings. Swapping the two type arguments would register
         // the mapping in the opposite direction.
         this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DalvitiaBTLV25135VFormulationSettings>();
      }

      #endregion

      #region Private methods.

      /// <summary>
      /// Initalizes custom services registrations for this product.
      /// </summary>
      private void InitCustomRegistrations()
      {
         // The formula conversion handler for this product is bound here by its base type. Code
         // that asks the product for FormulaConversionHandlerBase receives
         // DalvitiaBTLV251_35V_ConversionHandler, not a shared default.
         this.RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, JALRILIX.Products.Customizations.FormulaConversion.DalvitiaBTLV251_35V_ConversionHandler>();
      }

      #endregion

      #region ZENBEZAProduct Members.

      /// <summary>
      /// Gets whether this product is primary derived.
      /// </summary>
      public override bool IsPrimaryDerived
      {
         // Returns a constant, so the answer never depends on the services or tables set up during
         // construction.
         get { return false; }
      }

      /// <summary>
      /// Gets product introduction date.
      /// </summary>
      public override System.DateTime IntroductionDate
      {
         // A new DateTime is built on each read, with its time part at midnight. Its value is
         // fixed in code and is not affected by the ingredient or conversion-factor tables.
         get { return new System.DateTime(2011, 5, 23, 0, 0, 0); }
      }

      /// <summary>
      /// Adds one IngredientInfo per Toners key. The positional arguments run as follows: a type
      /// flag set, a per-toner decimal, a ColorGroup, an Availability, an integer, a boolean, five
      /// more numbers and a label string. The integers increase down the list and no two entries
      /// share one. The values 14, 19, 21, 22, 24 and 35 are not used. Entries are grouped by
      /// #region markers, but those markers only group source lines and change nothing at run time.
      /// </summary>
      protected override void InitializeIngredients()
      {
         // B201 and B299 are the only entries whose type combines CoreResin with ExtremelyDark.
         // They are also the only ones with a nonzero third number after the boolean: 0.53 here
         // and 0.12 for B299. Every other entry leaves that slot at 0, and every entry passes
         // false for the boolean.
         this.AddIngredient(Toners._B201, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.CoreResin | SELROTEC.DDC.Fractal.IngredientType.ExtremelyDark, 0.944, SELROTEC.DDC.Fractal.ColorGroup.NoGroup, SELROTEC.DDC.Fractal.Availability.Active, 1, false, 0, 0, 0.53, 0, 1, "Converter"));
         this.AddIngredient(Toners._B611, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.25, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Active, 2, false, 0, 0, 0, 0, 1, "White"));
         this.AddIngredient(Toners._B615, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Active, 3, false, 0, 0, 0, 0, 1, "Deep black"));
         this.AddIngredient(Toners._B616, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.029, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Active, 4, false, 0, 0, 0, 0, 1, "Mixing black"));
         // This is the first Availability.Review entry. Each Review entry has an Active twin in
         // the old-lot region with the same label, ColorGroup and last number. The pairs are B621
         // with B627, B626 with B628, B672 with B673, B631 with B632, B644 with B649, B652 with
         // B653, B661 with B664, and B696R with B697R. The decimal after the type can differ
         // within a pair (1.073 here, 1.072 for B627), and editing one of a pair leaves its twin
         // unchanged.
         this.AddIngredient(Toners._B621, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.073, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Review, 5, false, 0, 0, 0, 0, 1.35, "Red maroon transparent"));
         this.AddIngredient(Toners._B622, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.054, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 6, false, 0, 0, 0, 0, 1.35, "Brilliant red orange"));
         this.AddIngredient(Toners._B623, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.287, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 7, false, 0, 0, 0, 0, 1, "Red oxide"));
         this.AddIngredient(Toners._B625, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.074, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 8, false, 0, 0, 0, 0, 1.35, "Brilliant red"));
         this.AddIngredient(Toners._B626, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.055, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Review, 9, false, 0, 0, 0, 0, 1.35, "Violet red transparent"));
         this.AddIngredient(Toners._B672, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.052, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Review, 10, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent"));
         this.AddIngredient(Toners._B631, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Review, 11, false, 0, 0, 0, 0, 1.35, "Dark orange"));
         this.AddIngredient(Toners._B642, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.255, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 12, false, 0, 0, 0, 0, 1, "Bright yellow oxide"));
         this.AddIngredient(Toners._B641, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.158, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 13, false, 0, 0, 0, 0, 1.35, "Orange yellow"));
         // The integer jumps from 13 to 15 at this entry, so no ingredient uses 14.
         this.AddIngredient(Toners._B644, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.481, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Review, 15, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
         this.AddIngredient(Toners._B651, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.079, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Active, 16, false, 0, 0, 0, 0, 1, "Green transparent"));
         this.AddIngredient(Toners._B652, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.056, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Review, 17, false, 0, 0, 0, 0, 1, "Dark green transparent"));
         this.AddIngredient(Toners._B661, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.043, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Review, 18, false, 0, 0, 0, 0, 1, "Blue transparent"));
         this.AddIngredient(Toners._B662, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.062, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Active, 20, false, 0, 0, 0, 0, 1, "Bright blue transparent"));
         this.AddIngredient(Toners._B671, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.027, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Active, 23, false, 0, 0, 0, 0, 1, "Violet blue transparent"));
         this.AddIngredient(Toners._B610, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.797, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Active, 25, false, 0, 0, 0, 0, 1, "High strenght white"));
         this.AddIngredient(Toners._B617, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Active, 26, false, 0, 0, 0, 0, 1, "Mixing black transparent"));
         this.AddIngredient(Toners._B624, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.05, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 27, false, 0, 0, 0, 0, 1, "Red oxide transparent"));
         this.AddIngredient(Toners._B640, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.045, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 28, false, 0, 0, 0, 0, 1, "Bright yellow oxide transparent"));
         this.AddIngredient(Toners._B645, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.058, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 29, false, 0, 0, 0, 0, 1, "Bright yellow transparent"));
         this.AddIngredient(Toners._B620, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.08, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 30, false, 0, 0, 0, 0, 1, "Brown red oxide transparent"));
         this.AddIngredient(Toners._B646, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.074, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 31, false, 0, 0, 0, 0, 1, "Dark yellow oxide transparent"));
         this.AddIngredient(Toners._B647, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.051, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 32, false, 0, 0, 0, 0, 1, "Yellow"));
         this.AddIngredient(Toners._B663, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.037, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Active, 33, false, 0, 0, 0, 0, 1, "Blue"));
         this.AddIngredient(Toners._B648, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.119, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 34, false, 0, 0, 0, 0, 1.35, "Light Yellow"));
         // The binder is the only Binder-typed entry. Its last number is 0.8, which it shares with
         // the Reducer (B299) and the Flatting agent (B209). B605 is also the one key whose
         // conversion factor is 4 rather than 1.
         this.AddIngredient(Toners._B605, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 1.02, SELROTEC.DDC.Fractal.ColorGroup.NoGroup, SELROTEC.DDC.Fractal.Availability.Active, 36, false, 0, 0, 0, 0, 0.8, "Binder"));
         // B299 has no AddConversionFactor call, and neither do B201 and B209. These are the three
         // ingredient keys left out of the conversion-factor table.
         this.AddIngredient(Toners._B299, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.CoreResin | SELROTEC.DDC.Fractal.IngredientType.ExtremelyDark, 0.909, SELROTEC.DDC.Fractal.ColorGroup.NoGroup, SELROTEC.DDC.Fractal.Availability.Active, 37, false, 0, 0, 0.12, 0, 0.8, "Reducer"));
         #region Metallics
         // All seven metallic entries use IngredientType.Metallic with ColorGroup.Metallic. They
         // are all Active, take a last number of 1, and use consecutive integers from 38 to 44.
         this.AddIngredient(Toners._B681B, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.085, SELROTEC.DDC.Fractal.ColorGroup.Metallic, SELROTEC.DDC.Fractal.Availability.Active, 38, false, 0, 0, 0, 0, 1, "Metallic extra fine"));
         this.AddIngredient(Toners._B681D, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.078, SELROTEC.DDC.Fractal.ColorGroup.Metallic, SELROTEC.DDC.Fractal.Availability.Active, 39, false, 0, 0, 0, 0, 1, "Metallic fine, bright"));
         this.AddIngredient(Toners._B681E, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.081, SELROTEC.DDC.Fractal.ColorGroup.Metallic, SELROTEC.DDC.Fractal.Availability.Active, 40, false, 0, 0, 0, 0, 1, "Metallic fine"));
         this.AddIngredient(Toners._B681M, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.085, SELROTEC.DDC.Fractal.ColorGroup.Metallic, SELROTEC.DDC.Fractal.Availability.Active, 41, false, 0, 0, 0, 0, 1, "Metallic medium coarse, sparkling"));
         this.AddIngredient(Toners._B681P, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.085, SELROTEC.DDC.Fractal.ColorGroup.Metallic, SELROTEC.DDC.Fractal.Availability.Active, 42, false, 0, 0, 0, 0, 1, "Metallic coarse"));
         this.AddIngredient(Toners._B681R, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.085, SELROTEC.DDC.Fractal.ColorGroup.Metallic, SELROTEC.DDC.Fractal.Availability.Active, 43, false, 0, 0, 0, 0, 1, "Metallic very coarse"));
         this.AddIngredient(Toners._B681U, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.087, SELROTEC.DDC.Fractal.ColorGroup.Metallic, SELROTEC.DDC.Fractal.Availability.Active, 44, false, 0, 0, 0, 0, 1, "Metallic glitter"));
         #endregion
         #region Pearlescents
         // The pearlescent entries use color groups (White, Red, Yellow, Green, Blue) instead of
         // one shared group as the metallics do. This one is White.
         this.AddIngredient(Toners._B691M, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearlescent, 1.117, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Active, 45, false, 0, 0, 0, 0, 1, "Pearl white, medium coarse"));
         this.AddIngredient(Toners._B692M, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearlescent, 1.125, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 46, false, 0, 0, 0, 0, 1, "Pearl red, medium coarse"));
         this.AddIngredient(Toners._B694M, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearlescent, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 47, false, 0, 0, 0, 0, 1, "Pearl Gold, medium coarse"));
         this.AddIngredient(Toners._B695S, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearlescent, 1.125, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Active, 48, false, 0, 0, 0, 0, 1, "Pearl bright green, very coarse"));
         this.AddIngredient(Toners._B696R, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearlescent, 1.121, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Review, 49, false, 0, 0, 0, 0, 1, "Pearl blue, very coarse"));
         // B209 is added with IngredientType.Extender and ColorGroup.NoGroup, whatever region it
         // sits in. It has no conversion factor.
         this.AddIngredient(Toners._B209, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Extender, 1.293, SELROTEC.DDC.Fractal.ColorGroup.NoGroup, SELROTEC.DDC.Fractal.Availability.Active, 50, false, 0, 0, 0, 0, 0.8, "Flatting agent"));
         #endregion
         #region OLD PIGMENT LOT (N2L,N2M)
         #region OLD LABEL Transparent pigments
         // Every old-lot entry is Active and takes an integer from 51 to 58, after all current
         // entries. Each one pairs by label with a Review entry higher up.
         this.AddIngredient(Toners._B627, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.072, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 51, false, 0, 0, 0, 0, 1.35, "Red maroon transparent"));
         this.AddIngredient(Toners._B628, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.055, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Active, 52, false, 0, 0, 0, 0, 1.35, "Violet red transparent"));
         this.AddIngredient(Toners._B632, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.116, SELROTEC.DDC.Fractal.ColorGroup.Red, SELROTEC.DDC.Fractal.Availability.Active, 53, false, 0, 0, 0, 0, 1.35, "Dark orange"));
         this.AddIngredient(Toners._B649, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.455, SELROTEC.DDC.Fractal.ColorGroup.Yellow, SELROTEC.DDC.Fractal.Availability.Active, 54, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
         this.AddIngredient(Toners._B653, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.056, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Active, 55, false, 0, 0, 0, 0, 1, "Dark green transparent"));
         this.AddIngredient(Toners._B664, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.056, SELROTEC.DDC.Fractal.ColorGroup.Cyan, SELROTEC.DDC.Fractal.Availability.Active, 56, false, 0, 0, 0, 0, 1, "Blue transparent"));
         this.AddIngredient(Toners._B673, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pigment, 1.052, SELROTEC.DDC.Fractal.ColorGroup.Magenta, SELROTEC.DDC.Fractal.Availability.Active, 57, false, 0, 0, 0, 0, 1.35, "Bright maroon transparent"));
         #endregion
         #region OLD LABEL Pearlescents
         // This entry is the Active twin of B696R, which is under Review, and it shares that
         // entry's label and ColorGroup. Its decimal after the type is 1.145 against 1.121 for
         // B696R.
         this.AddIngredient(Toners._B697R, new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearlescent, 1.145, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Active, 58, false, 0, 0, 0, 0, 1, "Pearl blue, very coarse"));
         #endregion
         #endregion
      }

      /// <summary>
      /// Makes 49 registrations, one for every ingredient key except B201, B209 and B299. Each call
      /// maps a toner onto itself and passes false as the last argument. The factor is 4 for B605
      /// and 1 for every other key.
      /// </summary>
      protected override void InitializeConversionFactors()
      {
         // The array initializer runs every AddConversionFactor call in order before Contains
         // inspects the results, so all registrations are attempted even when an early call
         // returns false. aux becomes true when at least one call returned false. For example,
         // results {true, false, true, …} make Contains find false, which sets aux to true and
         // throws.
         bool aux = System.Linq.Enumerable.Contains(new bool[] {
            this.AddConversionFactor(Toners._B605, Toners._B605, 4, false),			// Binder
				this.AddConversionFactor(Toners._B610, Toners._B610, 1, false),
            this.AddConversionFactor(Toners._B611, Toners._B611, 1, false),
            this.AddConversionFactor(Toners._B615, Toners._B615, 1, false),
            this.AddConversionFactor(Toners._B616, Toners._B616, 1, false),
            this.AddConversionFactor(Toners._B617, Toners._B617, 1, false),
            this.AddConversionFactor(Toners._B620, Toners._B620, 1, false),
            this.AddConversionFactor(Toners._B621, Toners._B621, 1, false),
            this.AddConversionFactor(Toners._B622, Toners._B622, 1, false),
            this.AddConversionFactor(Toners._B623, Toners._B623, 1, false),
            this.AddConversionFactor(Toners._B624, Toners._B624, 1, false),
            this.AddConversionFactor(Toners._B625, Toners._B625, 1, false),
            this.AddConversionFactor(Toners._B626, Toners._B626, 1, false),
            this.AddConversionFactor(Toners._B627, Toners._B627, 1, false),
            this.AddConversionFactor(Toners._B628, Toners._B628, 1, false),
            this.AddConversionFactor(Toners._B631, Toners._B631, 1, false),
            this.AddConversionFactor(Toners._B632, Toners._B632, 1, false),
            this.AddConversionFactor(Toners._B640, Toners._B640, 1, false),
            this.AddConversionFactor(Toners._B641, Toners._B641, 1, false),
            this.AddConversionFactor(Toners._B642, Toners._B642, 1, false),
            this.AddConversionFactor(Toners._B644, Toners._B644, 1, false),
            this.AddConversionFactor(Toners._B645, Toners._B645, 1, false),
            this.AddConversionFactor(Toners._B646, Toners._B646, 1, false),
            this.AddConversionFactor(Toners._B647, Toners._B647, 1, false),
            this.AddConversionFactor(Toners._B648, Toners._B648, 1, false),
            this.AddConversionFactor(Toners._B649, Toners._B649, 1, false),
            this.AddConversionFactor(Toners._B651, Toners._B651, 1, false),
            this.AddConversionFactor(Toners._B652, Toners._B652, 1, false),
            this.AddConversionFactor(Toners._B653, Toners._B653, 1, false),
            this.AddConversionFactor(Toners._B661, Toners._B661, 1, false),
            this.AddConversionFactor(Toners._B662, Toners._B662, 1, false),
            this.AddConversionFactor(Toners._B663, Toners._B663, 1, false),
            this.AddConversionFactor(Toners._B664, Toners._B664, 1, false),
            this.AddConversionFactor(Toners._B671, Toners._B671, 1, false),
            this.AddConversionFactor(Toners._B672, Toners._B672, 1, false),
            this.AddConversionFactor(Toners._B673, Toners._B673, 1, false),
            this.AddConversionFactor(Toners._B681B, Toners._B681B, 1, false),	// Metallics
				this.AddConversionFactor(Toners._B681D, Toners._B681D, 1, false),
            this.AddConversionFactor(Toners._B681E, Toners._B681E, 1, false),
            this.AddConversionFactor(Toners._B681M, Toners._B681M, 1, false),
            this.AddConversionFactor(Toners._B681P, Toners._B681P, 1, false),
            this.AddConversionFactor(Toners._B681R, Toners._B681R, 1, false),
            this.AddConversionFactor(Toners._B681U, Toners._B681U, 1, false),
            this.AddConversionFactor(Toners._B691M, Toners._B691M, 1, false),	// Pearlescents
				this.AddConversionFactor(Toners._B692M, Toners._B692M, 1, false),
            this.AddConversionFactor(Toners._B694M, Toners._B694M, 1, false),
            this.AddConversionFactor(Toners._B695S, Toners._B695S, 1, false),
            this.AddConversionFactor(Toners._B696R, Toners._B696R, 1, false),
            this.AddConversionFactor(Toners._B697R, Toners._B697R, 1, false),
         }, false);

         // The throw fires on any false result, whatever caused it. The exception names no toner
         // key, so the failing call has to be found by checking each registration.
         if (aux)
            throw new System.Exception("Duplicate conversion factor found.");
      }

      /// <summary>
      /// Holds one constant per toner key, and each string equals the constant name without its
      /// leading underscore (for example, _B681B holds "B681B"). Both initializers use these
      /// constants, so changing a value here moves the ingredient and its conversion factor to the
      /// new key together.
      /// </summary>
      internal static class Toners
      {
         /// <summary>
         /// This value also identifies the key passed to the base constructor, so it ties the
         /// constructor to the first ingredient entry.
         /// </summary>
         internal const string _B201 = "B201";
         internal const string _B209 = "B209";
         internal const string _B299 = "B299";
         internal const string _B605 = "B605";
         internal const string _B610 = "B610";
         internal const string _B611 = "B611";
         internal const string _B615 = "B615";
         internal const string _B616 = "B616";
         internal const string _B617 = "B617";
         internal const string _B620 = "B620";
         internal const string _B621 = "B621";
         internal const string _B622 = "B622";
         internal const string _B623 = "B623";
         internal const string _B624 = "B624";
         internal const string _B625 = "B625";
         internal const string _B626 = "B626";
         internal const string _B627 = "B627";
         internal const string _B628 = "B628";
         internal const string _B631 = "B631";
         internal const string _B632 = "B632";
         internal const string _B640 = "B640";
         internal const string _B641 = "B641";
         internal const string _B642 = "B642";
         internal const string _B644 = "B644";
         internal const string _B645 = "B645";
         internal const string _B646 = "B646";
         internal const string _B647 = "B647";
         internal const string _B648 = "B648";
         internal const string _B649 = "B649";
         internal const string _B651 = "B651";
         internal const string _B652 = "B652";
         internal const string _B653 = "B653";
         internal const string _B661 = "B661";
         internal const string _B662 = "B662";
         internal const string _B663 = "B663";
         internal const string _B664 = "B664";
         internal const string _B671 = "B671";
         internal const string _B672 = "B672";
         internal const string _B673 = "B673";
         internal const string _B681B = "B681B";
         internal const string _B681D = "B681D";
         internal const string _B681E = "B681E";
         internal const string _B681M = "B681M";
         internal const string _B681P = "B681P";
         internal const string _B681R = "B681R";
         internal const string _B681U = "B681U";
         internal const string _B691M = "B691M";
         internal const string _B692M = "B692M";
         internal const string _B694M = "B694M";
         internal const string _B695S = "B695S";
         internal const string _B696R = "B696R";
         internal const string _B697R = "B697R";
      }
      #endregion
   }
}

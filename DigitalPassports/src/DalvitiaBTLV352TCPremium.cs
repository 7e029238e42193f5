using System;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations;
using System.Runtime.InteropServices;


namespace JALRILIX.Products
{
    /// <summary>
    /// Dalvitia BT LV352 TC Premium
    /// </summary>
    /// <remarks>
    /// <para>
    /// Product Catalog Code: 140.
    /// </para>
    /// </remarks>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV352TCPremium : ZENBEZAProduct
    {
        /// <summary>
        /// The product catalog code passed here is 140, and "BT352" is passed alongside the display
        /// name. Both the service registrations below depend on this instance being fully
        /// constructed by the base class first.
        /// </summary>
        internal DalvitiaBTLV352TCPremium()
            : base(140,
                   "Dalvitia BT LV352 TC Premium",
                   "BT352")
        {
            // The conversion handler collection is registered before the formulation settings.
            // Because of this order, the collection type is already in place whenever the settings
            // service is registered.
            InitCustomRegistrations();
            // IFormulationSettings for this product resolves to
            // DalvitiaBTLV352TCPremiumFormulationSettings. Removing this line leaves the product
            // without its own formulation settings registration.
            this.RegisterServiceByType<IFormulationSettings, DalvitiaBTLV352TCPremiumFormulationSettings>();
        }

        /// <summary>
        /// This holds the product-specific service registrations that sit apart from the settings
        /// registration done in the constructor.
        /// </summary>
        void InitCustomRegistrations()
        {
            // When a ConversionHandlerCollection is requested for this product, it resolves to the
            // nested collection class, which supplies the four gloss-level handlers.
            this.RegisterServiceByType<ConversionHandlerCollection, DalvitiaBTLV352TCPremiumCollection >();
        }
        /// <summary>
        /// This product always reports itself as primary-derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return true; }
        }
        /// <summary>
        /// A fixed value that is rebuilt on every read; it carries no time-of-day component.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2017, 3, 7); }
        }


        /// <remarks>
        /// 
        /// <para>
        /// Total Available Ingredients: 29
        /// </para>
        /// 
        /// <para>
        /// InternalName: B60S
        /// </para>
        /// <para>
        /// ShortName: Structure Paste Fine
        /// </para>
        /// <para>
        /// IngredientCode: 5059
        /// </para>
        /// 
        /// <para>
        /// InternalName: B60M
        /// </para>
        /// <para>
        /// ShortName: Structure Paste Medium
        /// </para>
        /// <para>
        /// IngredientCode: 5064
        /// </para>
        /// 
        /// <para>
        /// InternalName: B60C
        /// </para>
        /// <para>
        /// ShortName: Structure Paste Coarse
        /// </para>
        /// <para>
        /// IngredientCode: 5069
        /// </para>
        /// 
        /// <para>
        /// InternalName: B611
        /// </para>
        /// <para>
        /// ShortName: White
        /// </para>
        /// <para>
        /// IngredientCode: 7219
        /// </para>
        /// 
        /// <para>
        /// InternalName: B615
        /// </para>
        /// <para>
        /// ShortName: Deep black
        /// </para>
        /// <para>
        /// IngredientCode: 7220
        /// </para>
        /// 
        /// <para>
        /// InternalName: B616
        /// </para>
        /// <para>
        /// ShortName: Mixing black
        /// </para>
        /// <para>
        /// IngredientCode: 7221
        /// </para>
        /// 
        /// <para>
        /// InternalName: B622
        /// </para>
        /// <para>
        /// ShortName: Brilliant red orange
        /// </para>
        /// <para>
        /// IngredientCode: 7223
        /// </para>
        /// 
        /// <para>
        /// InternalName: B623
        /// </para>
        /// <para>
        /// ShortName: Red oxide
        /// </para>
        /// <para>
        /// IngredientCode: 7224
        /// </para>
        /// 
        /// <para>
        /// InternalName: B625
        /// </para>
        /// <para>
        /// ShortName: Brilliant red
        /// </para>
        /// <para>
        /// IngredientCode: 7225
        /// </para>
        /// 
        /// <para>
        /// InternalName: B642
        /// </para>
        /// <para>
        /// ShortName: Bright yellow oxide
        /// </para>
        /// <para>
        /// IngredientCode: 7229
        /// </para>
        /// 
        /// <para>
        /// InternalName: B641
        /// </para>
        /// <para>
        /// ShortName: Orange yellow
        /// </para>
        /// <para>
        /// IngredientCode: 7230
        /// </para>
        /// 
        /// <para>
        /// InternalName: B651
        /// </para>
        /// <para>
        /// ShortName: Green transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7232
        /// </para>
        /// 
        /// <para>
        /// InternalName: B662
        /// </para>
        /// <para>
        /// ShortName: Bright blue transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7235
        /// </para>
        /// 
        /// <para>
        /// InternalName: B671
        /// </para>
        /// <para>
        /// ShortName: Violet blue transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7236
        /// </para>
        /// 
        /// <para>
        /// InternalName: B617
        /// </para>
        /// <para>
        /// ShortName: Mixing black transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7238
        /// </para>
        /// 
        /// <para>
        /// InternalName: B624
        /// </para>
        /// <para>
        /// ShortName: Red oxide transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7239
        /// </para>
        /// 
        /// <para>
        /// InternalName: B640
        /// </para>
        /// <para>
        /// ShortName: Bright yellow oxide transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7240
        /// </para>
        /// 
        /// <para>
        /// InternalName: B645
        /// </para>
        /// <para>
        /// ShortName: Bright yellow transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7241
        /// </para>
        /// 
        /// <para>
        /// InternalName: B648
        /// </para>
        /// <para>
        /// ShortName: Light Yellow
        /// </para>
        /// <para>
        /// IngredientCode: 7259
        /// </para>
        /// 
        /// <para>
        /// InternalName: B610
        /// </para>
        /// <para>
        /// ShortName: High strenght white
        /// </para>
        /// <para>
        /// IngredientCode: 7263
        /// </para>
        /// 
        /// <para>
        /// InternalName: B627
        /// </para>
        /// <para>
        /// ShortName: Red maroon transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7264
        /// </para>
        /// 
        /// <para>
        /// InternalName: B628
        /// </para>
        /// <para>
        /// ShortName: Violet red transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7265
        /// </para>
        /// 
        /// <para>
        /// InternalName: B632
        /// </para>
        /// <para>
        /// ShortName: Dark orange
        /// </para>
        /// <para>
        /// IngredientCode: 7266
        /// </para>
        /// 
        /// <para>
        /// InternalName: B649
        /// </para>
        /// <para>
        /// ShortName: Bright yellow
        /// </para>
        /// <para>
        /// IngredientCode: 7267
        /// </para>
        /// 
        /// <para>
        /// InternalName: B653
        /// </para>
        /// <para>
        /// ShortName: Dark green transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7268
        /// </para>
        /// 
        /// <para>
        /// InternalName: B664
        /// </para>
        /// <para>
        /// ShortName: Blue transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7269
        /// </para>
        /// 
        /// <para>
        /// InternalName: B673
        /// </para>
        /// <para>
        /// ShortName: Bright maroon transparent
        /// </para>
        /// <para>
        /// IngredientCode: 7270
        /// </para>
        /// 
        /// <para>
        /// InternalName: B650M
        /// </para>
        /// <para>
        /// ShortName: Matting Paste
        /// </para>
        /// <para>
        /// IngredientCode: 7274
        /// </para>
        /// 
        /// <para>
        /// InternalName: B352S
        /// </para>
        /// <para>
        /// ShortName: Converter
        /// </para>
        /// <para>
        /// IngredientCode: 7275
        /// </para>
        /// </remarks>
        protected override void InitializeIngredients()
        {
            /* [Type, Density (kg/L), Color Group, Is Available, Code] */
            AddIngredient("B60S", new IngredientInfo(IngredientType.Thickener, 0.931
                                , ColorGroup.General, Availability.Available, 5059, false, 0f, 0, 0f, 0f, 0.8, @"Structure Paste Fine"));
            // The three structure pastes (B60S, B60M, B60C) and the matting paste B650M are
            // thickeners in ColorGroup.General. They share the value 0.8 in the last numeric
            // argument, where colour ingredients use 1 or 1.35. These four are also the only codes
            // whose conversion factor is added with true as its final argument.
            AddIngredient("B60M", new IngredientInfo(IngredientType.Thickener, 0.938
                                , ColorGroup.General, Availability.Available, 5064, false, 0f, 0, 0f, 0f, 0.8, @"Structure Paste Medium"));
            AddIngredient("B60C", new IngredientInfo(IngredientType.Thickener, 0.968
                                , ColorGroup.General, Availability.Available, 5069, false, 0f, 0, 0f, 0f, 0.8, @"Structure Paste Coarse"));
            // From here down to B673, every colour ingredient is a SimpleIngredient whose last
            // numeric argument is either 1 or 1.35. Each ingredient's colour group controls how it
            // is grouped, so changing a group moves that ingredient into a different group.
            AddIngredient("B611", new IngredientInfo(IngredientType.SimpleIngredient, 1.25
                                , ColorGroup.White, Availability.Available, 7219, false, 0f, 0, 0f, 0, 1, @"White"));
            AddIngredient("B615", new IngredientInfo(IngredientType.SimpleIngredient, 1.04
                                , ColorGroup.Black, Availability.Available, 7220, false, 0f, 0, 0f, 0, 1, @"Deep black"));
            AddIngredient("B616", new IngredientInfo(IngredientType.SimpleIngredient, 1.029
                                , ColorGroup.Black, Availability.Available, 7221, false, 0f, 0, 0f, 0, 1, @"Mixing black"));
            // B622 is one of the ingredients that take 1.35 in the last numeric argument. The
            // others are B625, B641, B648, B627, B628, B632, B649 and B673; all remaining colour
            // ingredients take 1.
            AddIngredient("B622", new IngredientInfo(IngredientType.SimpleIngredient, 1.054
                                , ColorGroup.Red, Availability.Available, 7223, false, 0f, 0, 0f, 0, 1.35, @"Brilliant red orange"));
            AddIngredient("B623", new IngredientInfo(IngredientType.SimpleIngredient, 1.287
                                , ColorGroup.Red, Availability.Available, 7224, false, 0f, 0, 0f, 0, 1, @"Red oxide"));
            AddIngredient("B625", new IngredientInfo(IngredientType.SimpleIngredient, 1.074
                                , ColorGroup.Red, Availability.Available, 7225, false, 0f, 0, 0f, 0, 1.35, @"Brilliant red"));
            AddIngredient("B642", new IngredientInfo(IngredientType.SimpleIngredient, 1.255
                                , ColorGroup.Yellow, Availability.Available, 7229, false, 0f, 0, 0f, 0, 1, @"Bright yellow oxide"));
            AddIngredient("B641", new IngredientInfo(IngredientType.SimpleIngredient, 1.158
                                , ColorGroup.Yellow, Availability.Available, 7230, false, 0f, 0, 0f, 0, 1.35, @"Orange yellow"));
            // Both green ingredients (B651 and B653) and both blue ingredients (B662 and B664) are
            // filed under ColorGroup.Clear rather than a colour group of their own.
            AddIngredient("B651", new IngredientInfo(IngredientType.SimpleIngredient, 1.079
                                , ColorGroup.Clear, Availability.Available, 7232, false, 0f, 0, 0f, 0, 1, @"Green transparent"));
            AddIngredient("B662", new IngredientInfo(IngredientType.SimpleIngredient, 1.062
                                , ColorGroup.Clear, Availability.Available, 7235, false, 0f, 0, 0f, 0, 1, @"Bright blue transparent"));
            // B671, described as violet blue, sits in ColorGroup.Violet together with B628 and
            // B673.
            AddIngredient("B671", new IngredientInfo(IngredientType.SimpleIngredient, 1.027
                                , ColorGroup.Violet, Availability.Available, 7236, false, 0f, 0, 0f, 0, 1, @"Violet blue transparent"));
            AddIngredient("B617", new IngredientInfo(IngredientType.SimpleIngredient, 1.01
                                , ColorGroup.Black, Availability.Available, 7238, false, 0f, 0, 0f, 0, 1, @"Mixing black transparent"));
            AddIngredient("B624", new IngredientInfo(IngredientType.SimpleIngredient, 1.05
                                , ColorGroup.Red, Availability.Available, 7239, false, 0f, 0, 0f, 0, 1, @"Red oxide transparent"));
            AddIngredient("B640", new IngredientInfo(IngredientType.SimpleIngredient, 1.045
                                , ColorGroup.Yellow, Availability.Available, 7240, false, 0f, 0, 0f, 0, 1, @"Bright yellow oxide transparent"));
            AddIngredient("B645", new IngredientInfo(IngredientType.SimpleIngredient, 1.058
                                , ColorGroup.Yellow, Availability.Available, 7241, false, 0f, 0, 0f, 0, 1, @"Bright yellow transparent"));
            AddIngredient("B648", new IngredientInfo(IngredientType.SimpleIngredient, 1.119
                                , ColorGroup.Yellow, Availability.Available, 7259, false, 0f, 0, 0f, 0, 1.35, @"Light Yellow"));
            // B610 has the highest density in this list at 1.797, compared with 1.25 for B611. Any
            // conversion between the two by mass and by volume therefore gives very different
            // figures.
            AddIngredient("B610", new IngredientInfo(IngredientType.SimpleIngredient, 1.797
                                , ColorGroup.White, Availability.Available, 7263, false, 0f, 0, 0f, 0, 1, @"High strenght white"));
            AddIngredient("B627", new IngredientInfo(IngredientType.SimpleIngredient, 1.072
                                , ColorGroup.Red, Availability.Available, 7264, false, 0f, 0, 0f, 0, 1.35, @"Red maroon transparent"));
            AddIngredient("B628", new IngredientInfo(IngredientType.SimpleIngredient, 1.055
                                , ColorGroup.Violet, Availability.Available, 7265, false, 0f, 0, 0f, 0, 1.35, @"Violet red transparent"));
            // B632, described as dark orange, is filed under ColorGroup.Red, whereas B641 (orange
            // yellow) is filed under Yellow.
            AddIngredient("B632", new IngredientInfo(IngredientType.SimpleIngredient, 1.116
                                , ColorGroup.Red, Availability.Available, 7266, false, 0f, 0, 0f, 0, 1.35, @"Dark orange"));
            AddIngredient("B649", new IngredientInfo(IngredientType.SimpleIngredient, 1.455
                                , ColorGroup.Yellow, Availability.Available, 7267, false, 0f, 0, 0f, 0, 1.35, @"Bright yellow"));
            AddIngredient("B653", new IngredientInfo(IngredientType.SimpleIngredient, 1.056
                                , ColorGroup.Clear, Availability.Available, 7268, false, 0f, 0, 0f, 0, 1, @"Dark green transparent"));
            AddIngredient("B664", new IngredientInfo(IngredientType.SimpleIngredient, 1.056
                                , ColorGroup.Clear, Availability.Available, 7269, false, 0f, 0, 0f, 0, 1, @"Blue transparent"));
            AddIngredient("B673", new IngredientInfo(IngredientType.SimpleIngredient, 1.052
                                , ColorGroup.Violet, Availability.Available, 7270, false, 0f, 0, 0f, 0, 1.35, @"Bright maroon transparent"));
            // B650M is added after all the colour ingredients, but its entry follows the same
            // thickener pattern as the structure pastes.
            AddIngredient("B650M", new IngredientInfo(IngredientType.Thickener, 1.032
                                , ColorGroup.General, Availability.Available, 7274, false, 0f, 0, 0f, 0f, 0.8, @"Matting Paste"));

            // B352S is the only ingredient of type Converter and the only one whose ninth
            // IngredientInfo argument is non-zero (0.3); every other ingredient passes 0f in that
            // position. Its last numeric argument is 0.8, the same as the thickeners, not the 1 or
            // 1.35 used by the colour ingredients.
            AddIngredient("B352S", new IngredientInfo(IngredientType.Converter, 1.035
                                , ColorGroup.General, Availability.Available, 7275, false, 0f, 0, 0.3, 0f, 0.8, @"Converter"));
        }

        /// <remarks>
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B610 --> B610: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B611 --> B611: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B615 --> B615: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B616 --> B616: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B617 --> B617: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B622 --> B622: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B623 --> B623: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B624 --> B624: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B625 --> B625: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B627 --> B627: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B628 --> B628: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B632 --> B632: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B640 --> B640: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B641 --> B641: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B642 --> B642: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B645 --> B645: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B648 --> B648: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B649 --> B649: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B650M --> B650M: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B651 --> B651: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B653 --> B653: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B662 --> B662: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B664 --> B664: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B671 --> B671: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B673 --> B673: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B352S --> B352S: 1
        /// <para>
        /// Conversion factors: 
        /// </para>
        /// B60C --> B60C: 1
        /// B60M --> B60M: 1
        /// B60S --> B60S: 1
        /// </remarks>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs before Contains is checked, because the array
            // initializer evaluates all its elements first, so one false result does not stop the
            // remaining factors from being added. A false return from any call makes this method
            // throw with the duplicate-factor message; a second entry for the same code in this
            // list would therefore stop product setup.
            if(new bool[] { 
            AddConversionFactor("B352S", "B352S", 1, false),
            AddConversionFactor("B60C", "B60C", 1, true),
            AddConversionFactor("B60M", "B60M", 1, true),
            AddConversionFactor("B60S", "B60S", 1, true),
            AddConversionFactor("B610", "B610", 1, false),
            AddConversionFactor("B611", "B611", 1, false),
            AddConversionFactor("B615", "B615", 1, false),
            AddConversionFactor("B616", "B616", 1, false),
            AddConversionFactor("B617", "B617", 1, false),
            AddConversionFactor("B622", "B622", 1, false),
            AddConversionFactor("B623", "B623", 1, false),
            AddConversionFactor("B624", "B624", 1, false),
            AddConversionFactor("B625", "B625", 1, false),
            AddConversionFactor("B627", "B627", 1, false),
            AddConversionFactor("B628", "B628", 1, false),
            AddConversionFactor("B632", "B632", 1, false),
            AddConversionFactor("B640", "B640", 1, false),
            AddConversionFactor("B641", "B641", 1, false),
            AddConversionFactor("B642", "B642", 1, false),
            AddConversionFactor("B645", "B645", 1, false),
            AddConversionFactor("B648", "B648", 1, false),
            AddConversionFactor("B649", "B649", 1, false),
            AddConversionFactor("B650M", "B650M", 1, true),
            AddConversionFactor("B651", "B651", 1, false),
            AddConversionFactor("B653", "B653", 1, false),
            AddConversionFactor("B662", "B662", 1, false),
            AddConversionFactor("B664", "B664", 1, false),
            AddConversionFactor("B671", "B671", 1, false),
            AddConversionFactor("B673", "B673", 1, false)}.Contains(false))
  	          throw new Exception("Duplicate conversion factor found.");
        }

        #region ConversionHandlerCollection Class
        
        /// <remarks>
        /// functional scenarios:
        /// 
        /// <para>
        /// HighGloss: Automotive basecoats with high gloss and reduced application
        /// </para>
        /// <para>
        /// SemiGloss: Automotive basecoats with semi-gloss and reduced application
        /// </para>
        /// <para>
        /// Matt: Automotive basecoats with matt or very flat finish and reduced application
        /// </para>
        /// <para>
        /// OEMGloss: Automotive basecoats with high gloss and reduced application
        /// </para>
        /// 
        /// </remarks>
        public class DalvitiaBTLV352TCPremiumCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The constructor receives both the product family and the derived product and passes
            /// them to the base class. Each handler is then built from the base-class properties
            /// FamilyProduct and DerivedProductName, not from the raw parameters.
            /// </summary>
            public DalvitiaBTLV352TCPremiumCollection(ProductFamily family, Common.Entities.ZENBEZAProduct derivedproduct) : base(family, derivedproduct)
            {
                // Four handlers are added: HighGloss, SemiGloss, Matt and OEMGloss. They are added
                // in that order, and that is the order in which the collection holds them.
                this.Add(new DalvitiaBTLV352TCPremium_HighGloss(FamilyProduct, DerivedProductName));
                this.Add(new DalvitiaBTLV352TCPremium_SemiGloss(FamilyProduct, DerivedProductName));
                this.Add(new DalvitiaBTLV352TCPremium_Matt(FamilyProduct, DerivedProductName));
                this.Add(new DalvitiaBTLV352TCPremium_OEMGloss(FamilyProduct, DerivedProductName));
            }
        }
        #endregion

        #region Toners
        
        /// <remarks>
        /// <para>
        /// Total Available Toners: 29
        /// </para>
        /// <para>
        /// B352S: Converter
        /// </para>
        /// <para>
        /// B60C: Structure Paste Coarse
        /// </para>
        /// <para>
        /// B60M: Structure Paste Medium
        /// </para>
        /// <para>
        /// B60S: Structure Paste Fine
        /// </para>
        /// <para>
        /// B610: High strenght white
        /// </para>
        /// <para>
        /// B611: White
        /// </para>
        /// <para>
        /// B615: Deep black
        /// </para>
        /// <para>
        /// B616: Mixing black
        /// </para>
        /// <para>
        /// B617: Mixing black transparent
        /// </para>
        /// <para>
        /// B622: Brilliant red orange
        /// </para>
        /// <para>
        /// B623: Red oxide
        /// </para>
        /// <para>
        /// B624: Red oxide transparent
        /// </para>
        /// <para>
        /// B625: Brilliant red
        /// </para>
        /// <para>
        /// B627: Red maroon transparent
        /// </para>
        /// <para>
        /// B628: Violet red transparent
        /// </para>
        /// <para>
        /// B632: Dark orange
        /// </para>
        /// <para>
        /// B640: Bright yellow oxide transparent
        /// </para>
        /// <para>
        /// B641: Orange yellow
        /// </para>
        /// <para>
        /// B642: Bright yellow oxide
        /// </para>
        /// <para>
        /// B645: Bright yellow transparent
        /// </para>
        /// <para>
        /// B648: Light Yellow
        /// </para>
        /// <para>
        /// B649: Bright yellow
        /// </para>
        /// <para>
        /// B650M: Matting Paste
        /// </para>
        /// <para>
        /// B651: Green transparent
        /// </para>
        /// <para>
        /// B653: Dark green transparent
        /// </para>
        /// <para>
        /// B662: Bright blue transparent
        /// </para>
        /// <para>
        /// B664: Blue transparent
        /// </para>
        /// <para>
        /// B671: Violet blue transparent
        /// </para>
        /// <para>
        /// B673: Bright maroon transparent
        /// </para>
        /// </remarks>
        internal static class Toners
        {
            /// <summary>
            /// Each constant equals the ingredient code it is named after. The same strings are
            /// used as the AddIngredient and AddConversionFactor keys, so renaming a code there
            /// means changing its constant here as well. The list holds 29 codes, matching the 29
            /// ingredients and the 29 one-to-one factors.
            /// </summary>
            internal const string _B352S = "B352S";  
            internal const string _B60C = "B60C";  
            internal const string _B60M = "B60M";  
            internal const string _B60S = "B60S";  
            internal const string _B610 = "B610";  
            internal const string _B611 = "B611";  
            internal const string _B615 = "B615";  
            internal const string _B616 = "B616";  
            internal const string _B617 = "B617";  
            internal const string _B622 = "B622";  
            internal const string _B623 = "B623";  
            internal const string _B624 = "B624";  
            internal const string _B625 = "B625";  
            internal const string _B627 = "B627";  
            internal const string _B628 = "B628";  
            internal const string _B632 = "B632";  
            internal const string _B640 = "B640";  
            internal const string _B641 = "B641";  
            internal const string _B642 = "B642";  
            internal const string _B645 = "B645";  
            internal const string _B648 = "B648";  
            internal const string _B649 = "B649";  
            internal const string _B650M = "B650M";  
            internal const string _B651 = "B651";  
            internal const string _B653 = "B653";  
            internal const string _B662 = "B662";  
            internal const string _B664 = "B664";  
            internal const string _B671 = "B671";  
            internal const string _B673 = "B673";  
        }
        #endregion
    }
}// end namespace

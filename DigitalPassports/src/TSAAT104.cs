/*
 * Defines one product, TSAAT104, as fixed master data on top of the ZENBEZAProduct base class. The
 * constructor hands the base a service type and two display strings, then registers a formulation
 * settings type for this product. Two overrides fill in ingredients and conversion factors, keyed
 * by the string constants in the nested Toners class. The base class decides when
 * InitializeIngredients and InitializeConversionFactors run, and this class only supplies their
 * content. The same 73 keys appear in the ingredient list, in the conversion factor list and as
 * constants, so a new toner has to be added in all three places to stay consistent.
 */
namespace JALRILIX.Products
{
    using System.Linq;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// The TSAAT104 class.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class TSAAT104 : ZENBEZAProduct
    {
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <see cref="TSAAT104"/> class.
        /// </summary>
        internal TSAAT104()
            : base(ServiceType.TSAAT104, "TSA AT104", "AT104")
        {
            // Pairs the IFormulationSettings service with TSAAT104FormulationSettings through the
            // base class's registration, so this product supplies its own settings type wherever
            // that interface is looked up. The base constructor call runs first, so anything the
            // base needs before registration is already in place by the time this line runs. The
            // constructor is internal, so only code in the same assembly can create the product.
            RegisterServiceByType<IFormulationSettings, TSAAT104FormulationSettings>();
        }

        #endregion Constructor(s)

        #region Service(s)

        #region Product

        /// <summary>
        /// Gets a value indicating whether this instance is primary derived.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is primary derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived
        {
            // The getter ignores all instance state and returns a constant. Every TSAAT104
            // therefore reports the same answer, and any base class logic that branches on
            // IsPrimaryDerived always takes its true path for this product.
            get
            {
                // The value is hard-coded rather than computed, so changing it changes behaviour
                // for every caller and every instance at once.
                return true;
            }
        }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        /// <value>
        /// The introduction date.
        /// </value>
        public override System.DateTime IntroductionDate
        {
            // A new DateTime is built on each read from fixed year, month and day arguments. The
            // three-argument constructor sets the time of day to midnight and the kind to
            // Unspecified, so comparisons against UTC or local values depend on how the caller
            // treats an unspecified kind. Two reads give equal values but not the same boxed
            // object.
            get { return new System.DateTime(2016, 12, 6); }
        }

        #endregion Product

        #region Master-Data

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each AddIngredient call registers one toner key with an IngredientInfo. Its first
            // argument is the ingredient type, then a decimal value, then a colour group, then
            // availability, and then an integer that rises down the list. After that come a false
            // flag, five integers and a free-text description. Every entry here uses
            // Availability.Limited and false for the flag. The integers after the flag are zero
            // except in the last five entries. Keys come from Toners, so a typo is a compile error
            // rather than a silent new key.
            this.AddIngredient(Toners._KH1324H, new IngredientInfo(IngredientType.Basecoat, 1.876, ColorGroup.Orange, Availability.Limited, 1, false, 0, 0, 0, 0, 0, "62% 5T070/3Z436"));
            // The description is free text and is not checked against the key, so entries like
            // this one carry a plain label while others carry longer recipe-style text. Nothing in
            // this method parses the description, so its content does not affect any calculation
            // shown here.
            this.AddIngredient(Toners._KH2202H, new IngredientInfo(IngredientType.Basecoat, 1.497, ColorGroup.Yellow, Availability.Limited, 2, false, 0, 0, 0, 0, 0, "YELLOW TINTING PASTE"));
            this.AddIngredient(Toners._KH2205H, new IngredientInfo(IngredientType.Basecoat, 1.06, ColorGroup.Yellow, Availability.Limited, 3, false, 0, 0, 0, 0, 0, "23% 5G086/3Z436 "));
            this.AddIngredient(Toners._KH2209H, new IngredientInfo(IngredientType.Basecoat, 0.983, ColorGroup.Yellow, Availability.Limited, 4, false, 0, 0, 0, 0, 0, "14% 5G163/3Z436"));
            this.AddIngredient(Toners._KH2348H, new IngredientInfo(IngredientType.Basecoat, 1.787, ColorGroup.Yellow, Availability.Limited, 5, false, 0, 0, 0, 0, 0, "55% 5G528/3Z436/8E240 "));
            this.AddIngredient(Toners._KH2375H, new IngredientInfo(IngredientType.Basecoat, 1.062, ColorGroup.Yellow, Availability.Limited, 6, false, 0, 0, 0, 0, 0, "17% 5G253/3Z436 "));
            this.AddIngredient(Toners._KH2379H, new IngredientInfo(IngredientType.Basecoat, 1.024, ColorGroup.Yellow, Availability.Limited, 7, false, 0, 0, 0, 0, 0, "25% Z5456/3Z436"));
            this.AddIngredient(Toners._KH2389H, new IngredientInfo(IngredientType.Basecoat, 1.302, ColorGroup.Yellow, Availability.Limited, 8, false, 0, 0, 0, 0, 0, "48% 5G861/5G591/3Z436"));
            // Several descriptions carry trailing or leading spaces, which are kept exactly as
            // written because the string is passed through unchanged. Any code that compares
            // descriptions would need to trim them first.
            this.AddIngredient(Toners._KH3215H, new IngredientInfo(IngredientType.Basecoat, 1.774, ColorGroup.Pink, Availability.Limited, 9, false, 0, 0, 0, 0, 0, "DALDARA 55% 5R146/3Z436 "));
            this.AddIngredient(Toners._KH3216H, new IngredientInfo(IngredientType.Basecoat, 1.069, ColorGroup.Pink, Availability.Limited, 10, false, 0, 0, 0, 0, 0, "DALDARA 23% 5R463/3Z436 "));
            this.AddIngredient(Toners._KH3219H, new IngredientInfo(IngredientType.Basecoat, 1.035, ColorGroup.Brown, Availability.Limited, 11, false, 0, 0, 0, 0, 0, "20% 5R367/3Z436 "));
            this.AddIngredient(Toners._KH3221H, new IngredientInfo(IngredientType.Basecoat, 1.011, ColorGroup.Pink, Availability.Limited, 12, false, 0, 0, 0, 0, 0, "20% 5R370/3Z436 "));
            this.AddIngredient(Toners._KH3225H, new IngredientInfo(IngredientType.Basecoat, 1.077, ColorGroup.Pink, Availability.Limited, 13, false, 0, 0, 0, 0, 0, "31% 5RB03/3Z436  "));
            this.AddIngredient(Toners._KH3227H, new IngredientInfo(IngredientType.Basecoat, 1.014, ColorGroup.Pink, Availability.Limited, 14, false, 0, 0, 0, 0, 0, "18% 5R187/3Z436 "));
            this.AddIngredient(Toners._KH3459H, new IngredientInfo(IngredientType.Basecoat, 1.323, ColorGroup.Pink, Availability.Limited, 15, false, 0, 0, 0, 0, 0, "39% 5R228/3Z436 "));
            this.AddIngredient(Toners._KH3460H, new IngredientInfo(IngredientType.Basecoat, 0.983, ColorGroup.Pink, Availability.Limited, 16, false, 0, 0, 0, 0, 0, "11% 5R854/3Z436 "));
            this.AddIngredient(Toners._KH3484H, new IngredientInfo(IngredientType.Basecoat, 1.069, ColorGroup.Brown, Availability.Limited, 17, false, 0, 0, 0, 0, 0, "24% 5R298/3Z436 "));
            this.AddIngredient(Toners._KH3489H, new IngredientInfo(IngredientType.Basecoat, 1.009, ColorGroup.Pink, Availability.Limited, 18, false, 0, 0, 0, 0, 0, "23% 5R583/3Z436 "));
            this.AddIngredient(Toners._KH3490H, new IngredientInfo(IngredientType.Basecoat, 1.043, ColorGroup.Pink, Availability.Limited, 19, false, 0, 0, 0, 0, 0, "18% 5R544/3Z436 "));
            this.AddIngredient(Toners._KH3491H, new IngredientInfo(IngredientType.Basecoat, 1.013, ColorGroup.Brown, Availability.Limited, 20, false, 0, 0, 0, 0, 0, "18.5% 5R757/3Z436 "));
            this.AddIngredient(Toners._KH3497H, new IngredientInfo(IngredientType.Basecoat, 1.073, ColorGroup.Pink, Availability.Limited, 21, false, 0, 0, 0, 0, 0, "31% 5R456 5R544/3Z436 "));
            this.AddIngredient(Toners._KH4051H, new IngredientInfo(IngredientType.Basecoat, 1.069, ColorGroup.Black, Availability.Limited, 22, false, 0, 0, 0, 0, 0, "27% 5Z116/3Z436"));
            this.AddIngredient(Toners._KH4053H, new IngredientInfo(IngredientType.Basecoat, 1.038, ColorGroup.Black, Availability.Limited, 23, false, 0, 0, 0, 0, 0, " 20% 5Z039/3Z436 "));
            // Here the description is a literal equal to the key itself. Entries further down get
            // the same effect by passing the Toners constant directly.
            this.AddIngredient(Toners._KH4097H, new IngredientInfo(IngredientType.Basecoat, 1.01, ColorGroup.Black, Availability.Limited, 24, false, 0, 0, 0, 0, 0, "KH4097H"));
            this.AddIngredient(Toners._KH5024H, new IngredientInfo(IngredientType.Basecoat, 0.991, ColorGroup.Yellow, Availability.Limited, 25, false, 0, 0, 0, 0, 0, "17% 5S204/3Z436 6B146 "));
            this.AddIngredient(Toners._KH588H, new IngredientInfo(IngredientType.Basecoat, 1.009, ColorGroup.Yellow, Availability.Limited, 26, false, 0, 0, 0, 0, 0, "18% 5S184/3Z436 "));
            this.AddIngredient(Toners._KH7011H, new IngredientInfo(IngredientType.Basecoat, 1.014, ColorGroup.Green, Availability.Limited, 27, false, 0, 0, 0, 0, 0, "SCV KH7011H HS PCN GREEN BS PASTE"));
            this.AddIngredient(Toners._KH8079H, new IngredientInfo(IngredientType.Basecoat, 0.989, ColorGroup.Blue, Availability.Limited, 28, false, 0, 0, 0, 0, 0, "19% 5B175/3Z436 "));
            this.AddIngredient(Toners._KH8081H, new IngredientInfo(IngredientType.Basecoat, 0.983, ColorGroup.Blue, Availability.Limited, 29, false, 0, 0, 0, 0, 0, "19% 5B189/3Z436 "));
            this.AddIngredient(Toners._KH8087H, new IngredientInfo(IngredientType.Basecoat, 0.983, ColorGroup.Blue, Availability.Limited, 30, false, 0, 0, 0, 0, 0, "12% 5B364/3Z436 "));
            this.AddIngredient(Toners._KH8159H, new IngredientInfo(IngredientType.Basecoat, 0.965, ColorGroup.Blue, Availability.Limited, 31, false, 0, 0, 0, 0, 0, "19% 5B359/3Z436 KH8159H"));
            // The integer after Availability jumps from 31 to 33 here, and later to 37, so these
            // values rise down the list but are not contiguous. Code that orders by this value
            // sees the listing order, while code that expects consecutive values would not.
            this.AddIngredient(Toners._KH8174H, new IngredientInfo(IngredientType.Basecoat, 1.041, ColorGroup.Pink, Availability.Limited, 33, false, 0, 0, 0, 0, 0, "BLUE (21% 5R192)"));
            // This is the first entry whose type is Solvent, and its colour group is Clear. It
            // passes the Toners constant as the description, so the shown text always equals the
            // key even if the constant is changed.
            this.AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Clear, Availability.Limited, 37, false, 0, 0, 0, 0, 0, Toners._7E003));
            this.AddIngredient(Toners._7E089, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Clear, Availability.Limited, 38, false, 0, 0, 0, 0, 0, Toners._7E089));
            // Two Solvent entries with ColorGroup.Clear precede this one. From the next lines
            // onward, most Solvent entries use ColorGroup.Binder instead, so type and colour group
            // are chosen independently per entry and neither is derived from the other.
            this.AddIngredient(Toners._6S097, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Clear, Availability.Limited, 39, false, 0, 0, 0, 0, 0, "Syloid 221"));
            // The integer after Availability now jumps to the thousands and keeps rising by one
            // per line, with a few gaps, so later entries sort after the earlier basecoat and
            // solvent block.
            this.AddIngredient(Toners._5XE41, new IngredientInfo(IngredientType.Basecoat, 0.98, ColorGroup.Magenta, Availability.Limited, 5574, false, 0, 0, 0, 0, 0, "5XE41 Carbizole Violet"));
            // IngredientType.Binder is paired with ColorGroup.Clear here and for the other Binder
            // entry. The Binder value of ColorGroup is used by other types, such as Solvent and
            // Aluminum entries.
            this.AddIngredient(Toners._2A298, new IngredientInfo(IngredientType.Binder, 1.004, ColorGroup.Clear, Availability.Limited, 5575, false, 0, 0, 0, 0, 0, "Acrylic resin solution"));
            this.AddIngredient(Toners._3Z436, new IngredientInfo(IngredientType.Solvent, 1.026, ColorGroup.Binder, Availability.Limited, 5576, false, 0, 0, 0, 0, 0, "Alkyd resin solution, short oil"));
            this.AddIngredient(Toners._2M112, new IngredientInfo(IngredientType.Solvent, 1.2, ColorGroup.Binder, Availability.Limited, 5577, false, 0, 0, 0, 0, 0, "Melamine resin"));
            this.AddIngredient(Toners._8H215, new IngredientInfo(IngredientType.Solvent, 0.96, ColorGroup.Binder, Availability.Limited, 5578, false, 0, 0, 0, 0, 0, "Acrylic Flow Control Solution"));
            this.AddIngredient(Toners._8Z143, new IngredientInfo(IngredientType.Solvent, 0.9, ColorGroup.Binder, Availability.Limited, 5579, false, 0, 0, 0, 0, 0, "Amine neutralized DDBSA catalyst"));
            this.AddIngredient(Toners._7E034, new IngredientInfo(IngredientType.Solvent, 0.872, ColorGroup.Binder, Availability.Limited, 5580, false, 0, 0, 0, 0, 0, "Alkylacetate"));
            this.AddIngredient(Toners._2A313, new IngredientInfo(IngredientType.Binder, 1.044, ColorGroup.Clear, Availability.Limited, 5581, false, 0, 0, 0, 0, 0, "Acrylic resin solution"));
            this.AddIngredient(Toners._4W112, new IngredientInfo(IngredientType.Solvent, 2, ColorGroup.Binder, Availability.Limited, 5582, false, 0, 0, 0, 0, 0, "Polytetrafluoroethylene"));
            this.AddIngredient(Toners._4W909, new IngredientInfo(IngredientType.Solvent, 0.88, ColorGroup.Binder, Availability.Limited, 5583, false, 0, 0, 0, 0, 0, "Dispersion of polyethylene wax in xylene"));
            this.AddIngredient(Toners._6D008, new IngredientInfo(IngredientType.Solvent, 2.301, ColorGroup.Binder, Availability.Limited, 5584, false, 0, 0, 0, 0, 0, "Diatomaceous earth"));
            this.AddIngredient(Toners._8G010, new IngredientInfo(IngredientType.Solvent, 0.933, ColorGroup.Binder, Availability.Limited, 5585, false, 0, 0, 0, 0, 0, "2-ethyl-1,3-hexandiol"));
            this.AddIngredient(Toners._5XL29, new IngredientInfo(IngredientType.Basecoat, 1.02, ColorGroup.Black, Availability.Limited, 5586, false, 0, 0, 0, 0, 0, "Carbon black pigment dispersion"));
            // IngredientType.Aluminum entries also use ColorGroup.Binder. The aluminum group in
            // this list is this one, the one further down with the long paste description, and the
            // last three entries.
            this.AddIngredient(Toners._KV9445, new IngredientInfo(IngredientType.Aluminum, 1.177, ColorGroup.Binder, Availability.Limited, 5587, false, 0, 0, 0, 0, 0, "Metallic tufflake coarse"));
            this.AddIngredient(Toners._S2315, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Binder, Availability.Limited, 5589, false, 0, 0, 0, 0, 0, "Acid catalyst"));
            this.AddIngredient(Toners._KV7038, new IngredientInfo(IngredientType.Basecoat, 1.096, ColorGroup.Green, Availability.Limited, 5590, false, 0, 0, 0, 0, 0, "Green transparent"));
            this.AddIngredient(Toners._S1544, new IngredientInfo(IngredientType.Solvent, 1.035, ColorGroup.Binder, Availability.Limited, 5591, false, 0, 0, 0, 0, 0, "Fumed silica grind"));
            this.AddIngredient(Toners._S2105, new IngredientInfo(IngredientType.Solvent, 0.854, ColorGroup.Binder, Availability.Limited, 5592, false, 0, 0, 0, 0, 0, "Light absorber solution"));
            this.AddIngredient(Toners._KH8080H, new IngredientInfo(IngredientType.Basecoat, 1.068, ColorGroup.Blue, Availability.Limited, 5593, false, 0, 0, 0, 0, 0, "Blue"));
            this.AddIngredient(Toners._S1566H, new IngredientInfo(IngredientType.Solvent, 1.096, ColorGroup.Binder, Availability.Limited, 5594, false, 0, 0, 0, 0, 0, "Blending base"));
            this.AddIngredient(Toners._KV9405, new IngredientInfo(IngredientType.Aluminum, 1.104, ColorGroup.Binder, Availability.Limited, 5598, false, 0, 0, 0, 0, 0, "24% 5A470/3Z145 TCR3010 ALUMINUM PASTE/Setal 26-1617"));
            this.AddIngredient(Toners._S1606, new IngredientInfo(IngredientType.Solvent, 1.067, ColorGroup.Binder, Availability.Limited, 5599, false, 0, 0, 0, 0, 0, "ITEC flattening solution"));
            this.AddIngredient(Toners._7E038, new IngredientInfo(IngredientType.Solvent, 1.09, ColorGroup.Binder, Availability.Limited, 5600, false, 0, 0, 0, 0, 0, "Melamine"));
            // This is the only entry typed as Pearl, so any pearl-specific handling in the base
            // class or the formulation settings applies to this key alone.
            this.AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.Pearl, 1, ColorGroup.Binder, Availability.Limited, 5601, false, 0, 0, 0, 0, 0, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            this.AddIngredient(Toners._7A003, new IngredientInfo(IngredientType.Solvent, 0.81, ColorGroup.Binder, Availability.Limited, 5602, false, 0, 0, 0, 0, 0, "Solvent"));
            this.AddIngredient(Toners._7K015, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Binder, Availability.Limited, 5603, false, 0, 0, 0, 0, 0, "Solvent"));
            this.AddIngredient(Toners._8U018, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Binder, Availability.Limited, 5604, false, 0, 0, 0, 0, 0, "Tinuvin 1130"));
            this.AddIngredient(Toners._7K002, new IngredientInfo(IngredientType.Solvent, 0.81, ColorGroup.Binder, Availability.Limited, 5605, false, 0, 0, 0, 0, 0, "Solvent"));
            this.AddIngredient(Toners._8U025, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Binder, Availability.Limited, 5606, false, 0, 0, 0, 0, 0, "Tinuvin 123"));
            this.AddIngredient(Toners._S1561H, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Binder, Availability.Limited, 5607, false, 0, 0, 0, 0, 0, "Catalyst solution"));
            this.AddIngredient(Toners._S1572H, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Binder, Availability.Limited, 5608, false, 0, 0, 0, 0, 0, "Melamine solution for TSA"));
            this.AddIngredient(Toners._S1616H, new IngredientInfo(IngredientType.Solvent, 1, ColorGroup.Binder, Availability.Limited, 5609, false, 0, 0, 0, 0, 0, "Balancing clear for TSA"));
            this.AddIngredient(Toners._2M098, new IngredientInfo(IngredientType.Solvent, 1.09, ColorGroup.Binder, Availability.Limited, 5610, false, 0, 0, 0, 0, 0, "Melamine"));
            // In the last five entries, the final integer before the description is 1 instead of
            // 0. These are also exactly the five keys registered with true as the last argument of
            // AddConversionFactor. Adding another entry of this kind means setting both values, or
            // the two lists stop matching.
            this.AddIngredient(Toners._5XN58, new IngredientInfo(IngredientType.Basecoat, 1.06, ColorGroup.Blue, Availability.Limited, 34518, false, 0, 0, 0, 0, 1, "5XN58 - PHTHALO BLUE"));
            this.AddIngredient(Toners._KH2364H, new IngredientInfo(IngredientType.Basecoat, 1.322, ColorGroup.Yellow, Availability.Limited, 40101, false, 0, 0, 0, 0, 1, "Yellow Iron Oxide"));
            this.AddIngredient(Toners._KH9335H, new IngredientInfo(IngredientType.Aluminum, 1.042, ColorGroup.Binder, Availability.Limited, 40103, false, 0, 0, 0, 0, 1, "Silver, In situ S1514 CAB Solution"));
            this.AddIngredient(Toners._KH9336H, new IngredientInfo(IngredientType.Aluminum, 1.046, ColorGroup.Binder, Availability.Limited, 40105, false, 0, 0, 0, 0, 1, "Aluminum Dispersion, In-situ CAB Mix"));
            // This is the last ingredient. The method returns without validating the list, so a
            // duplicate or a missing key here is only caught if AddIngredient or later lookups
            // detect it.
            this.AddIngredient(Toners._KH9337H, new IngredientInfo(IngredientType.Aluminum, 1.076, ColorGroup.Binder, Availability.Limited, 40107, false, 0, 0, 0, 0, 1, "KH9337H, CAB Soln. In situ"));
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call maps a key to itself with factor 1, so conversion for
            // these toners leaves quantities unchanged. The array initializer evaluates all 73
            // calls in order before Contains runs, so every factor is attempted even if an earlier
            // call returns false, and any single false makes the whole method throw. The last
            // argument is true only for 5XN58, KH2364H, KH9335H, KH9336H and KH9337H, matching the
            // ingredient entries whose final integer is 1. This list is sorted by key, unlike the
            // ingredient list, and uses Contains from System.Linq.
            if (new bool[] {
                this.AddConversionFactor(Toners._2A298, Toners._2A298, 1, false),
                this.AddConversionFactor(Toners._2A313, Toners._2A313, 1, false),
                this.AddConversionFactor(Toners._2M098, Toners._2M098, 1, false),
                this.AddConversionFactor(Toners._2M112, Toners._2M112, 1, false),
                this.AddConversionFactor(Toners._3Z436, Toners._3Z436, 1, false),
                this.AddConversionFactor(Toners._4W112, Toners._4W112, 1, false),
                this.AddConversionFactor(Toners._4W909, Toners._4W909, 1, false),
                this.AddConversionFactor(Toners._5P047, Toners._5P047, 1, false),
                this.AddConversionFactor(Toners._5XE41, Toners._5XE41, 1, false),
                this.AddConversionFactor(Toners._5XL29, Toners._5XL29, 1, false),
                this.AddConversionFactor(Toners._5XN58, Toners._5XN58, 1, true),
                this.AddConversionFactor(Toners._6D008, Toners._6D008, 1, false),
                this.AddConversionFactor(Toners._6S097, Toners._6S097, 1, false),
                this.AddConversionFactor(Toners._7A003, Toners._7A003, 1, false),
                this.AddConversionFactor(Toners._7E003, Toners._7E003, 1, false),
                this.AddConversionFactor(Toners._7E034, Toners._7E034, 1, false),
                this.AddConversionFactor(Toners._7E038, Toners._7E038, 1, false),
                this.AddConversionFactor(Toners._7E089, Toners._7E089, 1, false),
                this.AddConversionFactor(Toners._7K002, Toners._7K002, 1, false),
                this.AddConversionFactor(Toners._7K015, Toners._7K015, 1, false),
                this.AddConversionFactor(Toners._8G010, Toners._8G010, 1, false),
                this.AddConversionFactor(Toners._8H215, Toners._8H215, 1, false),
                this.AddConversionFactor(Toners._8U018, Toners._8U018, 1, false),
                this.AddConversionFactor(Toners._8U025, Toners._8U025, 1, false),
                this.AddConversionFactor(Toners._8Z143, Toners._8Z143, 1, false),
                this.AddConversionFactor(Toners._KH1324H, Toners._KH1324H, 1, false),
                this.AddConversionFactor(Toners._KH2202H, Toners._KH2202H, 1, false),
                this.AddConversionFactor(Toners._KH2205H, Toners._KH2205H, 1, false),
                this.AddConversionFactor(Toners._KH2209H, Toners._KH2209H, 1, false),
                this.AddConversionFactor(Toners._KH2348H, Toners._KH2348H, 1, false),
                this.AddConversionFactor(Toners._KH2364H, Toners._KH2364H, 1, true),
                this.AddConversionFactor(Toners._KH2375H, Toners._KH2375H, 1, false),
                this.AddConversionFactor(Toners._KH2379H, Toners._KH2379H, 1, false),
                this.AddConversionFactor(Toners._KH2389H, Toners._KH2389H, 1, false),
                this.AddConversionFactor(Toners._KH3215H, Toners._KH3215H, 1, false),
                this.AddConversionFactor(Toners._KH3216H, Toners._KH3216H, 1, false),
                this.AddConversionFactor(Toners._KH3219H, Toners._KH3219H, 1, false),
                this.AddConversionFactor(Toners._KH3221H, Toners._KH3221H, 1, false),
                this.AddConversionFactor(Toners._KH3225H, Toners._KH3225H, 1, false),
                this.AddConversionFactor(Toners._KH3227H, Toners._KH3227H, 1, false),
                this.AddConversionFactor(Toners._KH3459H, Toners._KH3459H, 1, false),
                this.AddConversionFactor(Toners._KH3460H, Toners._KH3460H, 1, false),
                this.AddConversionFactor(Toners._KH3484H, Toners._KH3484H, 1, false),
                this.AddConversionFactor(Toners._KH3489H, Toners._KH3489H, 1, false),
                this.AddConversionFactor(Toners._KH3490H, Toners._KH3490H, 1, false),
                this.AddConversionFactor(Toners._KH3491H, Toners._KH3491H, 1, false),
                this.AddConversionFactor(Toners._KH3497H, Toners._KH3497H, 1, false),
                this.AddConversionFactor(Toners._KH4051H, Toners._KH4051H, 1, false),
                this.AddConversionFactor(Toners._KH4053H, Toners._KH4053H, 1, false),
                this.AddConversionFactor(Toners._KH4097H, Toners._KH4097H, 1, false),
                this.AddConversionFactor(Toners._KH5024H, Toners._KH5024H, 1, false),
                this.AddConversionFactor(Toners._KH588H, Toners._KH588H, 1, false),
                this.AddConversionFactor(Toners._KH7011H, Toners._KH7011H, 1, false),
                this.AddConversionFactor(Toners._KH8079H, Toners._KH8079H, 1, false),
                this.AddConversionFactor(Toners._KH8080H, Toners._KH8080H, 1, false),
                this.AddConversionFactor(Toners._KH8081H, Toners._KH8081H, 1, false),
                this.AddConversionFactor(Toners._KH8087H, Toners._KH8087H, 1, false),
                this.AddConversionFactor(Toners._KH8159H, Toners._KH8159H, 1, false),
                this.AddConversionFactor(Toners._KH8174H, Toners._KH8174H, 1, false),
                this.AddConversionFactor(Toners._KH9335H, Toners._KH9335H, 1, true),
                this.AddConversionFactor(Toners._KH9336H, Toners._KH9336H, 1, true),
                this.AddConversionFactor(Toners._KH9337H, Toners._KH9337H, 1, true),
                this.AddConversionFactor(Toners._KV7038, Toners._KV7038, 1, false),
                this.AddConversionFactor(Toners._KV9405, Toners._KV9405, 1, false),
                this.AddConversionFactor(Toners._KV9445, Toners._KV9445, 1, false),
                this.AddConversionFactor(Toners._S1544, Toners._S1544, 1, false),
                this.AddConversionFactor(Toners._S1561H, Toners._S1561H, 1, false),
                this.AddConversionFactor(Toners._S1566H, Toners._S1566H, 1, false),
                this.AddConversionFactor(Toners._S1572H, Toners._S1572H, 1, false),
                this.AddConversionFactor(Toners._S1606, Toners._S1606, 1, false),
                this.AddConversionFactor(Toners._S1616H, Toners._S1616H, 1, false),
                this.AddConversionFactor(Toners._S2105, Toners._S2105, 1, false),
                this.AddConversionFactor(Toners._S2315, Toners._S2315, 1, false)
            }.Contains(false))
            {
                // The exception is thrown only after all registrations have been made, so the
                // product is left with every factor that succeeded. The exception is the base
                // System.Exception type carrying this fixed message, so callers cannot catch it by
                // a more specific type. Because it is thrown from an initialization override, the
                // failure surfaces wherever the base class triggers that initialization.
                throw new System.Exception("Duplicate conversion factor found.");
            }
        }

        #endregion Master-Data

        #endregion Service(s)

        #region Toners

        /// <summary>
        /// Toners holds each toner key once as a compile-time constant, so all references to a key
        /// share one spelling. C# identifiers cannot begin with a digit, so every name is the key
        /// text prefixed with an underscore, and the KH, KV and S names get the same prefix to keep
        /// the pattern uniform. Because these are const fields, their values are copied into any
        /// code that uses them when that code is compiled, and a change here takes effect only
        /// after that code is rebuilt. The class is internal and nested, so it is reachable only
        /// within this assembly.
        /// </summary>
        internal static class Toners
        {
            #region Toner(s)
            /// <summary>
            /// The first group holds the keys that start with a digit, listed in ascending string
            /// order, the same order the conversion factor list uses. Keeping that order makes it
            /// easy to check the three lists against each other by eye.
            /// </summary>
            internal const string _2A298 = "2A298";
            internal const string _2A313 = "2A313";
            internal const string _2M098 = "2M098";
            internal const string _2M112 = "2M112";
            internal const string _3Z436 = "3Z436";
            internal const string _4W112 = "4W112";
            internal const string _4W909 = "4W909";
            internal const string _5P047 = "5P047";
            internal const string _5XE41 = "5XE41";
            internal const string _5XL29 = "5XL29";
            internal const string _5XN58 = "5XN58";
            internal const string _6D008 = "6D008";
            internal const string _6S097 = "6S097";
            internal const string _7A003 = "7A003";
            internal const string _7E003 = "7E003";
            internal const string _7E034 = "7E034";
            internal const string _7E038 = "7E038";
            internal const string _7E089 = "7E089";
            internal const string _7K002 = "7K002";
            internal const string _7K015 = "7K015";
            internal const string _8G010 = "8G010";
            internal const string _8H215 = "8H215";
            internal const string _8U018 = "8U018";
            internal const string _8U025 = "8U025";
            internal const string _8Z143 = "8Z143";
            /// <summary>
            /// The KH keys follow. Most end in H, and each value equals its name without the
            /// underscore. Ordering is by string, not by number, so KH588H sorts after KH5024H
            /// instead of before KH1324H.
            /// </summary>
            internal const string _KH1324H = "KH1324H";
            internal const string _KH2202H = "KH2202H";
            internal const string _KH2205H = "KH2205H";
            internal const string _KH2209H = "KH2209H";
            internal const string _KH2348H = "KH2348H";
            internal const string _KH2364H = "KH2364H";
            internal const string _KH2375H = "KH2375H";
            internal const string _KH2379H = "KH2379H";
            internal const string _KH2389H = "KH2389H";
            internal const string _KH3215H = "KH3215H";
            internal const string _KH3216H = "KH3216H";
            internal const string _KH3219H = "KH3219H";
            internal const string _KH3221H = "KH3221H";
            internal const string _KH3225H = "KH3225H";
            internal const string _KH3227H = "KH3227H";
            internal const string _KH3459H = "KH3459H";
            internal const string _KH3460H = "KH3460H";
            internal const string _KH3484H = "KH3484H";
            internal const string _KH3489H = "KH3489H";
            internal const string _KH3490H = "KH3490H";
            internal const string _KH3491H = "KH3491H";
            internal const string _KH3497H = "KH3497H";
            internal const string _KH4051H = "KH4051H";
            internal const string _KH4053H = "KH4053H";
            internal const string _KH4097H = "KH4097H";
            internal const string _KH5024H = "KH5024H";
            internal const string _KH588H = "KH588H";
            internal const string _KH7011H = "KH7011H";
            internal const string _KH8079H = "KH8079H";
            internal const string _KH8080H = "KH8080H";
            internal const string _KH8081H = "KH8081H";
            internal const string _KH8087H = "KH8087H";
            internal const string _KH8159H = "KH8159H";
            internal const string _KH8174H = "KH8174H";
            internal const string _KH9335H = "KH9335H";
            internal const string _KH9336H = "KH9336H";
            internal const string _KH9337H = "KH9337H";
            /// <summary>
            /// The three KV keys sit between the KH and S groups, matching the order of the
            /// conversion factor list.
            /// </summary>
            internal const string _KV7038 = "KV7038";
            internal const string _KV9405 = "KV9405";
            internal const string _KV9445 = "KV9445";
            /// <summary>
            /// The S keys close the list. Some end in H and some do not, and the value always
            /// repeats the name exactly, so the suffix is part of the key and must be matched when
            /// toners are looked up.
            /// </summary>
            internal const string _S1544 = "S1544";
            internal const string _S1561H = "S1561H";
            internal const string _S1566H = "S1566H";
            internal const string _S1572H = "S1572H";
            internal const string _S1606 = "S1606";
            internal const string _S1616H = "S1616H";
            internal const string _S2105 = "S2105";
            /// <summary>
            /// This is the last constant. Every key defined here is used both in
            /// InitializeIngredients and in InitializeConversionFactors, so removing a constant
            /// breaks compilation in both methods until its entries are removed too.
            /// </summary>
            internal const string _S2315 = "S2315";
            #endregion
        }

        #endregion Toners
    }
}

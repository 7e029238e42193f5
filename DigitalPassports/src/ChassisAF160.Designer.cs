namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    
    /// <summary>
    /// Represents a formulation of the Chassis AF160 coating product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ChassisAF160 : JALRILIX.Common.Entities.ZENBEZAProduct
    {
        internal ChassisAF160() 
            : base(0x000000A4, "Chassis AF160", "AF160")
        {
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, ChassisAF160FormulationSettings>();
        }

        /// <summary>
        /// Gets the value indicating whether this product is a primary derived formulation.
        /// </summary>
        /// <value><c>true</c> if this product is a primary derived formulation; otherwise, <c>false</c>.</value>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the introduction date that is associated to this product.
        /// </summary>
        /// <value>The introduction <see cref="DateTime"/> that is associated to this product.</value>
        public override DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2016, 11, 30);
            }
        }

        /// <summary>
        /// Initializes the ingredients that belongs to this product.
        /// </summary>
        protected override void InitializeIngredients()
        {
        this.AddIngredient("KH1324H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.876, SELROTEC.DDC.Fractal.ColorGroup.Chassis, SELROTEC.DDC.Fractal.Availability.Current, 1, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "62% 5T070/3Z436 "));
        this.AddIngredient("KH2202H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.497, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 2, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "YELLOW TINTING PASTE"));
        this.AddIngredient("KH2205H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.060, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 3, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "23% 5G086/3Z436 "));
        this.AddIngredient("KH2209H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.983, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 4, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "14% 5G163/3Z436 "));
        this.AddIngredient("KH2348H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.787, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 5, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "55% 5G528/3Z436/8E240 "));
        this.AddIngredient("KH2375H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.062, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 6, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "17% 5G253/3Z436 "));
        this.AddIngredient("KH2379H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.024, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 7, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "KH2379H 25% Z5456/3Z436"));
        this.AddIngredient("KH2389H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.302, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 8, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "48% 5G861/5G591/3Z436 "));
        this.AddIngredient("KH3215H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.774, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 9, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "DALDARA 55% 5R146/3Z436 "));
        this.AddIngredient("KH3216H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.069, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 10, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "DALDARA 23% 5R463/3Z436 "));
        this.AddIngredient("KH3219H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.035, SELROTEC.DDC.Fractal.ColorGroup.Yellows_2, SELROTEC.DDC.Fractal.Availability.Current, 11, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "20% 5R367/3Z436 "));
        this.AddIngredient("KH3221H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.011, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 12, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "20% 5R370/3Z436 "));
        this.AddIngredient("KH3225H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.077, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 13, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "31% 5RB03/3Z436 "));
        this.AddIngredient("KH3227H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.014, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 14, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "18% 5R187/3Z436 "));
        this.AddIngredient("KH3459H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.323, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 15, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "39% 5R228/3Z436 "));
        this.AddIngredient("KH3460H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.983, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 16, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "11% 5R854/3Z436 "));
        this.AddIngredient("KH3484H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.069, SELROTEC.DDC.Fractal.ColorGroup.Yellows_2, SELROTEC.DDC.Fractal.Availability.Current, 17, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "24% 5R298/3Z436 "));
        this.AddIngredient("KH3489H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.009, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 18, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "23% 5R583/3Z436 "));
        this.AddIngredient("KH3490H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.043, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 19, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "18% 5R544/3Z436 "));
        this.AddIngredient("KH3491H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.013, SELROTEC.DDC.Fractal.ColorGroup.Yellows_2, SELROTEC.DDC.Fractal.Availability.Current, 20, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "18.5% 5R757/3Z436 "));
        this.AddIngredient("KH3497H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.073, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 21, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "31% 5R456 5R544/3Z436 "));
        this.AddIngredient("KH4051H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.069, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Current, 22, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "27% 5Z116/3Z436"));
        this.AddIngredient("KH4053H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.038, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Current, 23, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "20% 5Z039/3Z436 "));
        this.AddIngredient("KH4097H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.010, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Current, 24, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "KH4097H"));
        this.AddIngredient("KH5024H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.991, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 25, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "17% 5S204/3Z436 6B146 "));
        this.AddIngredient("KH588H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.009, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 26, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "18% 5S184/3Z436 "));
        this.AddIngredient("KH7011H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.014, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Current, 27, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "SCV KH7011H HS PCN GREEN BS PASTE"));
        this.AddIngredient("KH8079H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.989, SELROTEC.DDC.Fractal.ColorGroup.Blue_1, SELROTEC.DDC.Fractal.Availability.Current, 28, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "19% 5B175/3Z436 "));
        this.AddIngredient("KH8081H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.983, SELROTEC.DDC.Fractal.ColorGroup.Blue_1, SELROTEC.DDC.Fractal.Availability.Current, 29, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "19% 5B189/3Z436 "));
        this.AddIngredient("KH8087H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.983, SELROTEC.DDC.Fractal.ColorGroup.Blue_1, SELROTEC.DDC.Fractal.Availability.Current, 30, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "12% 5B364/3Z436 "));
        this.AddIngredient("KH8159H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.965, SELROTEC.DDC.Fractal.ColorGroup.Blue_1, SELROTEC.DDC.Fractal.Availability.Current, 31, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "19% 5B359/3Z436 KH8159H"));
        this.AddIngredient("KH8174H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.041, SELROTEC.DDC.Fractal.ColorGroup.Reds, SELROTEC.DDC.Fractal.Availability.Current, 33, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "BLUE 21% 5R192"));
        this.AddIngredient("S2273", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 34, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "S2273"));
        this.AddIngredient("8U025", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 35, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Tinuvin 123"));
        this.AddIngredient("8U018", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 36, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Tinuvin 1130"));
        this.AddIngredient("8U244", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 37, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Tinuvin 400"));
        this.AddIngredient("8U092", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 38, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Tinuvin 5272"));
        this.AddIngredient("7E003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 39, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "solvent"));
        this.AddIngredient("7K015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 40, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "solvent"));
        this.AddIngredient("6S097", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 41, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Syloid 221"));
        this.AddIngredient("S2278", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 42, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "S2278"));
        this.AddIngredient("S1827", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 43, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "S1827"));
        this.AddIngredient("5XL29", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.020, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Current, 5555, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Carbon black pigment dispersion"));
        this.AddIngredient("5XE41", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.980, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Current, 5556, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "5XE41 Carbizole Violet"));
        this.AddIngredient("8G010", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 0.933, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5557, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "2-ethyl-1,3-hexandiol"));
        this.AddIngredient("8M094", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.320, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5558, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Dibutyltin Diacetate"));
        this.AddIngredient("8M127", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.200, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5559, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Metal Carboxylate catalyst"));
        this.AddIngredient("3Z436", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.026, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5560, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Alkyd resin solution, short oil"));
        this.AddIngredient("6D008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 2.301, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5561, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Diatomaceous earth"));
        this.AddIngredient("4W909", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 0.880, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5562, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Dispersion of polyethylene wax in xylene"));
        this.AddIngredient("7K012", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 0.972, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5563, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Pentane-2,4-dione"));
        this.AddIngredient("S2073", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.009, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5564, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Chassis resin solution"));
        this.AddIngredient("KH8080H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.068, SELROTEC.DDC.Fractal.ColorGroup.Blue_1, SELROTEC.DDC.Fractal.Availability.Current, 5566, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Blue"));
        this.AddIngredient("KV4085", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.101, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Current, 5567, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "SBBC 2K AT331 Family"));
        this.AddIngredient("KV7038", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.096, SELROTEC.DDC.Fractal.ColorGroup.None, SELROTEC.DDC.Fractal.Availability.Current, 5568, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Green transparent"));
        this.AddIngredient("S2127", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.369, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5569, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Inert dispersion"));
        this.AddIngredient("7E038", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 0.950, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5570, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Solvent"));
        this.AddIngredient("7E089", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.000, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5571, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Solvent"));
        this.AddIngredient("8B021", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 0.990, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5572, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Additive"));
        this.AddIngredient("7Z022", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.NonToner, 1.030, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 5573, false, 0.000000, 0, 0.000000, 0.000000, 0.000000, "Solvent"));
        this.AddIngredient("5XN58", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.060, SELROTEC.DDC.Fractal.ColorGroup.Blue_1, SELROTEC.DDC.Fractal.Availability.Current, 34514, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "5XN58 - PHTHALO BLUE"));
        this.AddIngredient("7K016", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Unknown, 0.810, SELROTEC.DDC.Fractal.ColorGroup.Clear, SELROTEC.DDC.Fractal.Availability.Current, 34520, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "MPK"));
        this.AddIngredient("5XS95", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.065, SELROTEC.DDC.Fractal.ColorGroup.Blue_1, SELROTEC.DDC.Fractal.Availability.Current, 34576, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "BLUE ACRYLIC PASTE"));
        this.AddIngredient("KH2634H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.322, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 40117, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Yellow Iron Oxide"));
        this.AddIngredient("KH2364H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.322, SELROTEC.DDC.Fractal.ColorGroup.Yellows, SELROTEC.DDC.Fractal.Availability.Current, 40119, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "Yellow Iron Oxide"));
        this.AddIngredient("KH9335H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Undefined1, 1.042, SELROTEC.DDC.Fractal.ColorGroup.Undefined1, SELROTEC.DDC.Fractal.Availability.Current, 40309, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "KH9335H Silver, In situ S1514 CAB Solution"));
        this.AddIngredient("KH9336H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Undefined1, 1.046, SELROTEC.DDC.Fractal.ColorGroup.Undefined1, SELROTEC.DDC.Fractal.Availability.Current, 40311, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "KH9336H Aluminum Dispersion, In-situ CAB Mix"));
        this.AddIngredient("KH9337H", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Undefined1, 1.076, SELROTEC.DDC.Fractal.ColorGroup.Undefined1, SELROTEC.DDC.Fractal.Availability.Current, 40313, false, 0.000000, 0, 0.000000, 0.000000, 1.000000, "KH9337H, CAB Soln. In situ"));
        }

        /// <summary>
        /// Initializes the conversion factors associated to this product.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            var added = new[]
                        {
                            this.AddConversionFactor(Toners._3Z436, Toners._3Z436, 1, false),
                            this.AddConversionFactor(Toners._4W909, Toners._4W909, 1, false),
                            this.AddConversionFactor(Toners._5XE41, Toners._5XE41, 1, false),
                            this.AddConversionFactor(Toners._5XL29, Toners._5XL29, 1, false),
                            this.AddConversionFactor(Toners._5XN58, Toners._5XN58, 1, false),
                            this.AddConversionFactor(Toners._5XS95, Toners._5XS95, 1, false),
                            this.AddConversionFactor(Toners._6D008, Toners._6D008, 1, false),
                            this.AddConversionFactor(Toners._6S097, Toners._6S097, 1, false),
                            this.AddConversionFactor(Toners._7E003, Toners._7E003, 1, false),
                            this.AddConversionFactor(Toners._7E038, Toners._7E038, 1, false),
                            this.AddConversionFactor(Toners._7E089, Toners._7E089, 1, false),
                            this.AddConversionFactor(Toners._7K012, Toners._7K012, 1, false),
                            this.AddConversionFactor(Toners._7K015, Toners._7K015, 1, false),
                            this.AddConversionFactor(Toners._7K016, Toners._7K016, 1, false),
                            this.AddConversionFactor(Toners._7Z022, Toners._7Z022, 1, false),
                            this.AddConversionFactor(Toners._8B021, Toners._8B021, 1, false),
                            this.AddConversionFactor(Toners._8G010, Toners._8G010, 1, false),
                            this.AddConversionFactor(Toners._8M094, Toners._8M094, 1, false),
                            this.AddConversionFactor(Toners._8M127, Toners._8M127, 1, false),
                            this.AddConversionFactor(Toners._8U018, Toners._8U018, 1, false),
                            this.AddConversionFactor(Toners._8U025, Toners._8U025, 1, false),
                            this.AddConversionFactor(Toners._8U092, Toners._8U092, 1, false),
                            this.AddConversionFactor(Toners._8U244, Toners._8U244, 1, false),
                            this.AddConversionFactor(Toners._KH1324H, Toners._KH1324H, 1, false),
                            this.AddConversionFactor(Toners._KH2202H, Toners._KH2202H, 1, false),
                            this.AddConversionFactor(Toners._KH2205H, Toners._KH2205H, 1, false),
                            this.AddConversionFactor(Toners._KH2209H, Toners._KH2209H, 1, false),
                            this.AddConversionFactor(Toners._KH2348H, Toners._KH2348H, 1, false),
                            this.AddConversionFactor(Toners._KH2364H, Toners._KH2364H, 1, true),
                            this.AddConversionFactor(Toners._KH2375H, Toners._KH2375H, 1, false),
                            this.AddConversionFactor(Toners._KH2379H, Toners._KH2379H, 1, false),
                            this.AddConversionFactor(Toners._KH2389H, Toners._KH2389H, 1, false),
                            this.AddConversionFactor(Toners._KH2634H, Toners._KH2634H, 1, true),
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
                            this.AddConversionFactor(Toners._KV4085, Toners._KV4085, 1, false),
                            this.AddConversionFactor(Toners._KV7038, Toners._KV7038, 1, false),
                            this.AddConversionFactor(Toners._S1827, Toners._S1827, 1, false),
                            this.AddConversionFactor(Toners._S2073, Toners._S2073, 1, false),
                            this.AddConversionFactor(Toners._S2127, Toners._S2127, 1, false),
                            this.AddConversionFactor(Toners._S2273, Toners._S2273, 1, false),
                            this.AddConversionFactor(Toners._S2278, Toners._S2278, 1, false)
                        };
        
            if (added.Contains(false))
                throw new Exception("Duplicate conversion factor found.");

        }
        
        internal static class Toners
        {
            internal const string _3Z436 = "3Z436";
            internal const string _4W909 = "4W909";
            internal const string _5XE41 = "5XE41";
            internal const string _5XL29 = "5XL29";
            internal const string _5XN58 = "5XN58";
            internal const string _5XS95 = "5XS95";
            internal const string _6D008 = "6D008";
            internal const string _6S097 = "6S097";
            internal const string _7E003 = "7E003";
            internal const string _7E038 = "7E038";
            internal const string _7E089 = "7E089";
            internal const string _7K012 = "7K012";
            internal const string _7K015 = "7K015";
            internal const string _7K016 = "7K016";
            internal const string _7Z022 = "7Z022";
            internal const string _8B021 = "8B021";
            internal const string _8G010 = "8G010";
            internal const string _8M094 = "8M094";
            internal const string _8M127 = "8M127";
            internal const string _8U018 = "8U018";
            internal const string _8U025 = "8U025";
            internal const string _8U092 = "8U092";
            internal const string _8U244 = "8U244";
            internal const string _KH1324H = "KH1324H";
            internal const string _KH2202H = "KH2202H";
            internal const string _KH2205H = "KH2205H";
            internal const string _KH2209H = "KH2209H";
            internal const string _KH2348H = "KH2348H";
            internal const string _KH2364H = "KH2364H";
            internal const string _KH2375H = "KH2375H";
            internal const string _KH2379H = "KH2379H";
            internal const string _KH2389H = "KH2389H";
            internal const string _KH2634H = "KH2634H";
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
            internal const string _KV4085 = "KV4085";
            internal const string _KV7038 = "KV7038";
            internal const string _S1827 = "S1827";
            internal const string _S2073 = "S2073";
            internal const string _S2127 = "S2127";
            internal const string _S2273 = "S2273";
            internal const string _S2278 = "S2278";
        }
    }
}

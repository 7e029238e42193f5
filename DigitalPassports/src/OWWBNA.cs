/*
 * Defines a color product numbered 193 and the product family factory numbered 1193 that exposes
 * it, with fixed tables of 53 ingredient codes. The OWWBNA constructor passes its number and names
 * to the base product and registers OWWBNAFormulationSettings as the product's
 * IFormulationSettings service. Its InitializeIngredients and InitializeConversionFactors
 * overrides fill the base product's tables, and the second one throws if any registration reports
 * failure. OWWBNAFamilyFactory builds one family object and one OWWBNA instance in its static
 * constructor and gives them to every factory instance. Extension methods register the factory
 * with an agent under 1193 and look up the factory or product 193 by number.
 */
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System;
using System.Linq;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings made only of fixed values, each member virtual so a subclass can
    /// replace any of them one at a time. It implements both IFormulationSettings and
    /// IExtensionContext, so one object can be registered under either contract.
    /// </summary>
    internal class UTECHSEFamilyFormulationSettings : IFormulationSettings, JALRILIX.Common.Services.IExtensionContext
    {
        /// <summary>
        /// Context is the only member here with a setter, and the auto-property keeps whatever
        /// value is assigned. Every other member returns the same constant on each read.
        /// </summary>
        public virtual object Context { get; set; }
        public virtual double? MinimumAmount => 0.0003;
        public virtual decimal? ApplicationThickness => 30;
        public virtual decimal? Gloss => 0.032M;
        public virtual double? MaxBinderConcentration => 0.1765;
        public virtual bool EffectBinderhandling => false;
        public virtual double EffectColorantLowerbound => 0.005;
        public virtual bool FilterHiding => true;
        public virtual bool RemoveBinder => false;
        public virtual bool KsBykmacAvailable => true;
        public virtual bool BykmacMacbethBanksearch => false;
        public virtual bool AddBinder => false;
        public virtual bool KsMacBethAvailable => false;
        /// <summary>
        /// Both OCC method values are null rather than a number, so code that reads them must
        /// handle a missing value.
        /// </summary>
        public virtual int? OCCMethodSolid => null;
        public virtual int? OCCMethodEffect => null;
        public virtual string DefaultSubsetKM => "";
        public virtual string DefaultSubsetSSM => "";
        public virtual string BinderIngredient => "";
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class OWWBNA : JALRILIX.Common.Entities.ZENBEZAProduct
    {
        /// <summary>
        /// The number 193 passed here must match the 193 used by GetOWWBNA in
        /// OWWBNAFamilyFactoryExtension, or that lookup will not find this product. The constructor
        /// is internal, so only this assembly can create the product, and the factory's static
        /// constructor does so.
        /// </summary>
        internal OWWBNA() : base(193, "OW WB NA", "OWWBNA")
        {
            // This binds the IFormulationSettings contract to the concrete
            // OWWBNAFormulationSettings type for this product. Any code that resolves settings
            // through the product's services receives that class and its overrides.
            base.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, OWWBNAFormulationSettings>();
        }

        public override bool IsPrimaryDerived => true;
        public override System.DateTime IntroductionDate => new System.DateTime(2021, 3, 5);
        /// <summary>
        /// Registers 53 ingredient codes, each with an IngredientInfo built from cast enum values,
        /// a numeric value, an integer that rises by two from entry to entry, and a label. The cast
        /// IngredientType value follows the code prefix: 32 for the 25 codes starting with 5A, 3840
        /// for the 9 codes starting with 5P, 2 for the 18 codes starting with 5U or 5X, and 0 for
        /// 6S028. Every entry uses (Availability)1 and the same trailing arguments false, 0.0, 0U,
        /// 0.0, 0.0 and 1.0. Only the second argument, the color group, the rising integer and the
        /// label differ between entries.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient("5A166", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40520, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 212"));
            this.AddIngredient("5A100", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40522, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 214"));
            this.AddIngredient("5A471", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40524, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 2156"));
            this.AddIngredient("5A559", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40526, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 2153"));
            this.AddIngredient("5AE35", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40528, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 1520"));
            this.AddIngredient("5AC61", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40530, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 1540"));
            this.AddIngredient("5AF38", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40532, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 1560"));
            this.AddIngredient("5A494", new IngredientInfo((IngredientType)32, 1.41, (ColorGroup)0, (Availability)1, 40534, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 3580"));
            this.AddIngredient("5AF15", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40536, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX 4860"));
            this.AddIngredient("5A503", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40538, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLUX R 272"));
            this.AddIngredient("5A158", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40540, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA METALLIC R 807"));
            this.AddIngredient("5AA81", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 40542, false, 0.0, 0U, 0.0, 0.0, 1.0, "SILVERSHINE S 1100"));
            this.AddIngredient("5AE33", new IngredientInfo((IngredientType)32, 1.4, (ColorGroup)0, (Availability)1, 40544, false, 0.0, 0U, 0.0, 0.0, 1.0, "SILVERSHINE S 1500"));
            this.AddIngredient("5A631", new IngredientInfo((IngredientType)32, 1.36, (ColorGroup)0, (Availability)1, 40546, false, 0.0, 0U, 0.0, 0.0, 1.0, "SILVERSHINE S 2100"));
            this.AddIngredient("5AE43", new IngredientInfo((IngredientType)32, 1.75, (ColorGroup)0, (Availability)1, 40548, false, 0.0, 0U, 0.0, 0.0, 1.0, "NDF 170"));
            this.AddIngredient("5AF37", new IngredientInfo((IngredientType)32, 1.89, (ColorGroup)0, (Availability)1, 40550, false, 0.0, 0U, 0.0, 0.0, 1.0, "NDF 200"));
            this.AddIngredient("5AF56", new IngredientInfo((IngredientType)32, 1.93, (ColorGroup)0, (Availability)1, 40552, false, 0.0, 0U, 0.0, 0.0, 1.0, "NDF 340"));
            this.AddIngredient("5AC67", new IngredientInfo((IngredientType)32, 1.67, (ColorGroup)0, (Availability)1, 40554, false, 0.0, 0U, 0.0, 0.0, 1.0, "STAPA SDF 6-2031"));
            this.AddIngredient("5AA83", new IngredientInfo((IngredientType)32, 1.47, (ColorGroup)0, (Availability)1, 40556, false, 0.0, 0U, 0.0, 0.0, 1.0, "SDF 6-236"));
            this.AddIngredient("5A322", new IngredientInfo((IngredientType)32, 1.03, (ColorGroup)0, (Availability)1, 40558, false, 0.0, 0U, 0.0, 0.0, 1.0, "METALLURE L-55700"));
            this.AddIngredient("5AF95", new IngredientInfo((IngredientType)32, 0.9, (ColorGroup)0, (Availability)1, 40560, false, 0.0, 0U, 0.0, 0.0, 1.0, "METALLURE L 51016 MA"));
            this.AddIngredient("5AD28", new IngredientInfo((IngredientType)32, 1.0, (ColorGroup)0, (Availability)1, 40562, false, 0.0, 0U, 0.0, 0.0, 1.0, "DECOMET VP/13187"));
            this.AddIngredient("5A335", new IngredientInfo((IngredientType)32, 1.65, (ColorGroup)0, (Availability)1, 40564, false, 0.0, 0U, 0.0, 0.0, 1.0, "SPARKLE SILVER PREMIER 331AR"));
            this.AddIngredient("5A976", new IngredientInfo((IngredientType)32, 1.65, (ColorGroup)0, (Availability)1, 40566, false, 0.0, 0U, 0.0, 0.0, 1.0, "SPARKLE SILVER ULTRA 6756"));
            this.AddIngredient("5A326", new IngredientInfo((IngredientType)32, 1.81, (ColorGroup)0, (Availability)1, 40568, false, 0.0, 0U, 0.0, 0.0, 1.0, "TCR-6020A"));
            // The 5P entries switch to IngredientType 3840. They also carry nonzero color groups,
            // while every 5A entry above uses color group 0.
            this.AddIngredient("5P505", new IngredientInfo((IngredientType)3840, 3.5, (ColorGroup)164, (Availability)1, 40570, false, 0.0, 0U, 0.0, 0.0, 1.0, "LUMINA RED BLUE 6303D MND"));
            this.AddIngredient("5P066", new IngredientInfo((IngredientType)3840, 2.37, (ColorGroup)1, (Availability)1, 40572, false, 0.0, 0U, 0.0, 0.0, 1.0, "MEARLIN BRIGHT WHITE 139X MND"));
            this.AddIngredient("5PA09", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)37, (Availability)1, 40574, false, 0.0, 0U, 0.0, 0.0, 1.0, "EXTERIOR BLUE PEARL KC9225-WR"));
            this.AddIngredient("5P022", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)37, (Availability)1, 40576, false, 0.0, 0U, 0.0, 0.0, 1.0, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            this.AddIngredient("5P024", new IngredientInfo((IngredientType)3840, 3.0, (ColorGroup)37, (Availability)1, 40578, false, 0.0, 0U, 0.0, 0.0, 1.0, "4301 IRIODIN 9103STERLING SILVER WR"));
            this.AddIngredient("5P027", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)164, (Availability)1, 40580, false, 0.0, 0U, 0.0, 0.0, 1.0, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
            // The rising integer jumps from 40580 to 40683 here and then resumes steps of two,
            // ending at 40725 on the last entry.
            this.AddIngredient("5P047", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)164, (Availability)1, 40683, false, 0.0, 0U, 0.0, 0.0, 1.0, "IRIODIN 9111 WR RUTILE FINE SATIN"));
            this.AddIngredient("5P048", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)141, (Availability)1, 40685, false, 0.0, 0U, 0.0, 0.0, 1.0, "IRIODIN 9251 RUTILE RED PEARL WR"));
            this.AddIngredient("5P620", new IngredientInfo((IngredientType)3840, 3.35, (ColorGroup)164, (Availability)1, 40687, false, 0.0, 0U, 0.0, 0.0, 1.0, "PYRISMA T81-23 SW LIQUID BLUE"));
            this.AddIngredient("5U038", new IngredientInfo((IngredientType)2, 1.14, (ColorGroup)37, (Availability)1, 40689, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-7201 PHTHALO BLUE"));
            // This is the only entry whose color group is cast from int.MaxValue rather than a
            // small literal.
            this.AddIngredient("5XS92", new IngredientInfo((IngredientType)2, 1.1, (ColorGroup)int.MaxValue, (Availability)1, 40691, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-7210 CHROMA CHEM PHTHALO BLUE GREEN SHADE"));
            this.AddIngredient("5X563", new IngredientInfo((IngredientType)2, 1.68, (ColorGroup)166, (Availability)1, 40693, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-1801 CHROMA CHEM YELLOW IRON OXIDE"));
            this.AddIngredient("5U336", new IngredientInfo((IngredientType)2, 1.08, (ColorGroup)140, (Availability)1, 40695, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-9401 QUIN VIOLET"));
            this.AddIngredient("5U425", new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)141, (Availability)1, 40697, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-0401 QUINACRIDONE RED"));
            this.AddIngredient("5U810", new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)35, (Availability)1, 40699, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-9940 JET BLACK"));
            this.AddIngredient("5U115", new IngredientInfo((IngredientType)2, 1.27, (ColorGroup)166, (Availability)1, 40701, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-2555 CHROMA-CHEM LF MED YELLOW"));
            this.AddIngredient("5X154", new IngredientInfo((IngredientType)2, 1.52, (ColorGroup)39, (Availability)1, 40703, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-1301 CHROMA-CHEM BURNT UMBER"));
            this.AddIngredient("5X797", new IngredientInfo((IngredientType)2, 1.14, (ColorGroup)35, (Availability)1, 40705, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-9901 CHROMA-CHEM LAMP BLACK"));
            this.AddIngredient("5XS56", new IngredientInfo((IngredientType)2, 2.2, (ColorGroup)35, (Availability)1, 40707, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-9910 CHROMA CHEM HIGH TEMPERATURE BLACK"));
            this.AddIngredient("5X833", new IngredientInfo((IngredientType)2, 2.1, (ColorGroup)164, (Availability)1, 40709, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-0001 TITIANIUM WHITE"));
            this.AddIngredient("5X962", new IngredientInfo((IngredientType)2, 1.66, (ColorGroup)141, (Availability)1, 40711, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-1001 RED IRON OXIDE"));
            this.AddIngredient("5XJ39", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)140, (Availability)1, 40713, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-8810 CARBOZOLE VIOLET"));
            this.AddIngredient("5X660", new IngredientInfo((IngredientType)2, 1.2, (ColorGroup)79, (Availability)1, 40715, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-5501 CHROMA-CHEM PHTHALO GREEN BLUE"));
            this.AddIngredient("5X565", new IngredientInfo((IngredientType)2, 1.12, (ColorGroup)166, (Availability)1, 40717, false, 0.0, 0U, 0.0, 0.0, 1.0, "896-2601 CHROMA-CHEM ORGANIC YELLOW GRN"));
            this.AddIngredient("5XR07", new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)35, (Availability)1, 40719, false, 0.0, 0U, 0.0, 0.0, 1.0, "UCD 1530E JET BLACK"));
            this.AddIngredient("5X873", new IngredientInfo((IngredientType)2, 2.03, (ColorGroup)164, (Availability)1, 40721, false, 0.0, 0U, 0.0, 0.0, 1.0, "UCD-1106HS TITANIUM DIOXIDE"));
            this.AddIngredient("5UD91", new IngredientInfo((IngredientType)2, 1.2, (ColorGroup)166, (Availability)1, 40723, false, 0.0, 0U, 0.0, 0.0, 1.0, "UCD-5721HS TRANS YELLOW OXIDE"));
            this.AddIngredient("6S028", new IngredientInfo((IngredientType)0, 1.9, (ColorGroup)1, (Availability)1, 40725, false, 0.0, 0U, 0.0, 0.0, 1.0, "SILICA"));
        }

        /// <summary>
        /// Adds one identity conversion factor, from each code to itself with factor 1.0, for
        /// exactly the same 53 codes registered in InitializeIngredients, listed here in sorted
        /// order. A code added there without a matching line here gets no conversion factor, so the
        /// two lists must be kept in step.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call in order before
            // Contains runs, so all factors are attempted even after one returns false. The check
            // happens only after the whole list has been processed, and a single false result is
            // enough to throw.
            if (new bool[] {
                this.AddConversionFactor("5A100", "5A100", 1.0, true),
                this.AddConversionFactor("5A158", "5A158", 1.0, true),
                this.AddConversionFactor("5A166", "5A166", 1.0, true),
                this.AddConversionFactor("5A322", "5A322", 1.0, true),
                this.AddConversionFactor("5A326", "5A326", 1.0, true),
                this.AddConversionFactor("5A335", "5A335", 1.0, true),
                this.AddConversionFactor("5A471", "5A471", 1.0, true),
                this.AddConversionFactor("5A494", "5A494", 1.0, true),
                this.AddConversionFactor("5A503", "5A503", 1.0, true),
                this.AddConversionFactor("5A559", "5A559", 1.0, true),
                this.AddConversionFactor("5A631", "5A631", 1.0, true),
                this.AddConversionFactor("5A976", "5A976", 1.0, true),
                this.AddConversionFactor("5AA81", "5AA81", 1.0, true),
                this.AddConversionFactor("5AA83", "5AA83", 1.0, true),
                this.AddConversionFactor("5AC61", "5AC61", 1.0, true),
                this.AddConversionFactor("5AC67", "5AC67", 1.0, true),
                this.AddConversionFactor("5AD28", "5AD28", 1.0, true),
                this.AddConversionFactor("5AE33", "5AE33", 1.0, true),
                this.AddConversionFactor("5AE35", "5AE35", 1.0, true),
                this.AddConversionFactor("5AE43", "5AE43", 1.0, true),
                this.AddConversionFactor("5AF15", "5AF15", 1.0, true),
                this.AddConversionFactor("5AF37", "5AF37", 1.0, true),
                this.AddConversionFactor("5AF38", "5AF38", 1.0, true),
                this.AddConversionFactor("5AF56", "5AF56", 1.0, true),
                this.AddConversionFactor("5AF95", "5AF95", 1.0, true),
                this.AddConversionFactor("5P022", "5P022", 1.0, true),
                this.AddConversionFactor("5P024", "5P024", 1.0, true),
                this.AddConversionFactor("5P027", "5P027", 1.0, true),
                this.AddConversionFactor("5P047", "5P047", 1.0, true),
                this.AddConversionFactor("5P048", "5P048", 1.0, true),
                this.AddConversionFactor("5P066", "5P066", 1.0, true),
                this.AddConversionFactor("5P505", "5P505", 1.0, true),
                this.AddConversionFactor("5P620", "5P620", 1.0, true),
                this.AddConversionFactor("5PA09", "5PA09", 1.0, true),
                this.AddConversionFactor("5U038", "5U038", 1.0, true),
                this.AddConversionFactor("5U115", "5U115", 1.0, true),
                this.AddConversionFactor("5U336", "5U336", 1.0, true),
                this.AddConversionFactor("5U425", "5U425", 1.0, true),
                this.AddConversionFactor("5U810", "5U810", 1.0, true),
                this.AddConversionFactor("5UD91", "5UD91", 1.0, true),
                this.AddConversionFactor("5X154", "5X154", 1.0, true),
                this.AddConversionFactor("5X563", "5X563", 1.0, true),
                this.AddConversionFactor("5X565", "5X565", 1.0, true),
                this.AddConversionFactor("5X660", "5X660", 1.0, true),
                this.AddConversionFactor("5X797", "5X797", 1.0, true),
                this.AddConversionFactor("5X833", "5X833", 1.0, true),
                this.AddConversionFactor("5X873", "5X873", 1.0, true),
                this.AddConversionFactor("5X962", "5X962", 1.0, true),
                this.AddConversionFactor("5XJ39", "5XJ39", 1.0, true),
                this.AddConversionFactor("5XR07", "5XR07", 1.0, true),
                this.AddConversionFactor("5XS56", "5XS56", 1.0, true),
                this.AddConversionFactor("5XS92", "5XS92", 1.0, true),
                this.AddConversionFactor("6S028", "6S028", 1.0, true)
            }.Contains(false))
            {
                // The exception message names a duplicate as the cause of any false result from
                // AddConversionFactor. Because all calls have already run, factors added before
                // and after the failing one remain registered when the exception is raised.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// String constants for the same 53 codes, in the same sorted order as
        /// InitializeConversionFactors. Each constant's name is its value with a leading
        /// underscore, since a C# identifier cannot begin with a digit. Neither table above uses
        /// these constants; both repeat the literal strings, so renaming a code means changing all
        /// three places.
        /// </summary>
        internal static class Toners
        {
            internal const string _5A100 = "5A100";
            internal const string _5A158 = "5A158";
            internal const string _5A166 = "5A166";
            internal const string _5A322 = "5A322";
            internal const string _5A326 = "5A326";
            internal const string _5A335 = "5A335";
            internal const string _5A471 = "5A471";
            internal const string _5A494 = "5A494";
            internal const string _5A503 = "5A503";
            internal const string _5A559 = "5A559";
            internal const string _5A631 = "5A631";
            internal const string _5A976 = "5A976";
            internal const string _5AA81 = "5AA81";
            internal const string _5AA83 = "5AA83";
            internal const string _5AC61 = "5AC61";
            internal const string _5AC67 = "5AC67";
            internal const string _5AD28 = "5AD28";
            internal const string _5AE33 = "5AE33";
            internal const string _5AE35 = "5AE35";
            internal const string _5AE43 = "5AE43";
            internal const string _5AF15 = "5AF15";
            internal const string _5AF37 = "5AF37";
            internal const string _5AF38 = "5AF38";
            internal const string _5AF56 = "5AF56";
            internal const string _5AF95 = "5AF95";
            internal const string _5P022 = "5P022";
            internal const string _5P024 = "5P024";
            internal const string _5P027 = "5P027";
            internal const string _5P047 = "5P047";
            internal const string _5P048 = "5P048";
            internal const string _5P066 = "5P066";
            internal const string _5P505 = "5P505";
            internal const string _5P620 = "5P620";
            internal const string _5PA09 = "5PA09";
            internal const string _5U038 = "5U038";
            internal const string _5U115 = "5U115";
            internal const string _5U336 = "5U336";
            internal const string _5U425 = "5U425";
            internal const string _5U810 = "5U810";
            internal const string _5UD91 = "5UD91";
            internal const string _5X154 = "5X154";
            internal const string _5X563 = "5X563";
            internal const string _5X565 = "5X565";
            internal const string _5X660 = "5X660";
            internal const string _5X797 = "5X797";
            internal const string _5X833 = "5X833";
            internal const string _5X873 = "5X873";
            internal const string _5X962 = "5X962";
            internal const string _5XJ39 = "5XJ39";
            internal const string _5XR07 = "5XR07";
            internal const string _5XS56 = "5XS56";
            internal const string _5XS92 = "5XS92";
            internal const string _6S028 = "6S028";
        }
    }

    /// <summary>
    /// Settings class bound to OWWBNA by its constructor. It overrides Context and the two subset
    /// properties to read private fields, and fixes BinderIngredient to its own value. Everything
    /// else comes from the base class.
    /// </summary>
    internal sealed class OWWBNAFormulationSettings : OWWBNAFamilyFormulationSettings
    {
        /// <summary>
        /// Backing field for the Context override. The value is held per settings instance, so each
        /// instance keeps its own context.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }
        /// <summary>
        /// Both subset properties return private fields rather than fixed strings. They report
        /// whatever those fields hold, which is null until something assigns them.
        /// </summary>
        public override string DefaultSubsetKM => defaultSubsetKM;
        public override string DefaultSubsetSSM => defaultSubsetSSM;
        /// <summary>
        /// Overrides BinderIngredient again at this level, so this class's value wins whatever the
        /// base class returns.
        /// </summary>
        public override string BinderIngredient => "";
    }

    /// <summary>
    /// The number 1193 and the name in this attribute match Name, Number and the metadata in
    /// RegisterOWWBNAFamilyFactory. All of these must be changed together so that registration,
    /// lookup and display agree.
    /// </summary>
    [JALRILIX.Common.Composition.ColorProductProfileFactoryInfoAttribute(1193, "OW WB NA Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class OWWBNAFamilyFactory : JALRILIX.Common.Entities.ProductProfileFactory
    {
        /// <summary>
        /// Created once by the static constructor and shared by every OWWBNAFamilyFactory instance.
        /// </summary>
        private static JALRILIX.Common.Entities.ProductFamily family;
        /// <summary>
        /// A one-element list holding the single OWWBNA instance. Every factory receives this same
        /// product object.
        /// </summary>
        private static System.Collections.Generic.IList<JALRILIX.Common.Entities.ZENBEZAProduct> derived;
        /// <summary>
        /// The static constructor runs once, before the first factory is created. This makes the
        /// family and the OWWBNA product, including its service registration, exist exactly once
        /// per application domain.
        /// </summary>
        static OWWBNAFamilyFactory()
        {
            family = new OWWBNAFamily();
            derived = new JALRILIX.Common.Entities.ZENBEZAProduct[] { new OWWBNA() };
        }
        /// <summary>
        /// ToArray gives each factory a new array, but the array holds the same shared OWWBNA
        /// instance. State changed on that product through one factory is therefore visible through
        /// every other factory.
        /// </summary>
        public OWWBNAFamilyFactory()
            : base(family, System.Linq.Enumerable.ToArray<JALRILIX.Common.Entities.ZENBEZAProduct>(derived))
        {
        }
        /// <summary>
        /// Simple creation method whose method group is passed as the factory delegate in
        /// RegisterOWWBNAFamilyFactory.
        /// </summary>
        public static JALRILIX.Common.Entities.ProductProfileFactory CreateFactory()
        {
            return new OWWBNAFamilyFactory();
        }
        protected override string Name => "OW WB NA Family";
        protected override int Number => 1193;
        public override string ToString()
        {
            // Formats the name followed by the number in parentheses, for example "OW WB NA Family
            // (1193)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public static class OWWBNAFamilyFactoryExtension
    {
        /// <summary>
        /// Looks up derived product 193, the number passed by the OWWBNA constructor. The as cast
        /// yields null instead of throwing when the lookup returns an object of another type.
        /// </summary>
        public static OWWBNA GetOWWBNA(this OWWBNAFamilyFactory factory)
        {
            return factory.GetDerivedProduct(193) as OWWBNA;
        }
        /// <summary>
        /// Registers the factory by handing over the CreateFactory method together with metadata
        /// for number 1193 and the family name. No factory instance is created in this call.
        /// </summary>
        public static void RegisterOWWBNAFamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<JALRILIX.Common.Entities.ProductProfileFactory>(new JALRILIX.Common.Entities.ColorProductProfileFactoryMetadata(1193, "OW WB NA Family"), OWWBNAFamilyFactory.CreateFactory);
        }
        /// <summary>
        /// Fetches the factory registered under 1193 and casts it. The result is null when the
        /// agent returns something that is not an OWWBNAFamilyFactory.
        /// </summary>
        public static OWWBNAFamilyFactory GetOWWBNAFamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1193) as OWWBNAFamilyFactory;
        }
    }
}

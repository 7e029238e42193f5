/*
 * Defines the VF710 product of the VF007TS family. It has four parts: a formulation-settings
 * class, the ingredient catalogue, a table that converts source codes to catalogue keys, and
 * constants naming every catalogue key. The constructor registers VF710FormulationSettings as the
 * product's IFormulationSettings service. The overridden Initialize methods fill the ingredients
 * and conversion factors through the base class. When the settings object is given a product as
 * Context, it probes two fixed subset names and adopts each one the product has as a default. Its
 * binder is the single Material ingredient in the catalogue.
 */
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products {
    /// <summary>
    /// Formulation settings tied to VF710 through the registration in the VF710 constructor. Both
    /// default subset fields start as null and only change when a product exposing the guessed
    /// subsets is assigned as Context.
    /// </summary>
    sealed class VF710FormulationSettings : VF007TSFamilyFormulationSettings {
        override public object Context {
            get {
                return context;
            }
            // Any value is stored as the context, even one that is not an ICPPProduct, but only
            // products are probed for subsets. A name whose subset is missing leaves its field
            // unchanged, so a second product lacking a subset keeps the name adopted from an
            // earlier one.
            set {
                this.context = value;
                // This local shadows the field of the same name. The field itself is written
                // through this.context on the line above, and the local only serves the subset
                // lookups below.
                var context = value as ICPPProduct;
                if (context == null) return;
                // Example: if the product returns a subset for "007TS KM" but null for "007TS
                // SSM", DefaultSubsetKM becomes "007TS KM" while DefaultSubsetSSM keeps its
                // earlier value, which is null on a new instance.
                if (context.GetSubset(guess_defaultSubsetKM) != null) this.defaultSubsetKM = guess_defaultSubsetKM;
                if (context.GetSubset(guess_defaultSubsetSSM) != null) this.defaultSubsetSSM = guess_defaultSubsetSSM;
            }
        }
        /// <summary>
        /// Both defaults return null until a Context is assigned whose product has the matching
        /// subset.
        /// </summary>
        override public string DefaultSubsetKM { get { return defaultSubsetKM; } }
        override public string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        /// <summary>
        /// Reads the key through the Toners constant, so it stays identical to the Material
        /// ingredient "P-74185" registered first in InitializeIngredients.
        /// </summary>
        override public string BinderIngredient { get { return VF710.Toners._P_74185; } }

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Fixed names probed on every Context assignment. They are copied into the default fields
        /// only after GetSubset returns a non-null subset for them.
        /// </summary>
        private string guess_defaultSubsetKM = "007TS KM";
        private string guess_defaultSubsetSSM = "007TS SSM";
    }
  
  /// <summary>
  /// Passes 249 and the name "VF710" twice to the base constructor. The VF007TS family factory
  /// creates one instance in its static derived list, next to VF007 and VF770.
  /// </summary>
  [ComVisible(false)]
  public sealed class VF710 : ZENBEZAProduct
  {
    /// <summary>
    /// Internal, so instances are created inside the assembly, as the family factory does.
    /// Registering by type makes requests for this product's IFormulationSettings service resolve
    /// to VF710FormulationSettings.
    /// </summary>
    internal VF710()
      : base(249, "VF710", "VF710")
    {
      RegisterServiceByType<IFormulationSettings, VF710FormulationSettings>();
    }

    /// <summary>
    /// Always false for VF710.
    /// </summary>
    public override bool IsPrimaryDerived
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Builds the same fixed date on every call.
    /// </summary>
    public override DateTime IntroductionDate
    {
      get
      {
        return new DateTime(2020, 11, 5);
      }
    }

    /// <summary>
    /// Registers 41 ingredients: one Material in ColorGroup.Base, 15 Pigment entries in
    /// ColorGroup.OPI, and 25 Opaque entries spread over the White, Green, Black, Magenta, Yellow,
    /// Orange, Violet and None groups. Every key here is also a Toners constant and the target of
    /// exactly one conversion factor. A key that is added, renamed or removed must therefore change
    /// in all three places.
    /// </summary>
    protected override void InitializeIngredients()
    {
      // This key must equal VF710.Toners._P_74185, since VF710FormulationSettings names this
      // ingredient as its binder.
      this.AddIngredient("P-74185", new IngredientInfo(IngredientType.Material, 1.0, ColorGroup.Base, Availability.Available, 34620, false, 0.0, (uint) 0, 0.0, 0.0, 5.43, "Intermediate for VF007"));
      this.AddIngredient("UP-93-971", new IngredientInfo(IngredientType.Pigment, 1.151, ColorGroup.OPI, Availability.Available, 34621, false, 0.0, (uint) 1, 0.0, 0.0, 4.61, "Alu- Stapa 15 NL"));
      this.AddIngredient("UP-93-986", new IngredientInfo(IngredientType.Pigment, 1.176, ColorGroup.OPI, Availability.Available, 34622, false, 0.0, (uint) 1, 0.0, 0.0, 8.32, "Alu- Stapa Metallux 760CC"));
      this.AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.Pigment, 1.152, ColorGroup.OPI, Availability.Available, 34623, false, 0.0, (uint) 1, 0.0, 0.0, 7.0, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
      this.AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.Pigment, 1.159, ColorGroup.OPI, Availability.Available, 34624, false, 0.0, (uint) 1, 0.0, 0.0, 9.0, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
      this.AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.Pigment, 1.165, ColorGroup.OPI, Availability.Available, 34625, false, 0.0, (uint) 1, 0.0, 0.0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
      this.AddIngredient("UP-93-985", new IngredientInfo(IngredientType.Pigment, 1.165, ColorGroup.OPI, Availability.Available, 34626, false, 0.0, (uint) 1, 0.0, 0.0, 5.55, "Alu. Silvercoil 1800 CC"));
      this.AddIngredient("UP-93-979", new IngredientInfo(IngredientType.Pigment, 1.48, ColorGroup.OPI, Availability.Available, 34627, false, 0.0, (uint) 1, 0.0, 0.0, 10.71, "Alu. Silvercoil 7400 CC"));
      this.AddIngredient("UP-93-982", new IngredientInfo(IngredientType.Pigment, 1.165, ColorGroup.OPI, Availability.Available, 34628, false, 0.0, (uint) 1, 0.0, 0.0, 8.59, "Alu. Silvercoil 3200 CC"));
      this.AddIngredient("5A659 P-73663", new IngredientInfo(IngredientType.Pigment, 1.249, ColorGroup.OPI, Availability.Available, 34629, false, 0.0, (uint) 1, 0.0, 0.0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
      this.AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.Pigment, 1.165, ColorGroup.OPI, Availability.Available, 34630, false, 0.0, (uint) 1, 0.0, 0.0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
      this.AddIngredient("5A406 P-74005", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.OPI, Availability.Available, 34631, false, 0.0, (uint) 1, 0.0, 0.0, 3.83, "P-74005 Stapa 777 NL UP-93-501"));
      this.AddIngredient("5A166 P-74006", new IngredientInfo(IngredientType.Pigment, 1.0, ColorGroup.OPI, Availability.Available, 34632, false, 0.0, (uint) 1, 0.0, 0.0, 6.83, "P-74006 Stapa Metallux 212"));
      this.AddIngredient("UP-93-997", new IngredientInfo(IngredientType.Pigment, 1.31, ColorGroup.OPI, Availability.Available, 34633, false, 0.0, (uint) 1, 0.0, 0.0, 0.0, "Sparkle Silver 3122 AR Paste"));
      this.AddIngredient("UP-93-988", new IngredientInfo(IngredientType.Pigment, 1.15, ColorGroup.OPI, Availability.Available, 34634, false, 0.0, (uint) 1, 0.0, 0.0, 0.0, "Stapa Metallux 750 CC Paste"));
      this.AddIngredient("UP-93-998", new IngredientInfo(IngredientType.Pigment, 1.17, ColorGroup.OPI, Availability.Available, 34635, false, 0.0, (uint) 1, 0.0, 0.0, 0.0, "UP-93-998 Stapa SX Reflexl R 607 Alu Pst"));
      // Opaque entries begin here. Apart from TVFS5V057, each passes a nonzero value in the
      // second-to-last numeric argument, which every Pigment and Material entry above leaves at
      // 0.0.
      this.AddIngredient("S5T271 P-73621", new IngredientInfo(IngredientType.Opaque, 1.701, ColorGroup.White, Availability.Available, 34636, false, 0.0, (uint) 1, 0.0, 2.03, 4.29, "P-73621 TIONO 696 White (anrganic)"));
      this.AddIngredient("S5V077 P-73628", new IngredientInfo(IngredientType.Opaque, 1.4, ColorGroup.Green, Availability.Available, 34637, false, 0.0, (uint) 1, 0.0, 4.0, 13.54, "P-73628 Heliogen L 8730 (organic)"));
      this.AddIngredient("S5V015 P-73627", new IngredientInfo(IngredientType.Opaque, 1.781, ColorGroup.Green, Availability.Available, 34638, false, 0.0, (uint) 1, 0.0, 2.571, 10.11, "P-73627 Colortherm Green GN-M (inorganic)"));
      this.AddIngredient("S5Z039 P-73427", new IngredientInfo(IngredientType.Opaque, 1.301, ColorGroup.Black, Availability.Available, 34639, false, 0.0, (uint) 1, 0.0, 9.0, 6.53, "P-73427 Special Black 4 (organic)"));
      this.AddIngredient("S5Z373 P-73620", new IngredientInfo(IngredientType.Opaque, 1.803, ColorGroup.Black, Availability.Available, 34640, false, 0.0, (uint) 1, 0.0, 2.704, 8.08, "P-73620 Ferro PS24-3096 PK PBlk (inorganic)"));
      this.AddIngredient("S5R013 P-73626", new IngredientInfo(IngredientType.Opaque, 1.798, ColorGroup.Magenta, Availability.Available, 34641, false, 0.0, (uint) 1, 0.0, 2.704, 6.92, "P-73626 Bayferrox 130 M (inorganic)"));
      this.AddIngredient("S5R129 P-73632", new IngredientInfo(IngredientType.Opaque, 1.805, ColorGroup.Magenta, Availability.Available, 34642, false, 0.0, (uint) 1, 0.0, 2.704, 11.4, "P-73632 Bayferrox 180 M (inorganic)"));
      this.AddIngredient("TVFS5R276", new IngredientInfo(IngredientType.Opaque, 1.025, ColorGroup.Magenta, Availability.Available, 34643, false, 0.0, (uint) 1, 0.0, 3.167, 29.5, "red (organic)"));
      this.AddIngredient("S5R369 P-73681", new IngredientInfo(IngredientType.Opaque, 1.062, ColorGroup.Magenta, Availability.Available, 34644, false, 0.0, (uint) 1, 0.0, 4.0, 34.46, "P-73223 Quindo Magenta 202 (organic)"));
      this.AddIngredient("S5R119 P-73624", new IngredientInfo(IngredientType.Opaque, 1.09, ColorGroup.Magenta, Availability.Available, 34645, false, 0.0, (uint) 1, 0.0, 4.0, 7.0, "P-73624 Sicotrans Red L 2715D (inorganic)"));
      // S5B409, S5B157 and TVFS5B256 are the only entries placed in ColorGroup.None.
      this.AddIngredient("S5B409 P-73619", new IngredientInfo(IngredientType.Opaque, 1.669, ColorGroup.None, Availability.Available, 34646, false, 0.0, (uint) 1, 0.0, 2.571, 23.66, "P-73619 Ferro PS 22-10446 Pig.Blue (inorganic)"));
      this.AddIngredient("S5R042 P-73630", new IngredientInfo(IngredientType.Opaque, 1.21, ColorGroup.Magenta, Availability.Available, 34647, false, 0.0, (uint) 1, 0.0, 2.333, 20.33, "P-73630 Violet 19 HP RED 193D (organic)"));
      this.AddIngredient("S5R132 P-73631", new IngredientInfo(IngredientType.Opaque, 1.094, ColorGroup.Magenta, Availability.Available, 34648, false, 0.0, (uint) 1, 0.0, 4.0, 14.01, "P-73631 Sicotrans L 2915D (inorganic)"));
      this.AddIngredient("S5B157 P-72805", new IngredientInfo(IngredientType.Opaque, 1.035, ColorGroup.None, Availability.Available, 34649, false, 0.0, (uint) 1, 0.0, 5.667, 7.79, "P-72805 Heliogen L 7101 F (organic)"));
      this.AddIngredient("TVFS5B256", new IngredientInfo(IngredientType.Opaque, 1.035, ColorGroup.None, Availability.Available, 34650, false, 0.0, (uint) 1, 0.0, 5.667, 8.39, "blue (organic)"));
      this.AddIngredient("5G166 P-73683", new IngredientInfo(IngredientType.Opaque, 1.073, ColorGroup.Yellow, Availability.Available, 34651, false, 0.0, (uint) 1, 0.0, 2.333, 9.63, "P-73683 Paliotol Yellow L2140 (organic)"));
      this.AddIngredient("TVFS5G466", new IngredientInfo(IngredientType.Opaque, 1.542, ColorGroup.Yellow, Availability.Available, 34652, false, 0.0, (uint) 1, 0.0, 2.226, 10.35, "yellow (green, anorganic)"));
      this.AddIngredient("S5G862 P-73625", new IngredientInfo(IngredientType.Opaque, 1.724, ColorGroup.Yellow, Availability.Available, 34653, false, 0.0, (uint) 1, 0.0, 2.571, 7.59, "P-73625 Heucodur 6 R (inorganic)"));
      this.AddIngredient("S5G402 P-73579", new IngredientInfo(IngredientType.Opaque, 1.741, ColorGroup.Yellow, Availability.Available, 34654, false, 0.0, (uint) 1, 0.0, 2.571, 8.55, "P-73579 Heucodur 7 G (inorganic)"));
      // The only ingredient registered as Dormant; it still appears as a conversion target below,
      // mapped from its own key.
      this.AddIngredient("TVFS5V193", new IngredientInfo(IngredientType.Opaque, 1.774, ColorGroup.Green, Availability.Dormant, 34655, false, 0.0, (uint) 1, 0.0, 2.571, 29.6, "green (anorganic)"));
      this.AddIngredient("S5G005 P-73581", new IngredientInfo(IngredientType.Opaque, 1.807, ColorGroup.Yellow, Availability.Available, 34656, false, 0.0, (uint) 1, 0.0, 2.571, 17.99, "P-73581 Brufasol Yellow E 28100 (inorganic)"));
      this.AddIngredient("S5S030 P-73580", new IngredientInfo(IngredientType.Opaque, 1.819, ColorGroup.Orange, Availability.Available, 34657, false, 0.0, (uint) 1, 0.0, 2.571, 35.03, "P-73616 Orange Lyso 6821B (inorganic)"));
      this.AddIngredient("S5D170 P-73623", new IngredientInfo(IngredientType.Opaque, 1.016, ColorGroup.Violet, Availability.Available, 34658, false, 0.0, (uint) 1, 0.0, 4.714, 21.52, "P-72780 Hostaperm Violet RL Spec (organic)"));
      this.AddIngredient("S5RB03 P-73582", new IngredientInfo(IngredientType.Opaque, 1.105, ColorGroup.Magenta, Availability.Available, 34659, false, 0.0, (uint) 1, 0.0, 4.0, 10.83, "P-73419 Cinilex DPP Red SR1C (organic)"));
      this.AddIngredient("TVFS5V057", new IngredientInfo(IngredientType.Opaque, 1.775, ColorGroup.Green, Availability.Available, 34660, false, 0.0, (uint) 1, 0.0, 0.0, 25.0, "green (anorganic)"));
    }

    /// <summary>
    /// Maps 41 source codes to the catalogue keys above, each with factor 1.0 and true as the last
    /// argument. Most sources are TVFS or UP-93 codes pointing at a differently named key, for
    /// example TVFS5B157 to "S5B157 P-72805". The remaining 14 map a key to itself.
    /// </summary>
    protected override void InitializeConversionFactors()
    {
      // The array initializer runs all 41 AddConversionFactor calls left to right before Contains
      // checks the results. Every mapping is therefore attempted, and a false from any one of them
      // throws afterwards without naming which. The declared size must match the entry count:
      // adding a 42nd mapping without changing bool[41] to bool[42] does not compile.
      if (Enumerable.Contains<bool>((IEnumerable<bool>) new bool[41]
      {
        this.AddConversionFactor("P-74185", "P-74185", 1.0, true),
        this.AddConversionFactor("TVFS5B157", "S5B157 P-72805", 1.0, true),
        this.AddConversionFactor("TVFS5B256", "TVFS5B256", 1.0, true),
        this.AddConversionFactor("TVFS5B409", "S5B409 P-73619", 1.0, true),
        this.AddConversionFactor("TVFS5D170", "S5D170 P-73623", 1.0, true),
        this.AddConversionFactor("TVFS5G005", "S5G005 P-73581", 1.0, true),
        this.AddConversionFactor("TVFS5G166", "5G166 P-73683", 1.0, true),
        this.AddConversionFactor("TVFS5G402", "S5G402 P-73579", 1.0, true),
        this.AddConversionFactor("TVFS5G466", "TVFS5G466", 1.0, true),
        this.AddConversionFactor("TVFS5G862", "S5G862 P-73625", 1.0, true),
        this.AddConversionFactor("TVFS5R013", "S5R013 P-73626", 1.0, true),
        this.AddConversionFactor("TVFS5R042", "S5R042 P-73630", 1.0, true),
        this.AddConversionFactor("TVFS5R119", "S5R119 P-73624", 1.0, true),
        this.AddConversionFactor("TVFS5R129", "S5R129 P-73632", 1.0, true),
        this.AddConversionFactor("TVFS5R132", "S5R132 P-73631", 1.0, true),
        this.AddConversionFactor("TVFS5R276", "TVFS5R276", 1.0, true),
        this.AddConversionFactor("TVFS5R369", "S5R369 P-73681", 1.0, true),
        this.AddConversionFactor("TVFS5RB03", "S5RB03 P-73582", 1.0, true),
        this.AddConversionFactor("TVFS5S030", "S5S030 P-73580", 1.0, true),
        this.AddConversionFactor("TVFS5T271", "S5T271 P-73621", 1.0, true),
        this.AddConversionFactor("TVFS5V015", "S5V015 P-73627", 1.0, true),
        this.AddConversionFactor("TVFS5V057", "TVFS5V057", 1.0, true),
        this.AddConversionFactor("TVFS5V077", "S5V077 P-73628", 1.0, true),
        this.AddConversionFactor("TVFS5V193", "TVFS5V193", 1.0, true),
        this.AddConversionFactor("TVFS5Z039", "S5Z039 P-73427", 1.0, true),
        this.AddConversionFactor("TVFS5Z373", "S5Z373 P-73620", 1.0, true),
        this.AddConversionFactor("UP-93-501", "5A406 P-74005", 1.0, true),
        this.AddConversionFactor("UP-93-502", "5A166 P-74006", 1.0, true),
        this.AddConversionFactor("UP-93-971", "UP-93-971", 1.0, true),
        this.AddConversionFactor("UP-93-978", "5A659 P-73663", 1.0, true),
        this.AddConversionFactor("UP-93-979", "UP-93-979", 1.0, true),
        this.AddConversionFactor("UP-93-980", "5A586 P-72809", 1.0, true),
        this.AddConversionFactor("UP-93-981", "5AB31 P-73665", 1.0, true),
        this.AddConversionFactor("UP-93-982", "UP-93-982", 1.0, true),
        this.AddConversionFactor("UP-93-985", "UP-93-985", 1.0, true),
        this.AddConversionFactor("UP-93-986", "UP-93-986", 1.0, true),
        this.AddConversionFactor("UP-93-987", "5A283 P-73205", 1.0, true),
        this.AddConversionFactor("UP-93-988", "UP-93-988", 1.0, true),
        this.AddConversionFactor("UP-93-989", "5A150 P-73429", 1.0, true),
        this.AddConversionFactor("UP-93-997", "UP-93-997", 1.0, true),
        this.AddConversionFactor("UP-93-998", "UP-93-998", 1.0, true)
      }, false))
        throw new Exception("Duplicate conversion factor found.");
    }

    /// <summary>
    /// Constants naming all 41 ingredient keys registered in InitializeIngredients. Each name drops
    /// the spaces, turns hyphens into underscores and adds a leading underscore, which keeps keys
    /// starting with a digit valid identifiers.
    /// </summary>
    internal static class Toners {
      internal const string _5A150P_73429 = "5A150 P-73429";
      internal const string _5A166P_74006 = "5A166 P-74006";
      internal const string _5A283P_73205 = "5A283 P-73205";
      internal const string _5A406P_74005 = "5A406 P-74005";
      internal const string _5A586P_72809 = "5A586 P-72809";
      internal const string _5A659P_73663 = "5A659 P-73663";
      internal const string _5AB31P_73665 = "5AB31 P-73665";
      internal const string _5G166P_73683 = "5G166 P-73683";
      /// <summary>
      /// Must stay equal to the Material key added first in InitializeIngredients, because
      /// BinderIngredient returns this constant.
      /// </summary>
      internal const string _P_74185 = "P-74185";
      internal const string _S5B157P_72805 = "S5B157 P-72805";
      internal const string _S5B409P_73619 = "S5B409 P-73619";
      internal const string _S5D170P_73623 = "S5D170 P-73623";
      internal const string _S5G005P_73581 = "S5G005 P-73581";
      internal const string _S5G402P_73579 = "S5G402 P-73579";
      internal const string _S5G862P_73625 = "S5G862 P-73625";
      internal const string _S5R013P_73626 = "S5R013 P-73626";
      internal const string _S5R042P_73630 = "S5R042 P-73630";
      internal const string _S5R119P_73624 = "S5R119 P-73624";
      internal const string _S5R129P_73632 = "S5R129 P-73632";
      internal const string _S5R132P_73631 = "S5R132 P-73631";
      internal const string _S5R369P_73681 = "S5R369 P-73681";
      internal const string _S5RB03P_73582 = "S5RB03 P-73582";
      internal const string _S5S030P_73580 = "S5S030 P-73580";
      internal const string _S5T271P_73621 = "S5T271 P-73621";
      internal const string _S5V015P_73627 = "S5V015 P-73627";
      internal const string _S5V077P_73628 = "S5V077 P-73628";
      internal const string _S5Z039P_73427 = "S5Z039 P-73427";
      internal const string _S5Z373P_73620 = "S5Z373 P-73620";
      /// <summary>
      /// The five TVFS keys carry no part-number suffix, and each is converted only from itself.
      /// </summary>
      internal const string _TVFS5B256 = "TVFS5B256";
      internal const string _TVFS5G466 = "TVFS5G466";
      internal const string _TVFS5R276 = "TVFS5R276";
      internal const string _TVFS5V057 = "TVFS5V057";
      internal const string _TVFS5V193 = "TVFS5V193";
      internal const string _UP_93_971 = "UP-93-971";
      internal const string _UP_93_979 = "UP-93-979";
      internal const string _UP_93_982 = "UP-93-982";
      internal const string _UP_93_985 = "UP-93-985";
      internal const string _UP_93_986 = "UP-93-986";
      internal const string _UP_93_988 = "UP-93-988";
      internal const string _UP_93_997 = "UP-93-997";
      internal const string _UP_93_998 = "UP-93-998";
    }
  }
}

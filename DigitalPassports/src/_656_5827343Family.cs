/*
 * Describes one colour-formulation product family, and the formulation settings it uses. The
 * static constructor reads an embedded product resource once into a shared byte array and shifts
 * its bytes in place. Each instance passes a fresh MemoryStream over that array to the base class,
 * registers the settings class as a service, and sets two limit tables per toner. It also records
 * toner pairs in the dont collection. Overrides list the ingredient records and named toner
 * subsets, and the settings class answers every query with a fixed value.
 */
using System;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;


namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this class from being exposed to COM callers, even if the assembly is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class _656_5827343Family : JALRILIX.Common.Entities.ProductFamily
    {
        /// <summary>
        /// The toner codes are held as constants so that the limit tables, ingredient records and
        /// subsets all use the same string. The dont list below uses literal strings with the same
        /// values, so renaming a code here does not change those pairs.
        /// </summary>
        internal static class Toners
        {
            internal const string _40_1 = "40-1";
            internal const string _40_13 = "40-13";
            internal const string _40_14 = "40-14";
            internal const string _40_15 = "40-15";
            internal const string _40_202 = "40-202";
            internal const string _40_21 = "40-21";
            internal const string _40_22 = "40-22";
            internal const string _40_27 = "40-27";
            internal const string _40_28 = "40-28";
            internal const string _40_30 = "40-30";
            internal const string _40_306 = "40-306";
            internal const string _40_307 = "40-307";
            internal const string _40_309 = "40-309";
            internal const string _40_33 = "40-33";
            internal const string _40_4 = "40-4";
            internal const string _40_401 = "40-401";
            internal const string _40_41 = "40-41";
            internal const string _40_44 = "40-44";
            internal const string _40_45 = "40-45";
            internal const string _40_48 = "40-48";
            internal const string _40_55 = "40-55";
            internal const string _40_56 = "40-56";
            internal const string _40_61 = "40-61";
            internal const string _40_65 = "40-65";
            internal const string _40_67 = "40-67";
            internal const string _K615 = "K615";
            internal const string _K616 = "K616";
        }

        /// <summary>
        /// Shared by every instance and filled only in the static constructor. Each instance wraps
        /// this same array in its own MemoryStream, so no instance may write to it.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// Runs once, before the first use of the type. If it throws, the runtime caches the
        /// failure, and every later use of the class raises TypeInitializationException with this
        /// error inside.
        /// </summary>
        static _656_5827343Family()
        {
            // GetManifestResourceStream matches this name exactly and case-sensitively, and
            // returns null when no resource has it, which the next check handles.
            const string Filename = "1210.product";
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Filename))
            {
                if (stream == null)
                {
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", Filename), false, null);
                }
                else
                {
                    // Sizes the buffer to the whole resource, so the stream must report its
                    // Length.
                    ProductStream = new byte[stream.Length];
                    stream.Read(ProductStream, 0, ProductStream.Length);
                    // Moves everything from offset 8 onward down to offset 2. Array.Copy handles
                    // the overlap as if it used a temporary buffer. Bytes 0 and 1 stay as they
                    // were, and the last 6 bytes keep their old values. For a 100-byte resource,
                    // bytes 8..99 land at 2..93 and bytes 94..99 are unchanged. The array length
                    // stays the same, so the decoder sees the same length with the tail left in
                    // place.
                    Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
                }
            }
        }

        /// <summary>
        /// The family number 1210 matches the resource name read above. The base call uses
        /// ProductStream, so it depends on the static constructor having succeeded.
        /// </summary>
        internal _656_5827343Family() : base(1210, "656-58 27343 Family", "656-58PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Registers the settings class below as the implementation the family provides for
            // IFormulationSettings.
            RegisterServiceByType<IFormulationSettings, _656_5827343FamilyFormulationSettings>();

            // Only ProductProfileInitializationException is caught. When its IsError is false, the
            // exception is dropped and construction goes on to the dont list, whether or not
            // SetBoundsForKM finished.
            try
            {
                // Builds the first table: 23 toners, each with bounds 0 to 1 and flagged
                // UseInEffectColor. The keys are the same 23 codes as the "Available toners"
                // subset. 40-15, 40-309, 40-401 and K616 get no entry.
                var constraintKM = new Limits(Limit.RatioLimited, Limit.Available);
                constraintKM.Add(Toners._40_1, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_13, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_14, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_202, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_21, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_22, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_27, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_28, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_30, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_306, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_307, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_33, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_4, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_41, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_44, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_45, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_48, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_55, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_56, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_61, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_65, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._40_67, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintKM.Add(Toners._K615, new Limit(0, 1, RuleFlags.UseInEffectColor));

                // Builds the second table with the same 23 keys, but with tighter bounds for some
                // of them. 40-1 has an upper bound of 0.5. 40-14 has a lower bound of 0.4. 40-61
                // and 40-65 have a lower bound of 0.2. K615 runs from 0.2 to 0.85. Every other
                // code keeps 0 to 1.
                var constraintSSM = new Limits(Limit.RatioLimited, Limit.Available);
                constraintSSM.Add(Toners._40_1, new Limit(0, 0.5, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_13, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_14, new Limit(0.4, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_202, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_21, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_22, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_27, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_28, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_30, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_306, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_307, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_33, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_4, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_41, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_44, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_45, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_48, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_55, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_56, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_61, new Limit(0.2, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_65, new Limit(0.2, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._40_67, new Limit(0, 1, RuleFlags.UseInEffectColor));
                constraintSSM.Add(Toners._K615, new Limit(0.2, 0.85, RuleFlags.UseInEffectColor));

                // The KM table is passed first and the SSM table second, so swapping them would
                // exchange which bounds each mode gets.
                this.SetBoundsForKM(
                    constraintKM,
                    constraintSSM);
            }
            catch (ProductProfileInitializationException exp)
            {
                // The exception is rethrown only when it is marked as an error. It is wrapped in a
                // plain Exception whose message names the family, and the original is kept as the
                // inner exception.
                if (exp.IsError)
                {
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", exp.FamilyNumber), exp);
                }
            }
            // Adds 18 two-code groups built by Create. Each of the blues 40-22, 40-27 and 40-28 is
            // paired with each of the yellows 40-41, 40-44, 40-45 and 40-48, giving 12 pairs. Each
            // of the reds 40-30, 40-33 and 40-306 is paired with the greens 40-55 and 40-56,
            // giving 6 more.
            this.dont.Add(this.Create(new String[] { "40-22", "40-41" }));
            this.dont.Add(this.Create(new String[] { "40-22", "40-44" }));
            this.dont.Add(this.Create(new String[] { "40-22", "40-45" }));
            this.dont.Add(this.Create(new String[] { "40-22", "40-48" }));
            this.dont.Add(this.Create(new String[] { "40-27", "40-41" }));
            this.dont.Add(this.Create(new String[] { "40-27", "40-44" }));
            this.dont.Add(this.Create(new String[] { "40-27", "40-45" }));
            this.dont.Add(this.Create(new String[] { "40-27", "40-48" }));
            this.dont.Add(this.Create(new String[] { "40-28", "40-41" }));
            this.dont.Add(this.Create(new String[] { "40-28", "40-44" }));
            this.dont.Add(this.Create(new String[] { "40-28", "40-45" }));
            this.dont.Add(this.Create(new String[] { "40-28", "40-48" }));
            this.dont.Add(this.Create(new String[] { "40-30", "40-55" }));
            this.dont.Add(this.Create(new String[] { "40-30", "40-56" }));
            this.dont.Add(this.Create(new String[] { "40-33", "40-55" }));
            this.dont.Add(this.Create(new String[] { "40-33", "40-56" }));
            this.dont.Add(this.Create(new String[] { "40-306", "40-55" }));
            this.dont.Add(this.Create(new String[] { "40-306", "40-56" }));
        }
        /// <summary>
        /// Two codes, K616 and 40-15, are added with AddIngredient. Every other code goes through
        /// UpdateIngredient. Every entry passes false and four zeros after its fifth argument, and
        /// only K616 passes 1 in the next position.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient(Toners._K616, new IngredientInfo(IngredientType.ClearBinder, 1.076, ColorGroup.Neutral, Availability.NotAvailable, 31335, false, 0, 0, 0, 0, 1, "Binder"));
            // 40-15 is a Carbon, black-group ingredient, but it appears in no limit table and no
            // subset.
            this.AddIngredient(Toners._40_15, new IngredientInfo(IngredientType.Carbon, 1.306, ColorGroup.Black, Availability.NotAvailable, 41288, false, 0, 0, 0, 0, 0, "Lamp Black"));

            // These entries are marked NotAvailable, apart from 40-309 and 40-401, which are
            // Hidden.
            this.UpdateIngredient(Toners._40_4, new IngredientInfo(IngredientType.Carbon, 1.761, ColorGroup.Diffuser, Availability.NotAvailable, 1, false, 0, 0, 0, 0, 0, "White"));
            this.UpdateIngredient(Toners._40_13, new IngredientInfo(IngredientType.Carbon, 1.321, ColorGroup.Black, Availability.NotAvailable, 2, false, 0, 0, 0, 0, 0, "Lamp Black"));
            this.UpdateIngredient(Toners._40_14, new IngredientInfo(IngredientType.Carbon, 1.330, ColorGroup.Black, Availability.NotAvailable, 3, false, 0, 0, 0, 0, 0, "Carbon Black"));
            this.UpdateIngredient(Toners._40_21, new IngredientInfo(IngredientType.Carbon, 1.329, ColorGroup.Violet, Availability.NotAvailable, 4, false, 0, 0, 0, 0, 0, "Yellow Shade Violet"));
            this.UpdateIngredient(Toners._40_22, new IngredientInfo(IngredientType.Carbon, 1.306, ColorGroup.Blue, Availability.NotAvailable, 5, false, 0, 0, 0, 0, 0, "Blue"));
            this.UpdateIngredient(Toners._40_27, new IngredientInfo(IngredientType.Carbon, 1.308, ColorGroup.Blue, Availability.NotAvailable, 6, false, 0, 0, 0, 0, 0, "Blue"));
            this.UpdateIngredient(Toners._40_28, new IngredientInfo(IngredientType.Carbon, 1.272, ColorGroup.Blue, Availability.NotAvailable, 7, false, 0, 0, 0, 0, 0, "Blue"));
            this.UpdateIngredient(Toners._40_30, new IngredientInfo(IngredientType.Carbon, 1.301, ColorGroup.Red, Availability.NotAvailable, 8, false, 0, 0, 0, 0, 0, "Red"));
            this.UpdateIngredient(Toners._40_33, new IngredientInfo(IngredientType.Carbon, 1.190, ColorGroup.Red, Availability.NotAvailable, 10, false, 0, 0, 0, 0, 0, "Red"));
            this.UpdateIngredient(Toners._40_41, new IngredientInfo(IngredientType.Carbon, 1.566, ColorGroup.Orange, Availability.NotAvailable, 12, false, 0, 0, 0, 0, 0, "Yellow"));
            this.UpdateIngredient(Toners._40_44, new IngredientInfo(IngredientType.Carbon, 1.698, ColorGroup.Orange, Availability.NotAvailable, 13, false, 0, 0, 0, 0, 0, "Yellow"));
            this.UpdateIngredient(Toners._40_45, new IngredientInfo(IngredientType.Carbon, 1.248, ColorGroup.Orange, Availability.NotAvailable, 14, false, 0, 0, 0, 0, 0, "Yellow"));
            this.UpdateIngredient(Toners._40_48, new IngredientInfo(IngredientType.Carbon, 1.234, ColorGroup.Orange, Availability.NotAvailable, 15, false, 0, 0, 0, 0, 0, "Yellow"));
            this.UpdateIngredient(Toners._40_55, new IngredientInfo(IngredientType.Carbon, 1.353, ColorGroup.Yellow, Availability.NotAvailable, 17, false, 0, 0, 0, 0, 0, "Green"));
            this.UpdateIngredient(Toners._40_56, new IngredientInfo(IngredientType.Carbon, 1.321, ColorGroup.Yellow, Availability.NotAvailable, 18, false, 0, 0, 0, 0, 0, "Green"));
            this.UpdateIngredient(Toners._40_61, new IngredientInfo(IngredientType.Carbon, 1.162, ColorGroup.Red, Availability.NotAvailable, 20, false, 0, 0, 0, 0, 0, "Orange"));
            this.UpdateIngredient(Toners._40_65, new IngredientInfo(IngredientType.Carbon, 1.226, ColorGroup.Red, Availability.NotAvailable, 22, false, 0, 0, 0, 0, 0, "Orange"));
            this.UpdateIngredient(Toners._40_67, new IngredientInfo(IngredientType.Carbon, 1.265, ColorGroup.Red, Availability.NotAvailable, 23, false, 0, 0, 0, 0, 0, "Orange"));
            this.UpdateIngredient(Toners._40_202, new IngredientInfo(IngredientType.Carbon, 1.327, ColorGroup.Violet, Availability.NotAvailable, 25, false, 0, 0, 0, 0, 0, "Violet"));
            this.UpdateIngredient(Toners._40_306, new IngredientInfo(IngredientType.Carbon, 1.758, ColorGroup.Red, Availability.NotAvailable, 28, false, 0, 0, 0, 0, 0, "Red"));
            this.UpdateIngredient(Toners._40_307, new IngredientInfo(IngredientType.Carbon, 1.291, ColorGroup.Violet, Availability.NotAvailable, 29, false, 0, 0, 0, 0, 0, "Magenta"));
            // 40-309 and 40-401 are the only Hidden entries, and neither is in a limit table or a
            // subset.
            this.UpdateIngredient(Toners._40_309, new IngredientInfo(IngredientType.Carbon, 1.416, ColorGroup.Red, Availability.Hidden, 30, false, 0, 0, 0, 0, 0, "Transparent Red Oxide"));
            this.UpdateIngredient(Toners._40_401, new IngredientInfo(IngredientType.Carbon, 1.416, ColorGroup.Orange, Availability.Hidden, 31, false, 0, 0, 0, 0, 0, "Transparent Yellow Oxide"));

            // 40-1 is the only ingredient of type Blank.
            this.UpdateIngredient(Toners._40_1, new IngredientInfo(IngredientType.Blank, 1.344, ColorGroup.Neutral, Availability.NotAvailable, 32, false, 0, 0, 0, 0, 0, "Blank"));

            // K615 is a ClearBinder, and it is the code the settings class returns as
            // BinderIngredient.
            this.UpdateIngredient(Toners._K615, new IngredientInfo(IngredientType.ClearBinder, 1.083, ColorGroup.Neutral, Availability.NotAvailable, 33, false, 0, 0, 0, 0, 0, "Binder"));
        }

        /// <summary>
        /// Each subset is given a name, a member list, a physical model mode and two further codes.
        /// The names are strings that settings such as DefaultSubsetKM refer to by exact match.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The smallest subset holds both ClearBinder codes and 40-14. Unlike the other two
            // subsets, it passes 40-14 rather than 40-13 as its first extra code.
            this.DefineSubset("656-58 672800", new string[] { Toners._K616, Toners._40_14, Toners._K615 }, PhysicalModelMode.Normal, Toners._40_14, Toners._40_4);
            // This name must match DefaultSubsetKM exactly, and its 23 members are the same codes
            // as the keys of both limit tables.
            this.DefineSubset("Available toners", new string[] { Toners._40_4, Toners._40_13, Toners._40_14, Toners._40_21, Toners._40_22, Toners._40_27, Toners._40_28, Toners._40_30, Toners._40_33, Toners._40_41, Toners._40_44, Toners._40_45, Toners._40_48, Toners._40_55, Toners._40_56, Toners._40_61, Toners._40_65, Toners._40_67, Toners._40_202, Toners._40_306, Toners._40_307, Toners._40_1, Toners._K615 }, PhysicalModelMode.Normal, Toners._40_13, Toners._40_4);
            // The "Defense" list has 17 codes. It leaves out 40-21, 40-28, 40-44, 40-65, 40-67 and
            // K615, so it is the only subset with no binder code.
            this.DefineSubset("Defense", new string[] { Toners._40_4, Toners._40_13, Toners._40_14, Toners._40_22, Toners._40_27, Toners._40_30, Toners._40_33, Toners._40_41, Toners._40_45, Toners._40_48, Toners._40_55, Toners._40_56, Toners._40_61, Toners._40_202, Toners._40_306, Toners._40_307, Toners._40_1 }, PhysicalModelMode.Normal, Toners._40_13, Toners._40_4);
        }
    }

    /// <summary>
    /// This type is registered for IFormulationSettings in the family constructor. Every member
    /// returns a constant, and the properties are virtual so a subclass can override single values
    /// without touching the rest.
    /// </summary>
    internal class _656_5827343FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Context is the only settable member, and no code in this class reads it.
        /// </summary>
        public virtual object Context { get; set; }
        /// Returns
        /// 0.0003
        public virtual double? MinimumAmount
        {
            get { return 0.0003; }
        }
        /// Returns
        /// 30
        public virtual decimal? ApplicationThickness
        {
            // ApplicationThickness and Gloss are typed as decimal, unlike the double amounts, so
            // their literals need the m suffix.
            get { return 30m; }
        }
        /// Returns
        /// 0.032
        public virtual decimal? Gloss
        {
            get { return 0.032m; }
        }
        /// Returns
        /// 0.5
        public virtual double? MaxBinderConcentration
        {
            get { return 0.5; }
        }
        /// Returns
        /// false
        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }
        /// Returns
        /// 0.005
        public virtual double EffectColorantLowerbound
        {
            get { return 0.005; }
        }
        /// Returns
        /// true
        public virtual bool FilterHiding
        {
            get { return true; }
        }
        /// Returns
        /// false
        public virtual bool RemoveBinder
        {
            get { return false; }
        }
        /// Returns
        /// true
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }
        /// Returns
        /// false
        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }
        /// Returns
        /// true
        public virtual bool AddBinder
        {
            get { return true; }
        }
        /// Returns
        /// true
        public virtual bool KsMacBethAvailable
        {
            get { return true; }
        }
        /// Returns
        /// 0
        public virtual int? OCCMethodSolid
        {
            get { return 0; }
        }
        /// Returns
        /// 1
        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }
        /// Returns
        /// "Available toners"
        public virtual string DefaultSubsetKM
        {
            // This string must match the subset name given in InitializeSubsets, because a
            // different spelling would refer to a subset that is never defined.
            get { return "Available toners"; }
        }
        /// Returns
        /// ""
        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }
        /// Returns
        /// "K615"
        public virtual string BinderIngredient
        {
            // This returns the same text as the K615 code, which InitializeIngredients sets up as
            // a ClearBinder.
            get { return "K615"; }
        }
    }
}

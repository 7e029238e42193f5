/*
 * Builds a product family profile whose base class decodes data from an embedded resource, and
 * defines a settings class of fixed values that the family registers as its IFormulationSettings
 * service. The static constructor runs once and loads the resource into one shared byte array,
 * shifting its content in place. Every instance then wraps that same array in a new MemoryStream
 * for its DecodeContext. InitializeIngredients adds three tinter codes and updates seventeen, and
 * InitializeSubsets groups the updated codes into two named subsets that share the same model and
 * the same last two arguments.
 */
using System;
using System.IO;
using System.Reflection;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Supplies fixed formulation values for the family. Every getter except Context returns a
    /// literal, and all are virtual, so Polyester2FormulationSettings can replace single values
    /// without restating the rest.
    /// </summary>
    class Polyester2FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IExtensionContext Members

        /// <summary>
        /// Auto-property with no checks, and the only settable member here. The derived
        /// Polyester2FormulationSettings overrides it with an explicit backing field.
        /// </summary>
        public virtual object Context
        {
            get;
            set;
        }

        #endregion

        #region IFormulationSettings Members

        /// <summary>
        /// The limits in this region are literals. The nullable getters that return null
        /// (ApplicationThickness, OCCMethodSolid, OCCMethodEffect) give no value at all rather than
        /// zero.
        /// </summary>
        public virtual double? MinimumAmount
        {
            get { return 0.05; }
        }

        public virtual decimal? ApplicationThickness
        {
            get { return null; }
        }

        public virtual decimal? Gloss
        {
            get { return 0.032M; }
        }

        public virtual double? MaxBinderConcentration
        {
            get { return 0.50; }
        }

        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        public virtual double EffectColorantLowerbound
        {
            get { return 0.050; }
        }

        public virtual bool FilterHiding
        {
            get { return false; }
        }

        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Of the two K/S availability flags, only this one is true for the family.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }

        public virtual bool AddBinder
        {
            get { return false; }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

        public virtual int? OCCMethodSolid
        {
            get { return null; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return null; }
        }

        #endregion

        #region IPlugin Members

        /// <summary>
        /// The two subset names and BinderIngredient return empty strings here.
        /// Polyester2FormulationSettings overrides the subset getters to return its own fields
        /// instead.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return ""; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }

        #endregion

        #region IBinderSubstitution Members

        public virtual string BinderIngredient
        {
            get { return ""; }
        }

        #endregion
    }

    /// <summary>
    /// Binds product number 1703, a display name and an abbreviation to the shifted resource data,
    /// and fills in ingredients and subsets through the two overridden Initialize methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]    public sealed class Polyester2Family : ProductFamily
    {
        #region Constructor and product data file loading

        /// <summary>
        /// Shared by all instances: only the static constructor writes it, and afterwards it is
        /// only read. Each instance wraps it in its own MemoryStream, so the instances do not share
        /// a stream position.
        /// </summary>
        static readonly byte[] ProductStream = null;

        /// <summary>
        /// Names the 20 codes used by this family so that the subset lists can refer to them.
        /// InitializeIngredients uses the same codes as string literals, so a changed code must be
        /// edited in both places.
        /// </summary>
        internal static class Toners
        {
            internal const string _SB1336 = "SB1336";
            internal const string _SB1741 = "SB1741";
            internal const string _SB1813 = "SB1813";
            internal const string _SB5090 = "SB5090";
            internal const string _SC1307 = "SC1307";
            internal const string _SG1140 = "SG1140";
            internal const string _SG1358 = "SG1358";
            internal const string _SG5089 = "SG5089";
            internal const string _SG5093 = "SG5093";
            internal const string _SN1139 = "SN1139";
            internal const string _SN1639 = "SN1639";
            internal const string _SN5087 = "SN5087";
            internal const string _SR1219 = "SR1219";
            internal const string _SR1346 = "SR1346";
            internal const string _SR5190 = "SR5190";
            internal const string _ST1137 = "ST1137";
            internal const string _SY1138 = "SY1138";
            internal const string _SY1141 = "SY1141";
            internal const string _SY1488 = "SY1488";
            internal const string _SY1640 = "SY1640";
        }

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used. Any
        /// exception thrown here reaches callers as a TypeInitializationException, and the type
        /// then stays unusable for the rest of the process.
        /// </summary>
        static Polyester2Family()
        {
            string manifestFileName = "1703.product";

            // GetManifestResourceStream returns null instead of throwing when no resource has this
            // exact name, so the null check below is the only place that reports a missing
            // resource.
            using (Stream stm = Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestFileName))
            {
                if (stm == null)
                {
                    throw new ProductProfileInitializationException(string.Format(
                        "Cannot locate K&S data product file in assembly resource with name {0}.", manifestFileName),
                            false);
                }

                // Read Product Stream.
                //
                ProductStream = new byte[stm.Length];
                stm.Read(ProductStream, 0, ProductStream.Length);

                // Moves every byte from offset 8 onward down to offset 2, and Array.Copy handles
                // the overlap as if it copied through a temporary buffer. Example with a 100-byte
                // resource: bytes 8..99 land at 2..93, bytes 0..1 are kept, and bytes 94..99 keep
                // their old values. A resource shorter than 8 bytes gives a negative length, which
                // throws ArgumentOutOfRangeException.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Lookups go by product number, so 1703 must match the number in Polyester2FamilyFactory
        /// and in its registration metadata. Each call builds a fresh DecodeContext over the
        /// shared, already shifted buffer.
        /// </summary>
        internal Polyester2Family()
            : base(1703,
                "Polyester 2 Family", "PE2PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Registers the settings class by type rather than by instance, so this constructor
            // creates no settings object itself.
            this.RegisterServiceByType<IFormulationSettings, Polyester2FamilyFormulationSettings>();
        }

        #endregion

        #region IProductProfile Members

        /// <summary>
        /// Every entry is an Available tinter with the same trailing arguments, and entries differ
        /// only in the number, color group, id and description. The ids run from 38849 to 38868
        /// across all 20 codes in alphabetical code order. As a result, the three added codes take
        /// ids that fall between those of the updated codes (for example, SB1741 has 38850).
        /// </summary>
        protected override void InitializeIngredients()
        {
            #region Ingredient Additions

            // SB1741, SB1813 and SC1307 are the only codes passed to AddIngredient, and none of
            // them appears in either subset below.
            this.AddIngredient("SB1741", new IngredientInfo(
                IngredientType.Tinter, 1.070000, ColorGroup.Blue, Availability.Available,
                38850, false, 0, 0, 0, 0, 1, "PE2 HELIOGEN BLUE L6700F BASE"));

            this.AddIngredient("SB1813", new IngredientInfo(
                IngredientType.Tinter, 1.070000, ColorGroup.Blue, Availability.Available,
                38851, false, 0, 0, 0, 0, 1, "PE2 HELIOGEN BLUE L6901F BASE"));

            this.AddIngredient("SC1307", new IngredientInfo(
                IngredientType.Tinter, 1.090000, ColorGroup.Black, Availability.Available,
                38853, false, 0, 0, 0, 0, 1, "PE2 SPECIAL BLACK 4 BASE"));

            #endregion

            #region Ingredient Updates

            // The remaining seventeen codes go through UpdateIngredient rather than AddIngredient.
            this.UpdateIngredient("SB1336", new IngredientInfo(
                IngredientType.Tinter, 1.560000, ColorGroup.Blue, Availability.Available,
                38849, false, 0, 0, 0, 0, 1, "PE2 BLUE 385 BASE"));

            this.UpdateIngredient("SB5090", new IngredientInfo(
                IngredientType.Tinter, 1.670000, ColorGroup.Blue, Availability.Available,
                38852, false, 0, 0, 0, 0, 1, "PE2 KINGFISHER BLUE 211 BASE"));

            this.UpdateIngredient("SG1140", new IngredientInfo(
                IngredientType.Tinter, 1.680000, ColorGroup.GreenYellowish, Availability.Available,
                38854, false, 0, 0, 0, 0, 1, "PE2 NEWPORT GREEN 187Z BASE"));

            this.UpdateIngredient("SG1358", new IngredientInfo(
                IngredientType.Tinter, 1.130000, ColorGroup.Green, Availability.Available,
                38855, false, 0, 0, 0, 0, 1, "PE2 MONASTRAL GREEN GNX-C BASE"));

            this.UpdateIngredient("SG5089", new IngredientInfo(
                IngredientType.Tinter, 1.700000, ColorGroup.Green, Availability.Available,
                38856, false, 0, 0, 0, 0, 1, "PE2 COLORTHERM GREEN GNM BASE"));

            this.UpdateIngredient("SG5093", new IngredientInfo(
                IngredientType.Tinter, 1.710000, ColorGroup.Green, Availability.Available,
                38857, false, 0, 0, 0, 0, 1, "PE2 SHERWOOD GREEN 5A BASE"));

            this.UpdateIngredient("SN1139", new IngredientInfo(
                IngredientType.Tinter, 1.710000, ColorGroup.Black, Availability.Available,
                38858, false, 0, 0, 0, 0, 1, "PE2 BLACK 430 BASE"));

            this.UpdateIngredient("SN1639", new IngredientInfo(
                IngredientType.Tinter, 1.700000, ColorGroup.Black, Availability.Available,
                38859, false, 0, 0, 0, 0, 1, "PE2 BLACK 10C909Z BASE"));

            this.UpdateIngredient("SN5087", new IngredientInfo(
                IngredientType.Tinter, 1.700000, ColorGroup.Black, Availability.Available,
                38860, false, 0, 0, 0, 0, 1, "PE2 BLACK 411A BASE"));

            this.UpdateIngredient("SR1219", new IngredientInfo(
                IngredientType.Tinter, 1.680000, ColorGroup.Red, Availability.Available,
                38861, false, 0, 0, 0, 0, 1, "PE2 RED OXIDE RO3097 BASE"));

            this.UpdateIngredient("SR1346", new IngredientInfo(
                IngredientType.Tinter, 1.110000, ColorGroup.Red, Availability.Available,
                38862, false, 0, 0, 0, 0, 1, "PE2 IRGAZIN RED 2030 BASE"));

            this.UpdateIngredient("SR5190", new IngredientInfo(
                IngredientType.Tinter, 1.680000, ColorGroup.Red, Availability.Available,
                38863, false, 0, 0, 0, 0, 1, "PE2 RED OXIDE RO8097 BASE"));

            this.UpdateIngredient("ST1137", new IngredientInfo(
                IngredientType.Tinter, 1.830000, ColorGroup.White, Availability.Available,
                38864, false, 0, 0, 0, 0, 1, "PE2 TRONOX CR-880 BASE"));

            this.UpdateIngredient("SY1138", new IngredientInfo(
                IngredientType.Tinter, 1.650000, ColorGroup.Yellow, Availability.Available,
                38865, false, 0, 0, 0, 0, 1, "PE2 HONEY YELLOW 10C242 BASE"));

            this.UpdateIngredient("SY1141", new IngredientInfo(
                IngredientType.Tinter, 1.700000, ColorGroup.Yellow, Availability.Available,
                38866, false, 0, 0, 0, 0, 1, "PE2 FERRO TAN V9117 BASE"));

            this.UpdateIngredient("SY1488", new IngredientInfo(
                IngredientType.Tinter, 1.580000, ColorGroup.Yellow, Availability.Available,
                38867, false, 0, 0, 0, 0, 1, "PE2 DCC YELLOW 3GLM BASE"));

            this.UpdateIngredient("SY1640", new IngredientInfo(
                IngredientType.Tinter, 1.640000, ColorGroup.Yellow, Availability.Available,
                38868, false, 0, 0, 0, 0, 1, "PE2 HEUCODUR 3R BASE"));

            #endregion
        }

        /// <summary>
        /// Both subsets use PhysicalModel.KubelkaMunk and pass SN1139 (registered with
        /// ColorGroup.Black) and ST1137 (ColorGroup.White) as the last two arguments.
        /// </summary>
        protected override void InitializeSubsets()
        {
            #region Non Premium subset

            // Lists exactly the seventeen codes passed to UpdateIngredient above.
            this.DefineSubset("Non Premium", new string[] {
                Toners._SB1336,
                Toners._SB5090,
                Toners._SG1140,
                Toners._SG1358,
                Toners._SG5089,
                Toners._SG5093,
                Toners._SN1139,
                Toners._SN1639,
                Toners._SN5087,
                Toners._SR1219,
                Toners._SR1346,
                Toners._SR5190,
                Toners._ST1137,
                Toners._SY1138,
                Toners._SY1141,
                Toners._SY1488,
                Toners._SY1640}, PhysicalModel.KubelkaMunk, Toners._SN1139, Toners._ST1137);
            #endregion

            #region Premium subset
            // Matches Non Premium except that SG1358 and SR1346 are left out, which gives fifteen
            // codes. Edit both lists together when codes change.
            this.DefineSubset("Premium", new string[] {
                Toners._SB1336,
                Toners._SB5090,
                Toners._SG1140,
                Toners._SG5089,
                Toners._SG5093,
                Toners._SN1139,
                Toners._SN1639,
                Toners._SN5087,
                Toners._SR1219,
                Toners._SR5190,
                Toners._ST1137,
                Toners._SY1138,
                Toners._SY1141,
                Toners._SY1488,
                Toners._SY1640}, PhysicalModel.KubelkaMunk, Toners._SN1139, Toners._ST1137);

            #endregion
        }

        #endregion
    };
}

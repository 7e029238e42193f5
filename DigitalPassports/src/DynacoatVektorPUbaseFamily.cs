/*
 * Builds one paint product family for a base class that manages ingredients, subsets and services.
 * The type initializer loads an embedded resource named "1150.product" into a shared byte array
 * and shifts its contents down by six bytes. Each instance wraps that array in a new MemoryStream
 * for its DecodeContext and registers a settings class as its IFormulationSettings service. The
 * two overrides register 57 toner ingredients by code and then group them into a "solid" subset
 * and an "effect" subset. The string constants in the nested Toners class tie those two steps
 * together.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this family out of COM type libraries, so it can only be reached from managed code.
    /// </summary>
    [ComVisible(false)]
    public sealed class DynacoatVektorPUbaseFamily : ProductFamily
    {
        /// <summary>
        /// Filled once by the static constructor and never reassigned afterwards. Each instance
        /// constructor wraps this same array in its own MemoryStream, so all instances decode from
        /// one buffer.
        /// </summary>
        private static readonly byte[] ProductStream = null;

        #region  Toners

        /// <summary>
        /// Each constant's value is its own name without the leading underscore, for example _091
        /// is "091". These codes are the keys passed to UpdateIngredient and DefineSubset, so a
        /// code used in a subset must have a matching constant here and an UpdateIngredient call.
        /// </summary>
        internal static class Toners
        {
            internal const string _001 = "001";
            internal const string _002 = "002";
            internal const string _012 = "012";
            internal const string _013 = "013";
            internal const string _017 = "017";
            internal const string _031 = "031";
            internal const string _037 = "037";
            internal const string _039 = "039";
            internal const string _046 = "046";
            internal const string _049 = "049";
            internal const string _050 = "050";
            internal const string _051 = "051";
            internal const string _073 = "073";
            internal const string _074 = "074";
            internal const string _075 = "075";
            internal const string _076 = "076";
            internal const string _077 = "077";
            internal const string _078 = "078";
            internal const string _079 = "079";
            internal const string _080 = "080";
            internal const string _082 = "082";
            internal const string _084 = "084";
            internal const string _088 = "088";
            internal const string _089 = "089";
            internal const string _091 = "091";
            internal const string _092 = "092";
            internal const string _093 = "093";
            internal const string _094 = "094";
            internal const string _095 = "095";
            internal const string _096 = "096";
            internal const string _097 = "097";
            internal const string _098 = "098";
            internal const string _099 = "099";
            internal const string _101 = "101";
            internal const string _102 = "102";
            internal const string _103 = "103";
            internal const string _104 = "104";
            internal const string _105 = "105";
            internal const string _114 = "114";
            internal const string _116 = "116";
            internal const string _117 = "117";
            internal const string _121 = "121";
            internal const string _122 = "122";
            internal const string _123 = "123";
            internal const string _131 = "131";
            internal const string _133 = "133";
            internal const string _142 = "142";
            internal const string _150 = "150";
            internal const string _163 = "163";
            internal const string _240 = "240";
            internal const string _241 = "241";
            internal const string _242 = "242";
            internal const string _243 = "243";
            internal const string _244 = "244";
            internal const string _245 = "245";
            internal const string _246 = "246";
            internal const string _247 = "247";
        }

        #endregion

        #region Construction

        /// <summary>
        /// Runs once, before the first instance is created, so ProductStream is already filled when
        /// the instance constructor passes it to the base. If it throws, the runtime wraps the
        /// error in a TypeInitializationException, and every later use of the type fails the same
        /// way.
        /// </summary>
        static DynacoatVektorPUbaseFamily()
        {
            // The number 1150 is also passed as the first base constructor argument, so the
            // resource name and that argument must change together.
            var productFileName = string.Format("{0}.product", 1150);
            using (var productFileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productFileName))
            {
                // A missing resource gives a null stream rather than an exception, so this check
                // turns it into a ProductProfileInitializationException that names the resource.
                if (productFileStream == null)
                {
                    throw new ProductProfileInitializationException(
                        string.Format("Cannot locate K&S data product file in assembly resource with name {0}.",
                                      productFileName));
                }

                // Sizes the array to the whole resource and then fills it with a single Read call.
                ProductStream = new byte[productFileStream.Length];
                productFileStream.Read(ProductStream, 0, ProductStream.Length);
                // Copies every byte from offset 8 to the end down to offset 2, and the runtime
                // handles the overlapping ranges. Bytes 0 and 1 keep their values, and the last
                // six bytes still hold their old values. For a 20-byte resource, bytes 8 to 19
                // land at 2 to 13, and bytes 14 to 19 are left as they were.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the family. The base receives the
        /// number 1150, a display name, a short code and a decoder over a new MemoryStream on the
        /// shared array.
        /// </summary>
        internal DynacoatVektorPUbaseFamily()
            : base(1150, "DynacoatVektorPUbase Family", "VekBPF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Ties IFormulationSettings to the settings class below. Its DefaultSubsetKM and
            // DefaultSubsetSSM values name the subsets that InitializeSubsets defines.
            RegisterServiceByType<IFormulationSettings, DynacoatVektorPUbaseFamilyFormulationSettings>();
        }

        #endregion

        /// <summary>
        /// Registers each Toners constant once, 57 calls in all, with a type, a number, a colour
        /// group, availability, an integer, a flag, five numbers and a display name. The integer
        /// rises with each call, from 1 up to 66, and skips 9, 38–39, 42–43, 57 and 63–65. The last
        /// six calls are out of code order so that their integers come after the aluminium entries.
        /// The aluminium toners pass default(ColorGroup), the enum's zero value, instead of a named
        /// group. In the group of five numbers, only _099 has a non-zero third value (0.450). The
        /// largest value in the second column is 5.000, for _104; all the others lie between 0.940
        /// and 1.400.
        /// </summary>
        protected override void InitializeIngredients()
        {
        	UpdateIngredient(Toners._001, new IngredientInfo(IngredientType.SolidColor           , 1.370, ColorGroup.WhiteGroup    , Availability.Available, 1, false, 0,0,0,0,1, "WHITE HS"));
			UpdateIngredient(Toners._002, new IngredientInfo(IngredientType.SolidColor           , 0.980, ColorGroup.BlackGroup    , Availability.Available, 2, false, 0,0,0,0,1, "BLACK HS"));
			UpdateIngredient(Toners._012, new IngredientInfo(IngredientType.SolidColor           , 1.000, ColorGroup.BlueGroup     , Availability.Available, 3, false, 0,0,0,0,1, "BLUE HS"));
			UpdateIngredient(Toners._013, new IngredientInfo(IngredientType.SolidColor           , 1.000, ColorGroup.GreenGroup    , Availability.Available, 4, false, 0,0,0,0,1, "GREEN HS"));
			UpdateIngredient(Toners._017, new IngredientInfo(IngredientType.SolidColor           , 0.940, ColorGroup.VioletGroup   , Availability.Available, 5, false, 0,0,0,0,1, "VIOLET HS"));
			UpdateIngredient(Toners._031, new IngredientInfo(IngredientType.SolidColor           , 1.400, ColorGroup.RedGroup      , Availability.Available, 6, false, 0,0,0,0,1, "Red Oxide HS"));
			UpdateIngredient(Toners._037, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.RedGroup      , Availability.Available, 7, false, 0,0,0,0,1, "Strong Red"));
			UpdateIngredient(Toners._039, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.RedGroup      , Availability.Available, 8, false, 0,0,0,0,1, "Angelo Red"));
			UpdateIngredient(Toners._046, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.VioletGroup   , Availability.Available,10, false, 0,0,0,0,1, "Red Violet"));
			UpdateIngredient(Toners._049, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.RedGroup      , Availability.Available,11, false, 0,0,0,0,1, "Pink"));
			UpdateIngredient(Toners._050, new IngredientInfo(IngredientType.SolidColor           , 0.980, ColorGroup.YellowGroup   , Availability.Available,12, false, 0,0,0,0,1, "Orange"));
			UpdateIngredient(Toners._051, new IngredientInfo(IngredientType.SolidColor           , 0.980, ColorGroup.YellowGroup   , Availability.Available,13, false, 0,0,0,0,1, "Strong Yellow"));
			UpdateIngredient(Toners._073, new IngredientInfo(IngredientType.SolidColor           , 0.990, ColorGroup.BlueGroup     , Availability.Available,14, false, 0,0,0,0,1, "Frost Blue"));
			UpdateIngredient(Toners._074, new IngredientInfo(IngredientType.EffectRegular        , 0.990, ColorGroup.WhiteGroup    , Availability.Available,15, false, 0,0,0,0,1, "Medium White Pearl"));
			UpdateIngredient(Toners._075, new IngredientInfo(IngredientType.EffectRegular        , 0.990, ColorGroup.BlueGroup     , Availability.Available,16, false, 0,0,0,0,1, "Blue Pearl Regular"));
			UpdateIngredient(Toners._076, new IngredientInfo(IngredientType.EffectRegular        , 0.990, ColorGroup.WhiteGroup    , Availability.Available,17, false, 0,0,0,0,1, "White Fine Pearl"));
			UpdateIngredient(Toners._077, new IngredientInfo(IngredientType.EffectRegular        , 0.990, ColorGroup.YellowGroup   , Availability.Available,18, false, 0,0,0,0,1, "Regular Gold Pearl"));
			UpdateIngredient(Toners._078, new IngredientInfo(IngredientType.EffectRegular        , 1.000, ColorGroup.YellowGroup   , Availability.Available,19, false, 0,0,0,0,1, "Pearl Copper Regular"));
			UpdateIngredient(Toners._079, new IngredientInfo(IngredientType.EffectRegular        , 1.000, ColorGroup.BlueGroup     , Availability.Available,20, false, 0,0,0,0,1, "Fine Pearl Blue"));
			UpdateIngredient(Toners._080, new IngredientInfo(IngredientType.EffectRegular        , 1.000, ColorGroup.GreenGroup    , Availability.Available,21, false, 0,0,0,0,1, "Green Medium Pearl"));
			UpdateIngredient(Toners._082, new IngredientInfo(IngredientType.SolidColor           , 0.980, ColorGroup.BlueGroup     , Availability.Available,22, false, 0,0,0,0,1, "Lake Blue"));
			UpdateIngredient(Toners._084, new IngredientInfo(IngredientType.EffectRegular        , 0.970, ColorGroup.YellowGroup   , Availability.Available,23, false, 0,0,0,0,1, "Green Bronze NFS"));
			UpdateIngredient(Toners._088, new IngredientInfo(IngredientType.SolidColor           , 1.000, ColorGroup.RedGroup      , Availability.Available,24, false, 0,0,0,0,1, "Brilliant Red HS"));
			UpdateIngredient(Toners._089, new IngredientInfo(IngredientType.EffectRegular        , 1.000, ColorGroup.VioletGroup   , Availability.Available,25, false, 0,0,0,0,1, "Fine Pearl Russet"));
			UpdateIngredient(Toners._092, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.BlackGroup    , Availability.Available,26, false, 0,0,0,0,1, "Black RS"));
			UpdateIngredient(Toners._093, new IngredientInfo(IngredientType.SolidColor           , 0.980, ColorGroup.BlueGroup     , Availability.Available,27, false, 0,0,0,0,1, "Blue RS"));
			UpdateIngredient(Toners._094, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.GreenGroup    , Availability.Available,28, false, 0,0,0,0,1, "Green RS"));
			UpdateIngredient(Toners._095, new IngredientInfo(IngredientType.SolidColor           , 1.180, ColorGroup.YellowGroup   , Availability.Available,29, false, 0,0,0,0,1, "Yellow Oxide RS"));
			UpdateIngredient(Toners._096, new IngredientInfo(IngredientType.SolidColor           , 0.980, ColorGroup.RedGroup      , Availability.Available,30, false, 0,0,0,0,1, "Red Oxide RS"));
			UpdateIngredient(Toners._097, new IngredientInfo(IngredientType.SolidColor           , 0.980, ColorGroup.YellowGroup   , Availability.Available,31, false, 0,0,0,0,1, "Sun Yellow RS"));
			UpdateIngredient(Toners._098, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.VioletGroup   , Availability.Available,32, false, 0,0,0,0,1, "Violet RS"));
			UpdateIngredient(Toners._101, new IngredientInfo(IngredientType.EffectRegular        , 1.000, ColorGroup.VioletGroup   , Availability.Available,33, false, 0,0,0,0,1, "Violet Pearl medium"));
			UpdateIngredient(Toners._102, new IngredientInfo(IngredientType.SolidColor           , 0.990, ColorGroup.RedGroup      , Availability.Available,34, false, 0,0,0,0,1, "HS Maroon Bright"));
			UpdateIngredient(Toners._103, new IngredientInfo(IngredientType.EffectRegular        , 1.000, ColorGroup.RedGroup      , Availability.Available,35, false, 0,0,0,0,1, "Pearl Red SE"));
			UpdateIngredient(Toners._104, new IngredientInfo(IngredientType.EffectRegular        , 5.000, ColorGroup.MuteGroup     , Availability.Available,36, false, 0,0,0,0,1, "Not known yet"));
			UpdateIngredient(Toners._105, new IngredientInfo(IngredientType.EffectRegular        , 1.000, ColorGroup.RedGroup      , Availability.Available,37, false, 0,0,0,0,1, "Fine Red Pearl"));
			UpdateIngredient(Toners._114, new IngredientInfo(IngredientType.SolidColor           , 0.990, ColorGroup.BlueGroup     , Availability.Available,40, false, 0,0,0,0,1, "Deep Blue"));
			UpdateIngredient(Toners._117, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.BlueGroup     , Availability.Available,41, false, 0,0,0,0,1, "Versatile Cyan Blue"));
			UpdateIngredient(Toners._131, new IngredientInfo(IngredientType.SolidColor           , 0.960, ColorGroup.YellowGroup   , Availability.Available,44, false, 0,0,0,0,1, "Fast Yellow"));
			UpdateIngredient(Toners._133, new IngredientInfo(IngredientType.SolidColor           , 1.120, ColorGroup.YellowGroup   , Availability.Available,45, false, 0,0,0,0,1, "Transoxide Yellow"));
			UpdateIngredient(Toners._142, new IngredientInfo(IngredientType.SolidColor           , 1.130, ColorGroup.RedGroup      , Availability.Available,46, false, 0,0,0,0,1, "Transoxide Red"));
			UpdateIngredient(Toners._150, new IngredientInfo(IngredientType.SolidColor           , 0.960, ColorGroup.YellowGroup   , Availability.Available,47, false, 0,0,0,0,1, "Perma Brown"));
			UpdateIngredient(Toners._163, new IngredientInfo(IngredientType.SolidColor           , 1.020, ColorGroup.YellowGroup   , Availability.Available,48, false, 0,0,0,0,1, "Sun Yellow HS"));
			UpdateIngredient(Toners._240, new IngredientInfo(IngredientType.Aluminium            , 0.960, default(ColorGroup)      , Availability.Available,49, false, 0,0,0,0,1, "New bright Medium Aluminium"));
			UpdateIngredient(Toners._241, new IngredientInfo(IngredientType.Aluminium            , 0.970, default(ColorGroup)      , Availability.Available,50, false, 0,0,0,0,1, "Fine Aluminium"));
			UpdateIngredient(Toners._242, new IngredientInfo(IngredientType.Aluminium            , 0.960, default(ColorGroup)      , Availability.Available,51, false, 0,0,0,0,1, "New Medium Aluminium"));
			UpdateIngredient(Toners._243, new IngredientInfo(IngredientType.Aluminium            , 0.960, default(ColorGroup)      , Availability.Available,52, false, 0,0,0,0,1, "New Medium Coarse Aluminium"));
			UpdateIngredient(Toners._244, new IngredientInfo(IngredientType.Aluminium            , 0.970, default(ColorGroup)      , Availability.Available,53, false, 0,0,0,0,1, "New Coarse Aluminium"));
			UpdateIngredient(Toners._245, new IngredientInfo(IngredientType.Aluminium            , 0.970, default(ColorGroup)      , Availability.Available,54, false, 0,0,0,0,1, "New Bright Medium Fine Aluminium"));
			UpdateIngredient(Toners._246, new IngredientInfo(IngredientType.Aluminium            , 0.970, default(ColorGroup)      , Availability.Available,55, false, 0,0,0,0,1, "Very Coarse Aluminium"));
			UpdateIngredient(Toners._247, new IngredientInfo(IngredientType.Aluminium            , 0.970, default(ColorGroup)      , Availability.Available,56, false, 0,0,0,0,1, "Shining Coarse Aluminium"));
			UpdateIngredient(Toners._116, new IngredientInfo(IngredientType.SolidColor           , 0.970, ColorGroup.BlackGroup    , Availability.Available,58, false, 0,0,0,0,1, "Versatile Blue Black"));
			UpdateIngredient(Toners._123, new IngredientInfo(IngredientType.SolidColor           , 0.940, ColorGroup.BlueGroup     , Availability.Available,59, false, 0,0,0,0,1, "Versatile reduced Blue"));
			UpdateIngredient(Toners._091, new IngredientInfo(IngredientType.ToneController       , 1.050, ColorGroup.MuteGroup     , Availability.Available,60, false, 0,0,0,0,1, "Tone Controller"));
			UpdateIngredient(Toners._122, new IngredientInfo(IngredientType.SolidColor           , 0.960, ColorGroup.VioletGroup   , Availability.Available,61, false, 0,0,0,0,1, "Versatile Reduced Red Violet"));
			UpdateIngredient(Toners._121, new IngredientInfo(IngredientType.SolidColor           , 1.030, ColorGroup.WhiteGroup    , Availability.Available,62, false, 0,0,0,0,1, "Versatile reduced White"));
			UpdateIngredient(Toners._099, new IngredientInfo(IngredientType.PolyUrethane         , 0.960, ColorGroup.MuteGroup     , Availability.Available,66, false, 0,0,0.450,0,1, "Vektor PU Base"));
        }
        /// <summary>
        /// Defines two named subsets, each with a list of codes, a physical model and the codes
        /// _002 and _001 as the last two arguments. Those two codes are registered above as "BLACK
        /// HS" and "WHITE HS". "solid" holds 34 codes and uses KubelkaMunk. "effect" uses Hybrid
        /// and adds the pearl, aluminium, tone controller and other effect toners to every code in
        /// "solid". The subset names must match the strings returned by DefaultSubsetKM and
        /// DefaultSubsetSSM in the settings class.
        /// </summary>
        protected override void InitializeSubsets()
        {
        	base.DefineSubset("solid"               , new[] { Toners._001, Toners._002, Toners._012, Toners._013, Toners._017, Toners._031, Toners._037, Toners._046, Toners._049, Toners._050, Toners._051, Toners._073, Toners._082, Toners._084, Toners._088, Toners._092, Toners._093, Toners._094, Toners._095, Toners._097, Toners._098, Toners._102, Toners._114, Toners._117, Toners._131, Toners._133, Toners._142, Toners._150, Toners._163, Toners._116, Toners._123, Toners._122, Toners._121, Toners._099 }, PhysicalModel.KubelkaMunk, Toners._002,Toners._001);
			base.DefineSubset("effect"              , new[] { Toners._001, Toners._002, Toners._012, Toners._013, Toners._017, Toners._031, Toners._037, Toners._046, Toners._049, Toners._050, Toners._051, Toners._073, Toners._074, Toners._075, Toners._076, Toners._077, Toners._078, Toners._079, Toners._080, Toners._082, Toners._084, Toners._088, Toners._089, Toners._092, Toners._093, Toners._094, Toners._095, Toners._097, Toners._098, Toners._101, Toners._102, Toners._103, Toners._104, Toners._105, Toners._114, Toners._117, Toners._131, Toners._133, Toners._142, Toners._150, Toners._163, Toners._240, Toners._241, Toners._242, Toners._243, Toners._244, Toners._245, Toners._246, Toners._247, Toners._116, Toners._123, Toners._091, Toners._122, Toners._121, Toners._099 }, PhysicalModel.Hybrid, Toners._002,Toners._001);
        }
    }

    /// <summary>
    /// Gives fixed formulation settings for this family through IFormulationSettings. Every member
    /// is virtual, so a subclass can override any single value. Only Context has a setter; the
    /// other members return constants.
    /// </summary>
    internal class DynacoatVektorPUbaseFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// Settable storage for the IExtensionContext contract. It starts as null and nothing in
        /// this class reads it.
        /// </summary>
        public virtual object Context { get; set; }
        /// <summary>
        /// Has the same value, 0.0003, as MaxBinderConcentration below.
        /// </summary>
        public virtual double? MinimumAmount => 0.0003;
        public virtual decimal? ApplicationThickness => 60;
        /// <summary>
        /// A decimal literal, unlike the double values around it, because the property type is
        /// decimal?.
        /// </summary>
        public virtual decimal? Gloss => 0.032M;
        public virtual double? MaxBinderConcentration => 0.0003;
        public virtual bool EffectBinderhandling => false;
        public virtual double EffectColorantLowerbound => 0.005;
        public virtual bool FilterHiding => false;
        public virtual bool RemoveBinder => false;
        public virtual bool KsBykmacAvailable => true;
        public virtual bool BykmacMacbethBanksearch => true;
        public virtual bool AddBinder => false;
        public virtual bool KsMacBethAvailable => true;
        /// <summary>
        /// The solid method is 0 and the effect method is 1, so each subset gets its own method
        /// value.
        /// </summary>
        public virtual int? OCCMethodSolid => 0;
        public virtual int? OCCMethodEffect => 1;
        /// <summary>
        /// Must match the subset name given to DefineSubset with PhysicalModel.KubelkaMunk.
        /// </summary>
        public virtual string DefaultSubsetKM => "solid";
        /// <summary>
        /// Must match the subset name given to DefineSubset with PhysicalModel.Hybrid.
        /// </summary>
        public virtual string DefaultSubsetSSM => "effect";
		public virtual string BinderIngredient => "";
    }
}

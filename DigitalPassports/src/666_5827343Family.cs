/*
 * Defines one product family: a static constructor reads an embedded binary resource into a byte
 * array once, and each instance passes a stream over that array to the ProductFamily base, along
 * with the family number, name and short code. The instance constructor then registers a settings
 * class that returns fixed formulation values. It also fills two parallel limit tables keyed by
 * ingredient code and hands both to SetBoundsForKM. The InitializeIngredients and
 * InitializeSubsets overrides register each ingredient's properties and three named subsets of
 * ingredients. The same code strings appear as limit keys, ingredient keys, Toners constants and
 * the settings' binder and default subset names, so renaming a code means changing every one of
 * those places.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using System.IO;

    /// <summary>
    /// ProductFamily定義クラス。
    /// </summary>
    [ComVisible(false)]
    public sealed class _666_5827343Family : ProductFamily
    {
        #region Static Fields

        // プロダクトストリーム
        private static readonly byte[] ProductStream;

        #endregion // Static Fields

        #region Static Constructors

        /// <summary>
        /// Initializes static members of the <see cref="_666_5827343Family"/> class.
        /// </summary>
        /// <exception cref="ProductProfileInitializationException">
        /// 静的クラスの初期化に失敗しました。
        /// </exception>
        static _666_5827343Family()
        {
            // GetManifestResourceStream matches the full manifest resource name exactly. The
            // number in the name is the same as the family number 1211 passed to the base
            // constructor.
            const string resource = "1211.product";

            // GetExecutingAssembly returns the assembly that contains this class, so the resource
            // must be embedded in that assembly. The using block disposes the stream once its
            // bytes are in the buffer.
            using (Stream resStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                // GetManifestResourceStream returns null rather than throwing when no resource has
                // this name. Because this is a static constructor, the exception reaches callers
                // wrapped in a TypeInitializationException, and the type stays unusable for the
                // rest of the process.
                if (resStream == null)
                {
                    throw new ProductProfileInitializationException(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "Cannot locate K&S data product file in assembly resource with name {0}.",
                            resource),
                        false,
                        null);
                }

                // プロダクトストリームの読込
                ProductStream = new byte[resStream.Length];
                // The buffer is sized from the stream length and filled by a single Read call. The
                // Array.Copy that follows moves every byte from offset 8 onward down to offset 2
                // and keeps the first two bytes; Array.Copy handles the overlapping ranges. For a
                // 100-byte resource, bytes 8..99 land at 2..93, and bytes 94..99 keep the values
                // they already had. The shifted buffer is what every instance decodes.
                resStream.Read(ProductStream, 0, ProductStream.Length);

                // ftr からのファイル対応
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        #endregion // Static Constructors

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="_666_5827343Family"/> class.
        /// </summary>
        internal _666_5827343Family()
            : base(1211, "666-58 27343 Family", "666-58PF", new DecodeContext(new MemoryStream(ProductStream)))
        {

            //////////////////////////////////////////////////
            //
            // formulation parameter
            //
            //////////////////////////////////////////////////
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, _666_5827343FamilyFormulationSettings>();

            //////////////////////////////////////////////////
            //
            // 品質チェック参照基準
            //
            //////////////////////////////////////////////////
            try
            {
                // Two parallel tables keyed by ingredient code. Each code below is added to both,
                // and SetBoundsForKM receives them together, so a code added to one table belongs
                // in the other as well.
                Limits limitsKS;
                Limits limitsKM;

                //////////////////////////////////////////////////-
                // Macbeth
                //-------------------------------------------------
                limitsKS = new Limits(Limit.RatioLimited, Model.Units.Numeric);
                // Both tables use the same limit kind and units, so their bounds can be compared
                // entry by entry.
                limitsKM = new Limits(Limit.RatioLimited, Model.Units.Numeric);

                // 40-1
                limitsKS.Add("40-1", new Limit(0, 1, RuleFlags.CheckROnly));
                // Every limitsKS entry spans 0 to 1. limitsKM narrows only a few codes: 40-1 to
                // 0..0.5, 40-14 to 0.4..1, 40-61 and 40-65 to 0.2..1, and K616 to 0.25..0.9. Every
                // other KM entry matches KS, and every entry in both tables uses
                // RuleFlags.CheckROnly.
                limitsKM.Add("40-1", new Limit(0, 0.5, RuleFlags.CheckROnly));

                // 40-13
                limitsKS.Add("40-13", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-13", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-14
                limitsKS.Add("40-14", new Limit(0, 1, RuleFlags.CheckROnly));
                // A raised lower bound, present in the KM table only.
                limitsKM.Add("40-14", new Limit(0.4, 1, RuleFlags.CheckROnly));

                // 40-202
                limitsKS.Add("40-202", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-202", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-21
                limitsKS.Add("40-21", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-21", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-22
                limitsKS.Add("40-22", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-22", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-27
                limitsKS.Add("40-27", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-27", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-28
                limitsKS.Add("40-28", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-28", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-30
                limitsKS.Add("40-30", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-30", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-306
                limitsKS.Add("40-306", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-306", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-307
                limitsKS.Add("40-307", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-307", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-33
                limitsKS.Add("40-33", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-33", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-4
                limitsKS.Add("40-4", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-4", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-41
                limitsKS.Add("40-41", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-41", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-44
                limitsKS.Add("40-44", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-44", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-45
                limitsKS.Add("40-45", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-45", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-48
                limitsKS.Add("40-48", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-48", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-55
                limitsKS.Add("40-55", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-55", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-56
                limitsKS.Add("40-56", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-56", new Limit(0, 1, RuleFlags.CheckROnly));

                // 40-61
                limitsKS.Add("40-61", new Limit(0, 1, RuleFlags.CheckROnly));
                // Same KM lower bound of 0.2 as 40-65 below.
                limitsKM.Add("40-61", new Limit(0.2, 1, RuleFlags.CheckROnly));

                // 40-65
                limitsKS.Add("40-65", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-65", new Limit(0.2, 1, RuleFlags.CheckROnly));

                // 40-67
                limitsKS.Add("40-67", new Limit(0, 1, RuleFlags.CheckROnly));
                limitsKM.Add("40-67", new Limit(0, 1, RuleFlags.CheckROnly));

                // K616
                limitsKS.Add("K616", new Limit(0, 1, RuleFlags.CheckROnly));
                // K616 is the code that BinderIngredient returns in the settings class. It is the
                // only entry whose KM upper bound is below 1.
                limitsKM.Add("K616", new Limit(0.25, 0.9, RuleFlags.CheckROnly));

                // チェック基準の設定
                SetBoundsForKM(limitsKS, limitsKM);
            }

            catch (ProductProfileInitializationException iex)
            {
                // Only exceptions flagged IsError are rethrown, wrapped in a plain Exception whose
                // message carries the family number. Other ProductProfileInitializationException
                // instances are swallowed, so the family is still constructed even though
                // SetBoundsForKM may not have completed. Exceptions of any other type pass through
                // unwrapped.
                if (iex.IsError)
                {
                    // The message is formatted with the current culture, unlike the resource error
                    // above, which uses the invariant culture; this only affects how the family
                    // number is written.
                    throw new Exception(
                        string.Format(
                            CultureInfo.CurrentCulture,
                            "Initialization error occurred for family {0}.",
                            iex.FamilyNumber),
                        iex);
                }
            }
        }
        #endregion // Constructors

        #region Public Methods and Operators

        /// <summary>
        /// 各色材の色材種類、着衣力、見え方、判定基準を初期化する。
        /// </summary>
        protected override void InitializeIngredients()
        {
            //--------------------------------------------------------------------
            // color材
            //--------------------------------------------------------------------
            UpdateIngredient("40-4", new IngredientInfo(IngredientType.BlackInkjet, 1.7610, ColorGroup.White2, Availability.Modelling, 1, false, 0, 0, 0, 0, 0, "White"));
            // 40-13 and 40-15 share the Black2 group and the Lamp Black description. The subsets
            // use one or the other as their first trailing code. 40-15 is registered last, after
            // the binder, and it has no entry in either limit table.
            UpdateIngredient("40-13", new IngredientInfo(IngredientType.BlackInkjet, 1.3210, ColorGroup.Black2, Availability.Modelling, 2, false, 0, 0, 0, 0, 0, "Lamp Black"));
            UpdateIngredient("40-14", new IngredientInfo(IngredientType.BlackInkjet, 1.3300, ColorGroup.Black2, Availability.Modelling, 3, false, 0, 0, 0, 0, 0, "Carbon Black"));
            // 40-21, 40-202 and 40-307 form the Brown2 group.
            UpdateIngredient("40-21", new IngredientInfo(IngredientType.BlackInkjet, 1.3290, ColorGroup.Brown2, Availability.Modelling, 4, false, 0, 0, 0, 0, 0, "Yellow Shade Violet"));
            UpdateIngredient("40-22", new IngredientInfo(IngredientType.BlackInkjet, 1.3060, ColorGroup.Blue2, Availability.Modelling, 5, false, 0, 0, 0, 0, 0, "Blue"));
            UpdateIngredient("40-27", new IngredientInfo(IngredientType.BlackInkjet, 1.3080, ColorGroup.Blue2, Availability.Modelling, 6, false, 0, 0, 0, 0, 0, "Blue"));
            // 40-22, 40-27 and 40-28 all sit in Blue2; Defense keeps only the first two of them.
            UpdateIngredient("40-28", new IngredientInfo(IngredientType.BlackInkjet, 1.2720, ColorGroup.Blue2, Availability.Modelling, 7, false, 0, 0, 0, 0, 0, "Blue"));
            UpdateIngredient("40-30", new IngredientInfo(IngredientType.BlackInkjet, 1.301, ColorGroup.Red2, Availability.Modelling, 8, false, 0, 0.0, 0, 0.0, 0, "Red"));
            UpdateIngredient("40-33", new IngredientInfo(IngredientType.BlackInkjet, 1.19, ColorGroup.Red2, Availability.Modelling, 10, false, 0, 0, 0, 0, 0.0, "Red"));
            // 40-41, 40-44, 40-45 and 40-48 make up Yellow2; Defense leaves out 40-44.
            UpdateIngredient("40-41", new IngredientInfo(IngredientType.BlackInkjet, 1.5660, ColorGroup.Yellow2, Availability.Modelling, 12, false, 0, 0, 0, 0, 0, "Yellow"));
            UpdateIngredient("40-44", new IngredientInfo(IngredientType.BlackInkjet, 1.698, ColorGroup.Yellow2, Availability.Modelling, 13, false, 0, 0, 0, 0, 0, "Yellow"));
            UpdateIngredient("40-45", new IngredientInfo(IngredientType.BlackInkjet, 1.2480, ColorGroup.Yellow2, Availability.Modelling, 14, false, 0, 0, 0, 0, 0, "Yellow"));
            UpdateIngredient("40-48", new IngredientInfo(IngredientType.BlackInkjet, 1.234, ColorGroup.Yellow2, Availability.Modelling, 15, false, 0, 0, 0, 0, 0, "Yellow"));
            UpdateIngredient("40-55", new IngredientInfo(IngredientType.BlackInkjet, 1.3530, ColorGroup.Green2, Availability.Modelling, 17, false, 0, 0, 0, 0, 0, "Green"));
            UpdateIngredient("40-56", new IngredientInfo(IngredientType.BlackInkjet, 1.3210, ColorGroup.Green2, Availability.Modelling, 18, false, 0, 0.0, 0, 0.0, 0, "Green"));
            // Red2 holds 40-30, 40-33, 40-61, 40-65, 40-67 and 40-306; Defense leaves out 40-65
            // and 40-67.
            UpdateIngredient("40-61", new IngredientInfo(IngredientType.BlackInkjet, 1.162, ColorGroup.Red2, Availability.Modelling, 20, false, 0, 0, 0, 0, 0, "Orange"));
            UpdateIngredient("40-65", new IngredientInfo(IngredientType.BlackInkjet, 1.2260, ColorGroup.Red2, Availability.Modelling, 22, false, 0, 0, 0, 0, 0, "Orange"));
            UpdateIngredient("40-67", new IngredientInfo(IngredientType.BlackInkjet, 1.2650, ColorGroup.Red2, Availability.Modelling, 23, false, 0, 0, 0, 0, 0, "Orange"));
            UpdateIngredient("40-202", new IngredientInfo(IngredientType.BlackInkjet, 1.3270, ColorGroup.Brown2, Availability.Modelling, 25, false, 0, 0, 0, 0, 0, "Violet"));
            UpdateIngredient("40-306", new IngredientInfo(IngredientType.BlackInkjet, 1.758, ColorGroup.Red2, Availability.Modelling, 28, false, 0, 0, 0, 0, 0, "Red"));
            UpdateIngredient("40-307", new IngredientInfo(IngredientType.BlackInkjet, 1.2910, ColorGroup.Brown2, Availability.Modelling, 29, false, 0, 0, 0, 0, 0, "Magenta"));

            // 40-1 is the only Thinner-type ingredient and K616 the only Binder, and both are
            // placed in ColorGroup.Thinner. Every subset lists these two codes last.
            UpdateIngredient("40-1", new IngredientInfo(IngredientType.Thinner, 1.344, ColorGroup.Thinner, Availability.Modelling, 32, false, 0, 0, 0, 0, 0, "Blank"));
            // binder
            UpdateIngredient("K616", new IngredientInfo(IngredientType.Binder, 1.076, ColorGroup.Thinner, Availability.Modelling, 33, false, 0, 0, 0, 0, 0, "Binder"));

            // 40-15
            UpdateIngredient("40-15", new IngredientInfo(IngredientType.BlackInkjet, 1.306, ColorGroup.Black2, Availability.Modelling, 1984, false, 0, 0, 0, 0, 0, "Lamp Black"));
        }

        /// <summary>
        /// サブセット情報を初期化する。
        /// </summary>
        protected override void InitializeSubsets()
        {
            // サブセット作成
            DefineSubset("666-58-with 40-15", 
                new string[] { Toners._40_15, Toners._40_4, Toners._40_14, Toners._40_21, Toners._40_22, Toners._40_27, Toners._40_28, Toners._40_30, Toners._40_33, Toners._40_41, Toners._40_44, Toners._40_45, Toners._40_48, Toners._40_55, Toners._40_56, Toners._40_61, Toners._40_65, Toners._40_67, Toners._40_202, Toners._40_306, Toners._40_307, Toners._40_1, Toners._K616 }, 
                PhysicalModel.RefOnly, Toners._40_15, Toners._40_4);
            // The first subset is Available toners with 40-15 in place of 40-13, and it passes
            // 40-15 instead of 40-13 as its first trailing code. Defense holds both 40-15 and
            // 40-13 but leaves out 40-21, 40-28, 40-44, 40-65 and 40-67, which gives 19 codes.
            // Like Available toners, it passes 40-13 and 40-4.
            DefineSubset("Defense", 
                new string[] { Toners._40_15, Toners._40_4, Toners._40_13, Toners._40_14, Toners._40_22, Toners._40_27, Toners._40_30, Toners._40_33, Toners._40_41, Toners._40_45, Toners._40_48, Toners._40_55, Toners._40_56, Toners._40_61, Toners._40_202, Toners._40_306, Toners._40_307, Toners._40_1, Toners._K616 }, 
                PhysicalModel.RefOnly, Toners._40_13, Toners._40_4);
            // DefaultSubsetKM returns this exact name, so the two strings must stay identical. Its
            // 23 codes are each registered in InitializeIngredients.
            DefineSubset("Available toners",
                new string[] { Toners._40_4, Toners._40_13, Toners._40_14, Toners._40_21, Toners._40_22, Toners._40_27, Toners._40_28, Toners._40_30, Toners._40_33, Toners._40_41, Toners._40_44, Toners._40_45, Toners._40_48, Toners._40_55, Toners._40_56, Toners._40_61, Toners._40_65, Toners._40_67, Toners._40_202, Toners._40_306, Toners._40_307, Toners._40_1, Toners._K616 }, 
                PhysicalModel.RefOnly, Toners._40_13, Toners._40_4);
        }

        #endregion

        /// <summary>
        /// Constants for the ingredient codes, used only by InitializeSubsets. The limit tables and
        /// the UpdateIngredient calls use string literals instead, so changing a value here alone
        /// breaks the match between subsets and ingredients. The member names use underscores
        /// because C# identifiers cannot contain hyphens or start with a digit.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// 40-1 is the thinner code, the second-to-last member of every subset.
            /// </summary>
            internal const string _40_1 = "40-1";
            internal const string _40_13 = "40-13";
            internal const string _40_14 = "40-14";
            /// <summary>
            /// The only code here that has no limit-table entry.
            /// </summary>
            internal const string _40_15 = "40-15";
            internal const string _40_202 = "40-202";
            internal const string _40_21 = "40-21";
            internal const string _40_22 = "40-22";
            internal const string _40_27 = "40-27";
            internal const string _40_28 = "40-28";
            internal const string _40_30 = "40-30";
            internal const string _40_306 = "40-306";
            internal const string _40_307 = "40-307";
            internal const string _40_33 = "40-33";
            internal const string _40_4 = "40-4";
            internal const string _40_41 = "40-41";
            internal const string _40_44 = "40-44";
            internal const string _40_45 = "40-45";
            internal const string _40_48 = "40-48";
            internal const string _40_55 = "40-55";
            internal const string _40_56 = "40-56";
            internal const string _40_61 = "40-61";
            internal const string _40_65 = "40-65";
            internal const string _40_67 = "40-67";
            /// <summary>
            /// The binder code, the same string that BinderIngredient returns.
            /// </summary>
            internal const string _K616 = "K616";
        }
    }

    /// <summary>
    /// Formulation Parameter 設定
    /// </summary>
    class _666_5827343FamilyFormulationSettings : JALRILIX.Common.Engines.IFormulationSettings, JALRILIX.Common.Services.IExtensionContext
    {
        /// <summary>
        /// Contextの取得、設定
        /// </summary>
        public virtual object Context { get; set; }

        /// <summary>
        /// 最小顔料濃度
        /// </summary>
        public virtual double? MinimumAmount
        {
            // Every getter in this class returns a constant, and none reads Context, so each
            // instance gives the same values whatever context it is handed.
            get { return 0.0003; }
        }

        /// <summary>
        /// 適用膜厚
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            // Nullable decimal rather than double, as required by the IFormulationSettings member
            // this property implements.
            get { return 30; }
        }

        /// <summary>
        /// 基準光沢
        /// </summary>
        public virtual decimal? Gloss
        {
            // The M suffix is required here, because a double literal does not convert implicitly
            // to decimal and would not compile.
            get { return 0.032M; }
        }

        /// <summary>
        /// 樹脂濃度の上限値
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            get 
            {
                // A double value, unlike the decimal thickness and gloss above.
                return 0.03;
            }
        }

        /// <summary>
        /// A non-nullable flag, so it always supplies a value, false in this case.
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        /// <summary>
        /// Non-nullable as well, unlike MinimumAmount, which is also a lower amount but may be null
        /// in the interface.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get { return 0.005; }
        }

        /// <summary>
        /// 差の中和
        /// </summary>
        public virtual bool FilterHiding
        {
            // Enabled for this family.
            get { return true; }
        }

        /// <summary>
        /// Off, while AddBinder below is on, so this family adds the binder and never removes it.
        /// </summary>
        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// On, together with KsMacBethAvailable below.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// On for this family.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get { return true; }
        }

        public virtual bool AddBinder
        {
            get { return true; }
        }

        /// <summary>
        /// True, like KsBykmacAvailable above.
        /// </summary>
        public virtual bool KsMacBethAvailable
        {
            get { return true; }
        }

        public virtual int? OCCMethodSolid
        {
            get { return 0; }
        }

        /// <summary>
        /// The solid and effect settings return different values: 0 for solid and 1 for effect.
        /// </summary>
        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        /// <summary>
        /// Must name a subset defined in InitializeSubsets; here it is the third subset, the one
        /// containing 40-13 but not 40-15.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get { return "Available toners"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return ""; }
        }

        /// <summary>
        /// Must match the one ingredient registered as IngredientType.Binder, which appears in
        /// every subset and in both limit tables.
        /// </summary>
        public virtual string BinderIngredient
        {
            get { return "K616"; }
        }
    }
}

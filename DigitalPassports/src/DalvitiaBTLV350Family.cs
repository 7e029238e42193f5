/*
 * Defines product family 1014, "Dalvitia BT LV350 Family", and the rules used to formulate with
 * its toners. A static constructor reads an embedded product data stream once and keeps it in a
 * shared buffer. Each instance wraps that buffer in a decode context for the base family. The
 * instance constructor registers the formulation settings type, sets primary and secondary
 * per-toner bounds for the KM and SSM models, and records pairs of toners that may not be
 * combined. The overridden protected hooks register the ingredients, the bounds for toners
 * combined with B10, and the four named toner subsets, using the codes in the nested Toners class.
 */
namespace JALRILIX.Products {
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.IO;

    /// <summary>
    /// Dalvitia BT LV350 product family.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV350Family : ProductFamily {
        /// <summary>
        /// Shared by every instance of the family and filled once by the static constructor. Each
        /// instance reads it through its own MemoryStream, so each instance has its own stream
        /// position over the same bytes.
        /// </summary>
        private static readonly Byte[] ProductStream;

        // Static constructor read the package once.
        static DalvitiaBTLV350Family() {
            // The resource name carries the same number, 1014, that the instance constructor
            // passes to the base family.
            var profileFileName = "1014.product";
            // GetManifestResourceStream returns null when no resource has this exact name, which
            // the null check below turns into a product profile exception. Because this code runs
            // in a static constructor, any exception thrown here reaches later users of the class
            // wrapped in a TypeInitializationException, and the type cannot be used for the rest
            // of the process.
            using (var profileFileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(profileFileName)) {
                if (profileFileStream == null) {
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", profileFileName), false);
                }

                // The buffer is sized from the stream's full length before the read, so it holds
                // the whole resource.
                ProductStream = new Byte[profileFileStream.Length];

                // The shift below moves bytes 8 onward down to index 2. Array.Copy handles
                // overlapping source and target ranges in the same array. If the stream is shorter
                // than 8 bytes, the length argument is negative, and Array.Copy throws from inside
                // the static constructor.
                profileFileStream.Read(ProductStream, 0, ProductStream.Length);

                // Drop the 6 bytes that follow the first 2 bytes of the data stream
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        /// Passes the family number, the display name, a short code, and a decode context over the
        /// shared buffer to the base class. It then configures the family in this order: the
        /// settings service, the bounds, and the forbidden combinations.
        /// </summary>
        internal DalvitiaBTLV350Family() :
            base(1014, "Dalvitia BT LV350 Family", "B350PF",
                new DecodeContext((Stream)new MemoryStream(ProductStream)))
        {
            // Binds IFormulationSettings to the settings class in this document, which supplies
            // the weight limits and the number format for this family.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV350FamilyFormulationSettings>();
            // Only ProductProfileInitializationException is caught. When its IsError is false, the
            // exception is dropped, and construction continues to the forbidden-combination list
            // with the bounds set only as far as they got. Any other exception type passes through
            // unchanged.
            try {
                // Primary KM bounds are keyed by toner code and written as string literals equal
                // to the values in Toners. Each Limit takes a lower and an upper bound and, where
                // given, rule flags. The B01, B02 and B04 codes are capped at 0.59, 475 is capped
                // at 0.67, and the other codes are allowed from 0 to 1.
                var kmBounds = new Limits(Limit.RatioLimited);
                kmBounds.Add("B01", new Limit(0, 0.59));
                kmBounds.Add("B02", new Limit(0, 0.59));
                kmBounds.Add("B04", new Limit(0, 0.59));
                kmBounds.Add("B05", new Limit(0, 1.0, RuleFlags.WhiteOrClear));
                kmBounds.Add("B10", new Limit(0, 1));
                kmBounds.Add("B15", new Limit(0, 1, RuleFlags.WhiteOrClear));
                kmBounds.Add("B16", new Limit(0, 1));
                kmBounds.Add("B22", new Limit(0, 1, RuleFlags.ExcludeFromLimitChecks));
                kmBounds.Add("B23", new Limit(0, 1));
                kmBounds.Add("B25", new Limit(0, 1, RuleFlags.ExcludeFromLimitChecks));
                kmBounds.Add("B26", new Limit(0, 1, RuleFlags.ExcludeFromLimitChecks));
                kmBounds.Add("B31", new Limit(0, 1, RuleFlags.WhiteOrClear));
                kmBounds.Add("B71", new Limit(0, 1, RuleFlags.VioletOrLavender));
                kmBounds.Add("B72", new Limit(0, 1, RuleFlags.ExcludeFromLimitChecks));
                kmBounds.Add("B41", new Limit(0, 1, RuleFlags.ExcludeFromLimitChecks));
                kmBounds.Add("B42", new Limit(0, 1));
                kmBounds.Add("B43", new Limit(0, 1, RuleFlags.WhiteOrClear));
                kmBounds.Add("B44", new Limit(0, 1, RuleFlags.WhiteOrClear));
                kmBounds.Add("B52", new Limit(0, 1, RuleFlags.ExcludeFromLimitChecks));
                kmBounds.Add("B61", new Limit(0, 1, RuleFlags.BlueTransparent));
                kmBounds.Add("B62", new Limit(0, 1, RuleFlags.ExcludeFromLimitChecks));
                kmBounds.Add("475", new Limit(0, 0.67));

                // Secondary KM bounds cover the same codes but are mostly tighter. For example,
                // B05 is 0 to 1.0 in the primary set but 0 to 0.1 here. B15 is 0 to 1 in the
                // primary set but must reach at least 0.9 here. Several flagged toners get a lower
                // bound of 0.01 instead of 0.
                var kmSecondaryBounds = new Limits(Limit.RatioLimited);
                kmSecondaryBounds.Add("B01", new Limit(0, 0.59));
                kmSecondaryBounds.Add("B02", new Limit(0, 0.59));
                kmSecondaryBounds.Add("B04", new Limit(0, 0.59));
                kmSecondaryBounds.Add("B05", new Limit(0, 0.1, RuleFlags.WhiteOrClear));
                kmSecondaryBounds.Add("B10", new Limit(0, 1));
                kmSecondaryBounds.Add("B15", new Limit(0.9, 1, RuleFlags.WhiteOrClear));
                kmSecondaryBounds.Add("B16", new Limit(0, 1));
                kmSecondaryBounds.Add("B22", new Limit(0.01, 0.9, RuleFlags.ExcludeFromLimitChecks));
                kmSecondaryBounds.Add("B23", new Limit(0, 1));
                kmSecondaryBounds.Add("B25", new Limit(0.01, 0.9, RuleFlags.ExcludeFromLimitChecks));
                kmSecondaryBounds.Add("B26", new Limit(0.01, 0.75, RuleFlags.ExcludeFromLimitChecks));
                kmSecondaryBounds.Add("B31", new Limit(0.25, 0.9, RuleFlags.WhiteOrClear));
                kmSecondaryBounds.Add("B71", new Limit(0.01, 0.5, RuleFlags.VioletOrLavender));
                kmSecondaryBounds.Add("B72", new Limit(0.01, 0.75, RuleFlags.ExcludeFromLimitChecks));
                kmSecondaryBounds.Add("B41", new Limit(0.01, 0.9, RuleFlags.ExcludeFromLimitChecks));
                kmSecondaryBounds.Add("B42", new Limit(0, 1));
                kmSecondaryBounds.Add("B43", new Limit(0.5, 0.9, RuleFlags.WhiteOrClear));
                kmSecondaryBounds.Add("B44", new Limit(0, 0.9, RuleFlags.WhiteOrClear));
                kmSecondaryBounds.Add("B52", new Limit(0.01, 0.8, RuleFlags.ExcludeFromLimitChecks));
                kmSecondaryBounds.Add("B61", new Limit(0.1, 0.8, RuleFlags.BlueTransparent));
                kmSecondaryBounds.Add("B62", new Limit(0.01, 0.8, RuleFlags.ExcludeFromLimitChecks));
                kmSecondaryBounds.Add("475", new Limit(0, 0.67));

                // Both KM sets are handed over together, the primary set first and then the
                // secondary set.
                SetBoundsForKM(kmBounds, kmSecondaryBounds);

                // SSM bounds cover only B27, B45, B46 and the three metallics B81M, B81P and B81R.
                // Each is allowed from 0 to 1, and the secondary set below repeats the same
                // values.
                var smBounds = new Limits(Limit.RatioLimited);
                smBounds.Add("B27", new Limit(0, 1));
                smBounds.Add("B45", new Limit(0, 1));
                smBounds.Add("B46", new Limit(0, 1));
                smBounds.Add("B81M", new Limit(0, 1));
                smBounds.Add("B81P", new Limit(0, 1));
                smBounds.Add("B81R", new Limit(0, 1));

                var smSecondaryBounds = new Limits(Limit.RatioLimited);
                smSecondaryBounds.Add("B27", new Limit(0, 1));
                smSecondaryBounds.Add("B45", new Limit(0, 1));
                smSecondaryBounds.Add("B46", new Limit(0, 1));
                smSecondaryBounds.Add("B81M", new Limit(0, 1));
                smSecondaryBounds.Add("B81P", new Limit(0, 1));
                smSecondaryBounds.Add("B81R", new Limit(0, 1));

                SetBoundsForSSM(smBounds, smSecondaryBounds);
            }
            catch (ProductProfileInitializationException exception) {
                // The wrapper message uses the family number carried by the caught exception, not
                // the 1014 passed to the base class.
                if (exception.IsError)
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", exception.FamilyNumber), exception);
            }
            #region Combinations NOT allowed

            // Each Create call pairs two toner codes that may not be used together. The first
            // codes are B21, B22, B23, B25, B26, B31, B41, B72 and B42. Each is paired with some
            // of B51, B52, B61, B62, B71, B43 and B44. A new forbidden pair only needs another
            // line here.
            this.dont.Add(Create("B21", "B62"));
            this.dont.Add(Create("B21", "B61"));
            this.dont.Add(Create("B21", "B52"));
            this.dont.Add(Create("B21", "B51"));
            this.dont.Add(Create("B22", "B62"));
            this.dont.Add(Create("B22", "B61"));
            this.dont.Add(Create("B22", "B52"));
            this.dont.Add(Create("B22", "B51"));
            this.dont.Add(Create("B23", "B71"));
            this.dont.Add(Create("B23", "B62"));
            this.dont.Add(Create("B23", "B61"));
            this.dont.Add(Create("B23", "B52"));
            this.dont.Add(Create("B23", "B51"));
            this.dont.Add(Create("B25", "B62"));
            this.dont.Add(Create("B25", "B61"));
            this.dont.Add(Create("B25", "B52"));
            this.dont.Add(Create("B25", "B51"));
            this.dont.Add(Create("B26", "B52"));
            this.dont.Add(Create("B26", "B51"));
            this.dont.Add(Create("B26", "B44"));
            this.dont.Add(Create("B26", "B43"));
            this.dont.Add(Create("B31", "B71"));
            this.dont.Add(Create("B31", "B62"));
            this.dont.Add(Create("B31", "B61"));
            this.dont.Add(Create("B31", "B52"));
            this.dont.Add(Create("B31", "B51"));
            this.dont.Add(Create("B41", "B71"));
            this.dont.Add(Create("B41", "B62"));
            this.dont.Add(Create("B41", "B61"));
            this.dont.Add(Create("B41", "B52"));
            this.dont.Add(Create("B41", "B51"));
            this.dont.Add(Create("B72", "B52"));
            this.dont.Add(Create("B72", "B51"));
            this.dont.Add(Create("B72", "B44"));
            this.dont.Add(Create("B72", "B43"));
            this.dont.Add(Create("B42", "B71"));
            this.dont.Add(Create("B42", "B62"));
            this.dont.Add(Create("B42", "B61"));
            this.dont.Add(Create("B42", "B52"));
            this.dont.Add(Create("B42", "B51"));

            #endregion
        }

        #region Protected Functions

        /// <summary>
        /// Registers every toner of the family with its properties. The fifth argument is a running
        /// number from 1 to 33 in the order written, with 28 unused. The second-to-last numeric
        /// argument takes one of three values: 0.8, 1 or 1.35.
        /// </summary>
        protected override void InitializeIngredients() {

            // B05 is the only ingredient registered with the ThinHiMatic type.
            this.UpdateIngredient(Toners._B05, new IngredientInfo(IngredientType.ThinHiMatic, 1.032d, ColorGroup.White, Availability.Limited, 1, false, 0d, 0u, 0d, 0d, 0.8, "Clear binder"));
            this.UpdateIngredient(Toners._B10, new IngredientInfo(IngredientType.Low, 1.642d, ColorGroup.Bluish, Availability.Limited, 2, false, 0d, 0u, 0d, 0d, 0.8, "White"));
            this.UpdateIngredient(Toners._B15, new IngredientInfo(IngredientType.Low, 1.046d, ColorGroup.Black, Availability.Limited, 3, false, 0d, 0u, 0d, 0d, 0.8, "Deep black"));
            this.UpdateIngredient(Toners._B16, new IngredientInfo(IngredientType.Low, 1.036d, ColorGroup.Black, Availability.Limited, 4, false, 0d, 0u, 0d, 0d, 0.8, "Black"));
            this.UpdateIngredient(Toners._B21, new IngredientInfo(IngredientType.Low, 1.064d, ColorGroup.Red, Availability.Limited, 5, false, 0d, 0u, 0d, 0d, 1.35, "Red maroon transparent"));
            this.UpdateIngredient(Toners._B22, new IngredientInfo(IngredientType.Low, 1.048d, ColorGroup.Red, Availability.Limited, 6, false, 0d, 0u, 0d, 0d, 1.35, "Orange red transparent"));
            this.UpdateIngredient(Toners._B23, new IngredientInfo(IngredientType.Low, 1.207d, ColorGroup.Red, Availability.Limited, 7, false, 0d, 0u, 0d, 0d, 0.8, "Red oxide"));
            this.UpdateIngredient(Toners._B25, new IngredientInfo(IngredientType.Low, 1.052d, ColorGroup.Red, Availability.Limited, 8, false, 0d, 0u, 0d, 0d, 1.35, "Bright red"));
            this.UpdateIngredient(Toners._B26, new IngredientInfo(IngredientType.Low, 1.056d, ColorGroup.Violet, Availability.Limited, 9, false, 0d, 0u, 0d, 0d, 1, "Violet red transparent"));
            this.UpdateIngredient(Toners._B31, new IngredientInfo(IngredientType.Low, 1.088d, ColorGroup.Red, Availability.Limited, 10, false, 0d, 0u, 0d, 0d, 1, "Dark orange"));
            this.UpdateIngredient(Toners._B41, new IngredientInfo(IngredientType.Low, 1.147d, ColorGroup.Yellow, Availability.Limited, 11, false, 0d, 0u, 0d, 0d, 1.35, "Reddish yellow"));
            this.UpdateIngredient(Toners._B42, new IngredientInfo(IngredientType.Low, 1.287d, ColorGroup.Yellow, Availability.Limited, 12, false, 0d, 0u, 0d, 0d, 0.8, "Yellow oxide"));
            this.UpdateIngredient(Toners._B43, new IngredientInfo(IngredientType.Low, 1.086d, ColorGroup.Yellow, Availability.Limited, 13, false, 0d, 0u, 0d, 0d, 1, "Light yellow"));
            this.UpdateIngredient(Toners._B44, new IngredientInfo(IngredientType.Low, 1.422d, ColorGroup.Yellow, Availability.Limited, 14, false, 0d, 0u, 0d, 0d, 1.35, "Bright yellow"));
            this.UpdateIngredient(Toners._B51, new IngredientInfo(IngredientType.Low, 1.059d, ColorGroup.Clear, Availability.Limited, 15, false, 0d, 0u, 0d, 0d, 1, "Green (yellow) transparent"));
            this.UpdateIngredient(Toners._B52, new IngredientInfo(IngredientType.Low, 1.049d, ColorGroup.Clear, Availability.Limited, 16, false, 0d, 0u, 0d, 0d, 0.8, "Green (blue) transparent"));
            this.UpdateIngredient(Toners._B61, new IngredientInfo(IngredientType.Low, 1.039d, ColorGroup.Clear, Availability.Limited, 17, false, 0d, 0u, 0d, 0d, 0.8, "Blue transparent"));
            this.UpdateIngredient(Toners._B62, new IngredientInfo(IngredientType.Low, 1.057d, ColorGroup.Clear, Availability.Limited, 18, false, 0d, 0u, 0d, 0d, 1, "Bright blue transparent"));
            this.UpdateIngredient(Toners._B71, new IngredientInfo(IngredientType.Low, 1.028d, ColorGroup.Violet, Availability.Limited, 19, false, 0d, 0u, 0d, 0d, 1, "Violet"));
            this.UpdateIngredient(Toners._B72, new IngredientInfo(IngredientType.Low, 1.055d, ColorGroup.Violet, Availability.Limited, 20, false, 0d, 0u, 0d, 0d, 1, "Bright maroon transparent"));

            // B04 is a Reducer with Available status. The entry for 475 further down has the same
            // type, number, group, availability and description, and differs only in its running
            // number.
            this.UpdateIngredient(Toners._B04, new IngredientInfo(IngredientType.Reducer, 1.192d, ColorGroup.White, Availability.Available, 21, false, 0d, 0u, 0d, 0d, 1, "Matt Reducer"));


            // B27, B45 and B46, and the metallics that follow, appear only in the SSM subset. They
            // are also the codes given SSM bounds in the constructor.
            this.UpdateIngredient(Toners._B27, new IngredientInfo(IngredientType.Low, 1.124d, ColorGroup.Red, Availability.Limited, 22, false, 0d, 0u, 0d, 0d, 1, "Transparent red oxide"));
            this.UpdateIngredient(Toners._B45, new IngredientInfo(IngredientType.Low, 1.087d, ColorGroup.Yellow, Availability.Limited, 23, false, 0d, 0u, 0d, 0d, 1, "Transparent yellow oxide"));
            this.UpdateIngredient(Toners._B46, new IngredientInfo(IngredientType.Low, 1.06d, ColorGroup.Yellow, Availability.Limited, 24, false, 0d, 0u, 0d, 0d, 1, "Transparent yellow"));
            this.UpdateIngredient(Toners._B81M, new IngredientInfo(IngredientType.Metallic, 1.107d, ColorGroup.Metallic, Availability.Limited, 25, false, 0d, 0u, 0d, 0d, 1, "Very coarse metallic"));
            this.UpdateIngredient(Toners._B81P, new IngredientInfo(IngredientType.Metallic, 1.092d, ColorGroup.Metallic, Availability.Limited, 26, false, 0d, 0u, 0d, 0d, 1, "Coarse metallic"));
            this.UpdateIngredient(Toners._B81R, new IngredientInfo(IngredientType.Metallic, 1.121d, ColorGroup.Metallic, Availability.Limited, 27, false, 0d, 0u, 0d, 0d, 1, "Extra coarse metallic"));
            this.UpdateIngredient(Toners._475, new IngredientInfo(IngredientType.Reducer, 1.192d, ColorGroup.White, Availability.Available, 29, false, 0d, 0u, 0d, 0d, 1, "Matt Reducer"));
            // B81S is a metallic in the SSM subset but has no entry in the SSM bounds.
            this.UpdateIngredient(Toners._B81S, new IngredientInfo(IngredientType.Metallic, 1.022d, ColorGroup.Metallic, Availability.Limited, 30, false, 0d, 0u, 0d, 0d, 1, "Fine bright metallic"));
            // B01 and B02 are the reducers used in place of B05 by the two matt KM subsets.
            this.UpdateIngredient(Toners._B01, new IngredientInfo(IngredientType.Reducer, 1.192d, ColorGroup.White, Availability.Limited, 31, false, 0d, 0u, 0d, 0d, 1, "Mat Paste for 3.5 VOC"));
            this.UpdateIngredient(Toners._B02, new IngredientInfo(IngredientType.Reducer, 0.98d, ColorGroup.White, Availability.Limited, 32, false, 0d, 0u, 0d, 0d, 1, "Mat Paste for 4.6 VOC"));
            this.UpdateIngredient(Toners._B03, new IngredientInfo(IngredientType.Reducer, 1.293d, ColorGroup.White, Availability.Available, 33, false, 0d, 0u, 0d, 0d, 1, "Flatting agent"));

        }

        /// <summary>
        /// Each call pairs a toner with B10 and gives three limits. Only the first limit carries
        /// rule flags, which are AllowClearAndLavender, AllowWhite, or both for B22. B41 and B31
        /// use a first lower bound of 0.5, while the other seven use 0.9. They are also the only
        /// ones with a third limit that does not start at 0, at 0.1 and 0.25 respectively.
        /// </summary>
        protected override void InitializeCombinedTonerBounds() {
            AddCombinedTonerBounds(Toners._B71, Toners._B10, new Limit(0.9, 1, RuleFlags.AllowClearAndLavender), new Limit(0.1, 1), new Limit(0, 1));
            AddCombinedTonerBounds(Toners._B72, Toners._B10, new Limit(0.9, 1, RuleFlags.AllowClearAndLavender), new Limit(0.1, 0.75), new Limit(0, 1));
            AddCombinedTonerBounds(Toners._B41, Toners._B10, new Limit(0.5, 1, RuleFlags.AllowClearAndLavender), new Limit(0.1, 0.9), new Limit(0.1, 1));
            AddCombinedTonerBounds(Toners._B52, Toners._B10, new Limit(0.9, 1, RuleFlags.AllowClearAndLavender), new Limit(0.03, 0.8), new Limit(0, 1));
            AddCombinedTonerBounds(Toners._B61, Toners._B10, new Limit(0.9, 1, RuleFlags.AllowWhite), new Limit(0.1, 0.8), new Limit(0, 1));
            AddCombinedTonerBounds(Toners._B62, Toners._B10, new Limit(0.9, 1, RuleFlags.AllowClearAndLavender), new Limit(0.03, 0.8), new Limit(0, 1));
            AddCombinedTonerBounds(Toners._B22, Toners._B10, new Limit(0.9, 1, RuleFlags.AllowClearAndLavender | RuleFlags.AllowWhite), new Limit(0.03, 0.9), new Limit(0, 1));
            AddCombinedTonerBounds(Toners._B26, Toners._B10, new Limit(0.9, 1, RuleFlags.AllowClearAndLavender), new Limit(0.1, 0.75), new Limit(0, 1));
            AddCombinedTonerBounds(Toners._B31, Toners._B10, new Limit(0.5, 1, RuleFlags.AllowWhite), new Limit(0.25, 0.9), new Limit(0.25, 1));
        }

        /// <summary>
        /// Each subset has a name, a toner list, a physical model, and two trailing toners. The
        /// trailing toners are B16 and B10 for all four subsets.
        /// </summary>
        protected override void InitializeSubsets() {
            // The standard KM subset has 19 toners and uses B05 with no reducer.
            DefineSubset("GGP STD KM", new[] { Toners._B05, Toners._B10, Toners._B15, Toners._B16, Toners._B21, Toners._B22, Toners._B23, Toners._B25, Toners._B26, Toners._B31,
                Toners._B41, Toners._B72, Toners._B71, Toners._B62, Toners._B61, Toners._B52, Toners._B51, Toners._B44, Toners._B42 }, PhysicalModel.KubelkaMunk, Toners._B16, Toners._B10);

            // The SSM subset has 27 toners. It extends the standard KM list with B01, the four B81
            // metallics, B46, B45 and B27, and is the only subset using the SaundersonKubelkaMunk
            // model.
            DefineSubset("GGP STD SSM", new[] {
                    Toners._B05, Toners._B10, Toners._B15, Toners._B16, Toners._B21, Toners._B22, Toners._B23, Toners._B25, Toners._B26, Toners._B31,
                    Toners._B41, Toners._B01, Toners._B81S, Toners._B81R, Toners._B81P, Toners._B81M, Toners._B46, Toners._B45, Toners._B27, Toners._B72,
                    Toners._B71, Toners._B62, Toners._B61, Toners._B52, Toners._B51, Toners._B44, Toners._B42}, PhysicalModel.SaundersonKubelkaMunk, Toners._B16, Toners._B10);

            // Same colour toners as the standard KM subset, with B05 replaced by B02.
            DefineSubset("GGP Matt B02 KM", new[] { Toners._B10, Toners._B15, Toners._B16, Toners._B21, Toners._B22, Toners._B23, Toners._B25, Toners._B26, Toners._B31,
                Toners._B41, Toners._B02, Toners._B72, Toners._B71, Toners._B62, Toners._B61, Toners._B52, Toners._B51, Toners._B44, Toners._B42 }, PhysicalModel.KubelkaMunk, Toners._B16, Toners._B10);

            // Same colour toners as the standard KM subset, with B05 replaced by B01.
            DefineSubset("GGP Matt STD KM", new[] { Toners._B10, Toners._B15, Toners._B16, Toners._B21, Toners._B22, Toners._B23, Toners._B25, Toners._B26, Toners._B31,
                Toners._B41, Toners._B01, Toners._B72, Toners._B71, Toners._B62, Toners._B61, Toners._B52, Toners._B51, Toners._B44, Toners._B42 }, PhysicalModel.KubelkaMunk, Toners._B16, Toners._B10);
        }

        #endregion

        /// <summary>
        /// Toner codes used by the ingredient, combined-bound and subset hooks. The bounds and the
        /// forbidden-pair list use string literals, so any change to a value here must also be made
        /// in those literals.
        /// </summary>
        internal static class Toners {
            // Individual Toners
            internal const string _475 = "475";
            internal const string _B01 = "B01";
            internal const string _B02 = "B02";
            internal const string _B03 = "B03";
            internal const string _B04 = "B04";
            internal const string _B05 = "B05";
            internal const string _B10 = "B10";
            internal const string _B15 = "B15";
            internal const string _B16 = "B16";
            internal const string _B21 = "B21";
            internal const string _B22 = "B22";
            internal const string _B23 = "B23";
            internal const string _B25 = "B25";
            internal const string _B26 = "B26";
            internal const string _B27 = "B27";
            internal const string _B31 = "B31";
            internal const string _B41 = "B41";
            internal const string _B42 = "B42";
            internal const string _B43 = "B43";
            internal const string _B44 = "B44";
            internal const string _B45 = "B45";
            internal const string _B46 = "B46";
            internal const string _B51 = "B51";
            internal const string _B52 = "B52";
            internal const string _B61 = "B61";
            internal const string _B62 = "B62";
            internal const string _B71 = "B71";
            internal const string _B72 = "B72";
            internal const string _B81M = "B81M";
            internal const string _B81P = "B81P";
            internal const string _B81R = "B81R";
            internal const string _B81S = "B81S";
        }
    }
}

/*
 * Supplies the Sydetra Plus texture coefficient set, version 12, as a sealed TextureParameters
 * subclass. Its InitializeParameters override fills the same five inherited lists used by the
 * Autowave MM sets, with the same entry counts and zero positions. Unlike the Autowave MM sets, it
 * also adds two colorant type conversions. Version12 and Latest read and write one private static
 * field. Whichever is read first therefore creates the single Version_12 instance, and both return
 * that instance from then on.
 */
using static BRAMENEX.LANTALIA.Common.TheoreticalTexture;
using BRAMENEX.LANTALIA.Standards;
 
namespace BRAMENEX.LANTALIA.Common.ProductProfiles.TheoreticalTexture
{
    /// <summary>
    ///     Sydetra Plus Theoretical Texture Data, one defintion per version.
    ///     Latest property points to the latest version.
    /// </summary>
    public static class SydetraPlusTextureParameters
    {
        #region Class:       Static Member Declarations

        /// <summary>
        /// Backing field shared by Version12 and Latest. It stays null until either property is
        /// first read.
        /// </summary>
        private static TextureParameters _version12;

        #endregion

        #region Class Property: Version12

        /// <summary>
        ///     Get the Sydetra Plus Theoretical Texture Data Version 12.
        ///     The instance is created on first request and reused afterwards.
        /// </summary>
        /// <value>
        ///     The version12.
        /// </value>
        public static TextureParameters Version12
        {
            // If the stored instance is null, the assignment inside the parentheses creates a
            // Version_12 and stores it. That new value becomes the result. Every later read skips
            // the constructor.
            get { return _version12 ?? (_version12 = new Version_12()); }
        }

        #endregion

        #region Class Property: Latest

        /// <summary>
        ///     Get the latest version of the Sydetra Plus Theoretical Texture Data.
        ///     The instance is created on first request and reused afterwards.
        /// </summary>
        /// <value>
        ///     The latest.
        /// </value>
        public static TextureParameters Latest
        {
            // Uses the same field as Version12. Adding a newer version means giving Latest a field
            // of its own. Otherwise Latest and Version12 would share whichever object was built
            // first.
            get { return _version12 ?? (_version12 = new Version_12()); }
        }

        #endregion

        #region Nested type: Version_12

        #region Class:       Version_12

        /// <summary>
        /// Version 12 coefficient set. It is internal and sealed, and reached only through
        /// Version12 or Latest.
        /// </summary>
        internal sealed class Version_12 : TextureParameters
        {
            #region Constructors
            /// <summary>
            /// Passes the product name and version number 12 to the base constructor.
            /// </summary>
            public Version_12()
                : base("Sydetra Plus", 12)
            {
            }
            #endregion Constructors

            #region Overrides
            /// <summary>
            ///     Allow base class to finish initializing the object.
            /// </summary>
            protected override void InitializeParameters()
            {
                //
                // sgParams25
                //
                SettingsGlint25.Add(28.4411);
                SettingsGlint25.Add(-24.9083);
                SettingsGlint25.Add(-22.1808);
                // Zeros at positions 4 and 5, and later at 16, 17, 23, 25, 27, 29, 30, 37 and 40,
                // match the Autowave MM Glint25 lists. Each zero keeps its place, so removing one
                // shifts every later value.
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-1.13311);
                SettingsGlint25.Add(-0.13919);
                SettingsGlint25.Add(1.223376);
                SettingsGlint25.Add(-1.76867);
                SettingsGlint25.Add(-16.4221);
                SettingsGlint25.Add(-21.1901);
                SettingsGlint25.Add(-0.90348);
                SettingsGlint25.Add(-0.68238);
                SettingsGlint25.Add(0.000612);
                SettingsGlint25.Add(0.058942);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.000282);
                SettingsGlint25.Add(-0.5085);
                SettingsGlint25.Add(-0.11856);
                SettingsGlint25.Add(-0.02146);
                SettingsGlint25.Add(-5.84936);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.01362);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.000532);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.055243);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.762529);
                SettingsGlint25.Add(-0.17795);
                SettingsGlint25.Add(30.12728);
                SettingsGlint25.Add(5.787664);
                SettingsGlint25.Add(-0.52792);
                SettingsGlint25.Add(8.801381);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.00851);
                SettingsGlint25.Add(0.003633);
                // Closes the 40-entry Glint25 list.
                SettingsGlint25.Add(0);

                //
                // sgParams45
                //
                SettingsGlint45.Add(26.53701);
                SettingsGlint45.Add(-21.8401);
                SettingsGlint45.Add(-19.1549);
                SettingsGlint45.Add(-0.01507);
                SettingsGlint45.Add(-0.17453);
                // Zeros at positions 6, 8, 9, 18, 20 and 26 in this 40-entry list follow the same
                // layout as the Autowave MM Glint45 lists.
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.02752);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-23.0339);
                SettingsGlint45.Add(-23.8232);
                SettingsGlint45.Add(0.031868);
                SettingsGlint45.Add(-2.11283);
                SettingsGlint45.Add(-0.36538);
                SettingsGlint45.Add(0.389349);
                SettingsGlint45.Add(-0.01177);
                SettingsGlint45.Add(0.001963);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(1.18418);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.02889);
                SettingsGlint45.Add(-5.05723);
                SettingsGlint45.Add(-0.98541);
                SettingsGlint45.Add(0.073265);
                SettingsGlint45.Add(-0.0971);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.00519);
                SettingsGlint45.Add(0.158173);
                SettingsGlint45.Add(-3.1506);
                SettingsGlint45.Add(-0.23888);
                SettingsGlint45.Add(2.038404);
                SettingsGlint45.Add(-1.2812);
                SettingsGlint45.Add(34.11178);
                SettingsGlint45.Add(6.815119);
                SettingsGlint45.Add(-1.26221);
                SettingsGlint45.Add(17.23573);
                SettingsGlint45.Add(-0.00865);
                SettingsGlint45.Add(-0.00459);
                SettingsGlint45.Add(0.00125);
                // Final Glint45 entry. Here it is -0.43, whereas both Autowave MM versions end
                // this list with 0.05.
                SettingsGlint45.Add(-0.43);

                //
                // sgParams75
                //
                SettingsGlint75.Add(17.61005);
                SettingsGlint75.Add(-10.2446);
                SettingsGlint75.Add(-7.36451);
                SettingsGlint75.Add(-0.01999);
                SettingsGlint75.Add(-0.14304);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.02594);
                SettingsGlint75.Add(0.739837);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-7.49183);
                SettingsGlint75.Add(-17.3046);
                SettingsGlint75.Add(-0.91677);
                SettingsGlint75.Add(-2.35024);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.128492);
                SettingsGlint75.Add(-0.00706);
                SettingsGlint75.Add(-0.00291);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-1.16127);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.01858);
                SettingsGlint75.Add(-1.41219);
                SettingsGlint75.Add(2.354891);
                SettingsGlint75.Add(0.082111);
                SettingsGlint75.Add(-0.07918);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.00836);
                SettingsGlint75.Add(0.210369);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.1255);
                SettingsGlint75.Add(2.273993);
                SettingsGlint75.Add(-1.96863);
                SettingsGlint75.Add(13.79042);
                SettingsGlint75.Add(2.926433);
                SettingsGlint75.Add(-1.38771);
                SettingsGlint75.Add(19.67015);
                SettingsGlint75.Add(0.033578);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.00231);
                // Final Glint75 entry, 0.6. The Glint75 zeros above sit at positions 6, 9, 14, 18,
                // 20, 26, 29 and 38, as in the Autowave MM sets.
                SettingsGlint75.Add(0.6);

                //
                // sgParamsDiffuseCoarseness
                //
                SettingsDiffuseCoarseness.Add(2.016346);
                // Second of the 18 diffuse coarseness entries. As in the Autowave MM sets, this
                // list contains no zeros.
                SettingsDiffuseCoarseness.Add(1.524548);
                SettingsDiffuseCoarseness.Add(-0.4719);
                SettingsDiffuseCoarseness.Add(-0.11754);
                SettingsDiffuseCoarseness.Add(16.57571);
                SettingsDiffuseCoarseness.Add(-8.10068);
                SettingsDiffuseCoarseness.Add(-0.00057);
                SettingsDiffuseCoarseness.Add(-1.04909);
                SettingsDiffuseCoarseness.Add(0.242772);
                SettingsDiffuseCoarseness.Add(1.687305);
                SettingsDiffuseCoarseness.Add(1.34818);
                SettingsDiffuseCoarseness.Add(0.075087);
                SettingsDiffuseCoarseness.Add(0.682051);
                SettingsDiffuseCoarseness.Add(1.413434);
                SettingsDiffuseCoarseness.Add(-13.991);
                SettingsDiffuseCoarseness.Add(-3.74618);
                SettingsDiffuseCoarseness.Add(-1.80888);
                SettingsDiffuseCoarseness.Add(0.000264);

                //
                // sgParamsCoarseness
                //
                SettingsCoarsness.Add(6.26592422);
                // These coarseness values agree with the five Autowave MM values to the digits
                // shown there, but they carry more decimal places. Editing one set does not change
                // the other.
                SettingsCoarsness.Add(-0.255023013);
                SettingsCoarsness.Add(-0.44240641);
                SettingsCoarsness.Add(0.083781387);
                SettingsCoarsness.Add(-0.138394606);

                //
                // Define Colorant Type Conversion List
                //
                ColorantTypeConversionList.Add("Q843H",
                    ProductColorant.Types.ScalarNonLinear);
                // Like the entry above, this maps a colorant code to
                // ProductColorant.Types.ScalarNonLinear. These two entries are the only
                // conversions in these files, because both Autowave MM versions add none.
                ColorantTypeConversionList.Add("Q833G",
                    ProductColorant.Types.ScalarNonLinear);
            }
            #endregion Overrides
        }

        #endregion

        #endregion Nested type: Version_12
    }
}

/*
 * Supplies one set of factory default texture parameters for the "Autowave MM 2.0" profile, built
 * on first use and then reused. Version12 and Latest read and fill the same cached field, so
 * whichever property is read first creates the single Version_12 object and the other returns that
 * object. Version_12 passes its profile name and version number to the TextureParameters base and
 * supplies its values by overriding InitializeParameters. That override adds coefficients to five
 * inherited numeric collections and adds colorant codes to a colorant-type map.
 */
using static BRAMENEX.LANTALIA.Common.TheoreticalTexture;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.Common.ProductProfiles.TheoreticalTexture
{
    /// <summary>
    /// AutowaveMM20TextureParameters provides top-level access to a dedicated collection of factory default texture parameters.
    /// </summary>
    public static class AutowaveMM20TextureParameters
    {
        /// <summary>
        /// Cache behind both public properties; it stays null until either property is first read,
        /// and after that both return this one Version_12 object.
        /// </summary>
        private static TextureParameters _version12;

        /// <summary>Gets the texture parameters for the Version 12 texture calculation.</summary>
        /// <value>The Version 12 texture parameters.</value>
        public static TextureParameters Version12 => _version12 ?? (_version12 = new Version_12());

        /// <summary>Gets the latest version of the texture parameters.</summary>
        /// <value>The latest version of the texture parameters.</value>
        public static TextureParameters Latest => _version12 ?? (_version12 = new Version_12());

        /// <summary>
        /// The version 12 parameter set. It is internal and sealed, so outside code reaches it only
        /// through the Version12 or Latest properties.
        /// </summary>
        internal sealed class Version_12 : TextureParameters
        {
            /// <summary>
            /// Gives the base class the profile name "Autowave MM 2.0" and the version number 12.
            /// Both values are fixed here and are not taken from any argument.
            /// </summary>
            public Version_12()
                : base("Autowave MM 2.0", 12)
            {
            }

            /// <summary>
            /// Fills the inherited collections with fixed values. Each collection receives its
            /// values through a run of Add calls in the order written, and nothing is cleared
            /// first.
            /// </summary>
            protected override void InitializeParameters()
            {
                // G25
                SettingsGlint25.Add(-4.76446);
                // The G25 run adds 40 values in all, counting the one above this line. The G45 and
                // G75 runs also add 40 each, so the three glint collections end up the same
                // length.
                SettingsGlint25.Add(-3.88307);
                SettingsGlint25.Add(-3.93308);
                // Zero entries still take up a place in the sequence. Dropping one would move
                // every later value one position earlier.
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.99626);
                SettingsGlint25.Add(0.321491);
                SettingsGlint25.Add(-0.14325);
                SettingsGlint25.Add(0.493291);
                SettingsGlint25.Add(-61.2112);
                SettingsGlint25.Add(6.519097);
                SettingsGlint25.Add(0.020847);
                SettingsGlint25.Add(1.087705);
                SettingsGlint25.Add(-0.10135);
                SettingsGlint25.Add(0.022819);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.000294);
                SettingsGlint25.Add(2.604902);
                SettingsGlint25.Add(-0.96006);
                SettingsGlint25.Add(0.035124);
                SettingsGlint25.Add(-8.65579);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.007951);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.010611);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.015443);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.41663);
                SettingsGlint25.Add(0.043481);
                SettingsGlint25.Add(28.76118);
                SettingsGlint25.Add(5.665993);
                SettingsGlint25.Add(0.528335);
                SettingsGlint25.Add(-8.33551);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.018093);
                SettingsGlint25.Add(-0.00525);
                SettingsGlint25.Add(0);

                // G45
                SettingsGlint45.Add(4.402387);
                // The G45 run follows the same 40-value layout as G25 but holds different numbers.
                SettingsGlint45.Add(2.746117);
                SettingsGlint45.Add(4.773599);
                SettingsGlint45.Add(0.007272);
                SettingsGlint45.Add(0.037083);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.20802);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(41.38575);
                SettingsGlint45.Add(-8.29433);
                SettingsGlint45.Add(-0.27084);
                SettingsGlint45.Add(-2.43257);
                SettingsGlint45.Add(-0.0474);
                SettingsGlint45.Add(0.06556);
                SettingsGlint45.Add(-0.02733);
                SettingsGlint45.Add(0.011021);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-2.40176);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.0269);
                SettingsGlint45.Add(5.204962);
                SettingsGlint45.Add(2.432114);
                SettingsGlint45.Add(0.080811);
                SettingsGlint45.Add(-0.09288);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.01518);
                SettingsGlint45.Add(-0.04223);
                SettingsGlint45.Add(2.478972);
                SettingsGlint45.Add(0.482738);
                SettingsGlint45.Add(0.199032);
                SettingsGlint45.Add(-0.07072);
                SettingsGlint45.Add(-27.7102);
                SettingsGlint45.Add(-0.78497);
                SettingsGlint45.Add(-0.06329);
                SettingsGlint45.Add(13.56582);
                SettingsGlint45.Add(0.032288);
                SettingsGlint45.Add(-0.01071);
                SettingsGlint45.Add(0.002992);
                SettingsGlint45.Add(0.13);

                // G75
                SettingsGlint75.Add(-4.27198);
                // The G75 run is the third 40-value glint set. Like G45, it ends with a small
                // positive value (0.02 here, 0.13 for G45).
                SettingsGlint75.Add(-1.50078);
                SettingsGlint75.Add(-3.35854);
                SettingsGlint75.Add(-0.00721);
                SettingsGlint75.Add(-0.0185);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.114143);
                SettingsGlint75.Add(-0.11216);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-19.8448);
                SettingsGlint75.Add(7.107195);
                SettingsGlint75.Add(0.757292);
                SettingsGlint75.Add(2.79148);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.1157);
                SettingsGlint75.Add(0.032584);
                SettingsGlint75.Add(-0.01677);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.205775);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.021332);
                SettingsGlint75.Add(-2.95372);
                SettingsGlint75.Add(-23.5837);
                SettingsGlint75.Add(-0.10996);
                SettingsGlint75.Add(0.089992);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.01127);
                SettingsGlint75.Add(0.099179);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.25387);
                SettingsGlint75.Add(0.196899);
                SettingsGlint75.Add(0.097655);
                SettingsGlint75.Add(13.30321);
                SettingsGlint75.Add(0.392205);
                SettingsGlint75.Add(-0.46026);
                SettingsGlint75.Add(-16.4774);
                SettingsGlint75.Add(-0.06738);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.000764);
                SettingsGlint75.Add(0.02);

                // Diffuse coarseness
                SettingsDiffuseCoarseness.Add(-6.44089);
                // The diffuse coarseness run adds 18 values in all, counting the one above this
                // line.
                SettingsDiffuseCoarseness.Add(3.76483);
                SettingsDiffuseCoarseness.Add(-0.41586);
                SettingsDiffuseCoarseness.Add(0.020283);
                SettingsDiffuseCoarseness.Add(-24.5961);
                SettingsDiffuseCoarseness.Add(11.38778);
                SettingsDiffuseCoarseness.Add(0.004592);
                SettingsDiffuseCoarseness.Add(1.232807);
                SettingsDiffuseCoarseness.Add(-0.24953);
                SettingsDiffuseCoarseness.Add(-2.51846);
                SettingsDiffuseCoarseness.Add(-1.35662);
                SettingsDiffuseCoarseness.Add(-0.02571);
                SettingsDiffuseCoarseness.Add(1.692299);
                SettingsDiffuseCoarseness.Add(-1.64335);
                SettingsDiffuseCoarseness.Add(6.066424);
                SettingsDiffuseCoarseness.Add(12.06973);
                SettingsDiffuseCoarseness.Add(1.664011);
                SettingsDiffuseCoarseness.Add(-0.04197);

                // Coarseness
                SettingsCoarsness.Add(6.265924);
                // The coarseness run is the shortest, with 5 values in all, counting the one above
                // this line.
                SettingsCoarsness.Add(-0.25502);
                SettingsCoarsness.Add(-0.44241);
                SettingsCoarsness.Add(0.083781);
                SettingsCoarsness.Add(-0.13839);

                // Colorant conversion to type
                // Organic (1)
                ColorantTypeConversionList.Add("800CC", ProductColorant.Types.Organic);
                // Each colorant code is paired with a ProductColorant.Types value: five codes map
                // to Organic and one maps to Titanium. Codes not added here get no type from this
                // profile.
                ColorantTypeConversionList.Add("800DC", ProductColorant.Types.Organic);
                ColorantTypeConversionList.Add("800DF", ProductColorant.Types.Organic);
                ColorantTypeConversionList.Add("800EC", ProductColorant.Types.Organic);
                ColorantTypeConversionList.Add("800MS", ProductColorant.Types.Organic);

                // Titanium (2)
                ColorantTypeConversionList.Add("338SA", ProductColorant.Types.Titanium);
            }
        }
    }
}

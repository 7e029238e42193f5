/*
 * Supplies the Autowave MM texture coefficient sets for versions 10 and 3. Each set is a sealed
 * subclass of TextureParameters whose InitializeParameters override appends fixed numbers to five
 * inherited lists: SettingsGlint25, SettingsGlint45, SettingsGlint75, SettingsDiffuseCoarseness
 * and SettingsCoarsness. The static properties build each version object the first time it is read
 * and keep it in a private static field, so every later read returns that same instance. Latest
 * and Version10 share one field, so whichever is read first creates the object that the other then
 * returns. Version3 has a field of its own, and Latest never returns it.
 */
using static BRAMENEX.LANTALIA.Common.TheoreticalTexture;
 
namespace BRAMENEX.LANTALIA.Common.ProductProfiles.TheoreticalTexture
{
    /// <summary>
    ///     Autowave MM Theoretical Texture Data, one defintion per version.
    ///     Latest property points to the latest version.
    /// </summary>
    public static class AutowaveMMTextureParameters
    {
        #region Class:       Static Member Declarations

        /// <summary>
        /// Backing field shared by Latest and Version10. It stays null until one of them is read,
        /// then holds the single Version_10 instance. Nothing in this class resets it afterwards.
        /// </summary>
        private static TextureParameters _version10;

        /// <summary>
        /// Backing field used only by Version3. It stays null until Version3 is first read, so a
        /// Version 3 object exists only if a caller asks for it.
        /// </summary>
        private static TextureParameters _version3;

        #endregion

        #region Class Property: Latest

        /// <summary>
        ///     Get the latest version of the Autowave MM Theoretical Texture Data definition.
        ///     The instance is created on first request and reused afterwards.
        /// </summary>
        /// <value>
        ///     The latest.
        /// </value>
        public static TextureParameters Latest
        {
            // The ?? operator returns the stored instance when there is one. Otherwise the
            // assignment in parentheses builds a Version_10, stores it and yields it as the
            // result. Because this getter reads and writes _version10, making Latest return a
            // different version needs a field of its own here. Swapping only the constructed type
            // would let Latest and Version10 hand back whichever object happened to be created
            // first.
            get { return _version10 ?? (_version10 = new Version_10()); }
        }

        #endregion

        #region Class Property: Version10

        /// <summary>
        ///     Get the Autowave MM Theoretical Texture Data Version 10.
        ///     The instance is created on first request and reused afterwards.
        /// </summary>
        /// <value>
        ///     The version10.
        /// </value>
        public static TextureParameters Version10
        {
            // Same lazy pattern and same field as Latest. Reading Version10 after Latest returns
            // the object Latest created, and the reverse also holds.
            get { return _version10 ?? (_version10 = new Version_10()); }
        }
        #endregion

        #region Class Property: Version3

        /// <summary>
        /// Gets the Autowave MM Version 3 coefficient set, created on first read and then kept in
        /// _version3. It is separate from the object that Latest and Version10 return.
        /// </summary>
        public static TextureParameters Version3
        {
            get { return _version3 ?? (_version3 = new Version_3()); }
        }
        #endregion

        #region Nested types

        #region Class:       Version_10

        /// <summary>
        /// Version 10 coefficient set. It is internal and sealed, so code outside this assembly
        /// reaches it only as a TextureParameters through Latest or Version10.
        /// </summary>
        internal sealed class Version_10 : TextureParameters
        {
            #region Constructors
            /// <summary>
            /// Passes the product name and version number 10 to the base constructor. The
            /// coefficients themselves are supplied by the InitializeParameters override below.
            /// </summary>
            public Version_10()
                : base("Autowave MM", 10)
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
                SettingsGlint25.Add(8.97017065567234);
                SettingsGlint25.Add(0.0054596534025676);
                SettingsGlint25.Add(5.98478625315215);
                // Zeros are entries in their own right. Each Add appends one value, so dropping
                // this zero would move every later value one place earlier. The Glint25 zeros here
                // sit at positions 4, 5, 16, 17, 23, 25, 27, 29, 30, 37 and 40, the same places as
                // in the Version 3 and Sydetra Plus lists.
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(1.32131856247675);
                SettingsGlint25.Add(0.893712760660385);
                SettingsGlint25.Add(1.65457643736462);
                SettingsGlint25.Add(-2.1932359892344);
                SettingsGlint25.Add(58.9772902917309);
                SettingsGlint25.Add(-92.7112887389099);
                SettingsGlint25.Add(-0.839661987305592);
                SettingsGlint25.Add(-3.25363907264209);
                SettingsGlint25.Add(0.129677954264776);
                SettingsGlint25.Add(-0.0914673610655704);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.000842283111018862);
                SettingsGlint25.Add(-3.48035796129209);
                SettingsGlint25.Add(-3.90919063723081);
                SettingsGlint25.Add(-0.119382015250877);
                SettingsGlint25.Add(19.5546425299458);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.00580260632079712);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.0239026095991945);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.0149344986334733);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.331102594226722);
                SettingsGlint25.Add(-0.109950447910821);
                SettingsGlint25.Add(-57.7374860511269);
                SettingsGlint25.Add(47.2764390326745);
                SettingsGlint25.Add(-0.145681315820467);
                SettingsGlint25.Add(31.1311237023859);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.00518244129360432);
                SettingsGlint25.Add(0.00162404881324340);
                // Last of the 40 Glint25 entries. Every version in these files supplies 40
                // Glint25, 40 Glint45, 40 Glint75, 18 diffuse coarseness and 5 coarseness values.
                // Adding or removing an entry here leaves this version out of step with the
                // others.
                SettingsGlint25.Add(0);

                //
                // sgParams45
                //
                SettingsGlint45.Add(7.24265593752783);
                // With the entry above, this begins the 40-entry Glint45 list. Its zeros fall at
                // positions 6, 8, 9, 18, 20 and 26, matching Version 3 and Sydetra Plus, so an
                // edit to a single value should leave that pattern alone.
                SettingsGlint45.Add(-0.107262898226365);
                SettingsGlint45.Add(5.07392898717347);
                SettingsGlint45.Add(0.0290661444837859);
                SettingsGlint45.Add(-0.0541094533471966);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(1.37297231266445);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(65.7563479197877);
                SettingsGlint45.Add(-96.3029757883045);
                SettingsGlint45.Add(-0.162089877939269);
                SettingsGlint45.Add(-10.7876038975298);
                SettingsGlint45.Add(-0.162643469827215);
                SettingsGlint45.Add(0.218522231007523);
                SettingsGlint45.Add(-0.0501322622965602);
                SettingsGlint45.Add(0.0314756630467562);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-4.24254414192291);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.129872433370103);
                SettingsGlint45.Add(15.4985527588157);
                SettingsGlint45.Add(0.216664191737639);
                SettingsGlint45.Add(0.147933911409994);
                SettingsGlint45.Add(-0.154653282096168);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.0310396649715907);
                SettingsGlint45.Add(-0.104440156536313);
                SettingsGlint45.Add(2.47822579457243);
                SettingsGlint45.Add(-3.36670281918898);
                SettingsGlint45.Add(-0.0297467978243245);
                // A very small value written in exponent form. It is a nonzero entry at position
                // 32, so it must not be mistaken for one of the zero positions.
                SettingsGlint45.Add(-8.08842971930174e-05);
                SettingsGlint45.Add(-53.1139732779271);
                SettingsGlint45.Add(35.152772604598);
                SettingsGlint45.Add(0.397266452913585);
                SettingsGlint45.Add(68.3263073618592);
                SettingsGlint45.Add(0.0649187684827187);
                SettingsGlint45.Add(-0.00605492980364984);
                SettingsGlint45.Add(0.00137929379207134);
                // Final Glint45 entry. Version 3 ends its Glint45 list with the same 0.05, and
                // both versions also end Glint75 with it.
                SettingsGlint45.Add(0.05);

                //
                // sgParams75
                //
                SettingsGlint75.Add(5.10677823430497);
                // With the entry above, this begins the 40-entry Glint75 list. Its zeros are at
                // positions 6, 9, 14, 18, 20, 26, 29 and 38 in this version, in Version 3 and in
                // Sydetra Plus.
                SettingsGlint75.Add(-0.23477842513086);
                SettingsGlint75.Add(3.01646394318153);
                SettingsGlint75.Add(0.0129144263415591);
                SettingsGlint75.Add(-0.189973648984227);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.153253290436107);
                SettingsGlint75.Add(-0.929305355628706);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(64.292229223019);
                SettingsGlint75.Add(-51.2785165632415);
                SettingsGlint75.Add(0.256720714636551);
                SettingsGlint75.Add(-11.0548315176078);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.315428238993882);
                SettingsGlint75.Add(-0.0505422660877349);
                SettingsGlint75.Add(0.034573035910778);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-2.10751727923111);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.0989992889101988);
                SettingsGlint75.Add(15.0085123502165);
                SettingsGlint75.Add(0.573625206173845);
                SettingsGlint75.Add(0.166910539768393);
                SettingsGlint75.Add(-0.154552605185418);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.0154358148230125);
                SettingsGlint75.Add(-0.0457463889258620);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.515401937553932);
                SettingsGlint75.Add(-0.266561867628404);
                SettingsGlint75.Add(0.0791961578552898);
                SettingsGlint75.Add(-48.6309355570752);
                SettingsGlint75.Add(8.59683379664901);
                SettingsGlint75.Add(0.390396743711897);
                SettingsGlint75.Add(65.3936375854049);
                SettingsGlint75.Add(0.0960134546457704);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.00151786855003426);
                SettingsGlint75.Add(0.05);

                //
                // sgParamsDiffuseCoarseness
                //
                SettingsDiffuseCoarseness.Add(-1.23349375160726);
                // Together with the entry above, this starts the 18-entry diffuse coarseness list.
                // Unlike the glint lists, none of the versions in these files has a zero in this
                // list.
                SettingsDiffuseCoarseness.Add(0.743255304381377);
                SettingsDiffuseCoarseness.Add(16.3205433326121);
                SettingsDiffuseCoarseness.Add(0.00165240935963513);
                SettingsDiffuseCoarseness.Add(37.6958719583656);
                SettingsDiffuseCoarseness.Add(13.7557551402377);
                SettingsDiffuseCoarseness.Add(-0.00161172729733803);
                SettingsDiffuseCoarseness.Add(-1.499449985094);
                SettingsDiffuseCoarseness.Add(0.384279975690093);
                SettingsDiffuseCoarseness.Add(52.1553956934485);
                SettingsDiffuseCoarseness.Add(1.75667734301228);
                SettingsDiffuseCoarseness.Add(0.00958205259424994);
                SettingsDiffuseCoarseness.Add(-32.4744821944164);
                SettingsDiffuseCoarseness.Add(1.34961051949379);
                SettingsDiffuseCoarseness.Add(-15.294220660435);
                SettingsDiffuseCoarseness.Add(-44.4081953028549);
                SettingsDiffuseCoarseness.Add(-1.56494238471747);
                SettingsDiffuseCoarseness.Add(0.016086469136681);

                //
                // sgParamsCoarseness
                //
                SettingsCoarsness.Add(6.265924);
                // These five coarseness values are identical to the Version 3 ones below. A change
                // meant for both versions has to be made in both places.
                SettingsCoarsness.Add(-0.25502);
                SettingsCoarsness.Add(-0.44241);
                SettingsCoarsness.Add(0.083781);
                SettingsCoarsness.Add(-0.13839);

                //
                // Define Colorant Type Conversion List
                //
                // None currently defined
            }
            #endregion Overrides
        }
        #endregion

        #region Class:       Version_3

        /// <summary>
        /// Version 3 coefficient set. It is built the same way as Version_10, with its own values
        /// and version number 3. Only the Version3 property creates it.
        /// </summary>
        internal sealed class Version_3 : TextureParameters
        {
            #region Constructors
            /// <summary>
            /// Version number 3 goes to the base constructor along with the same product name that
            /// Version_10 uses.
            /// </summary>
            public Version_3()
                : base("Autowave MM", 3)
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
                SettingsGlint25.Add(18.3413);
                SettingsGlint25.Add(-9.87999);
                SettingsGlint25.Add(-3.01796);
                // The zero pair at positions 4 and 5 matches Version_10. As there, each zero holds
                // its place in the sequence, and removing one would shift every later value.
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-7.27098);
                SettingsGlint25.Add(-0.03435);
                SettingsGlint25.Add(0.112544);
                SettingsGlint25.Add(-1.40832);
                SettingsGlint25.Add(-12.5055);
                SettingsGlint25.Add(-171.403);
                SettingsGlint25.Add(-0.28504);
                SettingsGlint25.Add(-7.37487);
                SettingsGlint25.Add(0.42242);
                SettingsGlint25.Add(-0.1304);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.00022);
                SettingsGlint25.Add(9.6791);
                SettingsGlint25.Add(-0.51517);
                SettingsGlint25.Add(-0.11197);
                SettingsGlint25.Add(-16.0417);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.00426);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.02706);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.018103);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(0.31633);
                SettingsGlint25.Add(-0.01785);
                SettingsGlint25.Add(14.9332);
                SettingsGlint25.Add(47.0272);
                SettingsGlint25.Add(-0.54016);
                SettingsGlint25.Add(45.1207);
                SettingsGlint25.Add(0);
                SettingsGlint25.Add(-0.00517);
                SettingsGlint25.Add(0.001628);
                // Closes the 40-entry Glint25 list for this version. The count and zero positions
                // match Version_10 entry for entry.
                SettingsGlint25.Add(0);

                //
                // sgParams45
                //
                SettingsGlint45.Add(14.96963);
                SettingsGlint45.Add(-6.75716);
                SettingsGlint45.Add(-0.20079);
                SettingsGlint45.Add(0.054791);
                SettingsGlint45.Add(-0.12851);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.04627);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-9.05149);
                SettingsGlint45.Add(-132.35);
                SettingsGlint45.Add(0.288784);
                SettingsGlint45.Add(-17.635);
                SettingsGlint45.Add(-0.4165);
                SettingsGlint45.Add(0.408267);
                SettingsGlint45.Add(-0.02166);
                SettingsGlint45.Add(0.014201);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(2.063372);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.09567);
                SettingsGlint45.Add(7.859096);
                SettingsGlint45.Add(8.952152);
                SettingsGlint45.Add(0.17072);
                SettingsGlint45.Add(-0.17193);
                SettingsGlint45.Add(0);
                SettingsGlint45.Add(-0.06445);
                SettingsGlint45.Add(0.119351);
                SettingsGlint45.Add(-5.62183);
                SettingsGlint45.Add(-0.28464);
                SettingsGlint45.Add(0.483794);
                SettingsGlint45.Add(-0.02606);
                SettingsGlint45.Add(0.959152);
                SettingsGlint45.Add(27.91811);
                SettingsGlint45.Add(-0.94568);
                SettingsGlint45.Add(87.05726);
                SettingsGlint45.Add(0.058136);
                SettingsGlint45.Add(-0.00176);
                SettingsGlint45.Add(-0.00071);
                // Final Glint45 entry, the same 0.05 that ends this list in Version_10.
                SettingsGlint45.Add(0.05);

                //
                // sgParams75
                //
                SettingsGlint75.Add(9.939291);
                SettingsGlint75.Add(-2.76988);
                SettingsGlint75.Add(-0.24158);
                SettingsGlint75.Add(0.037164);
                SettingsGlint75.Add(-0.22293);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-1.5856);
                SettingsGlint75.Add(-1.27968);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(69.03726);
                SettingsGlint75.Add(-70.7164);
                SettingsGlint75.Add(0.745686);
                SettingsGlint75.Add(-16.5543);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(0.203613);
                SettingsGlint75.Add(-0.02423);
                SettingsGlint75.Add(0.016226);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-2.6466);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.08491);
                SettingsGlint75.Add(14.66738);
                SettingsGlint75.Add(7.486134);
                SettingsGlint75.Add(0.118667);
                SettingsGlint75.Add(-0.14426);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.04986);
                SettingsGlint75.Add(0.21456);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(3.918781);
                SettingsGlint75.Add(1.079163);
                SettingsGlint75.Add(-0.07364);
                SettingsGlint75.Add(-49.9714);
                SettingsGlint75.Add(-9.66334);
                SettingsGlint75.Add(-1.29812);
                SettingsGlint75.Add(70.90617);
                SettingsGlint75.Add(0.054386);
                SettingsGlint75.Add(0);
                SettingsGlint75.Add(-0.00275);
                // Final Glint75 entry. It is 0.05, as in Version_10, which keeps the last value of
                // both the Glint45 and Glint75 lists equal within this product.
                SettingsGlint75.Add(0.05);

                //
                // sgParamsDiffuseCoarseness
                //
                SettingsDiffuseCoarseness.Add(4.96842);
                SettingsDiffuseCoarseness.Add(-2.90748);
                SettingsDiffuseCoarseness.Add(-4.84369);
                SettingsDiffuseCoarseness.Add(-0.17856);
                SettingsDiffuseCoarseness.Add(135.313);
                SettingsDiffuseCoarseness.Add(-100.04);
                SettingsDiffuseCoarseness.Add(-0.00284);
                SettingsDiffuseCoarseness.Add(-0.86392);
                SettingsDiffuseCoarseness.Add(0.293397);
                SettingsDiffuseCoarseness.Add(-3.98048);
                SettingsDiffuseCoarseness.Add(0.856181);
                SettingsDiffuseCoarseness.Add(0.079841);
                SettingsDiffuseCoarseness.Add(6.86361);
                SettingsDiffuseCoarseness.Add(0.223069);
                SettingsDiffuseCoarseness.Add(-59.9425);
                SettingsDiffuseCoarseness.Add(-6.13331);
                SettingsDiffuseCoarseness.Add(-0.78571);
                // Closes the 18-entry diffuse coarseness list, which again has no zeros.
                SettingsDiffuseCoarseness.Add(0.02377);

                //
                // sgParamsCoarseness
                //
                SettingsCoarsness.Add(6.265924);
                // Second of the five coarseness values, which are copied exactly from Version_10.
                SettingsCoarsness.Add(-0.25502);
                SettingsCoarsness.Add(-0.44241);
                SettingsCoarsness.Add(0.083781);
                SettingsCoarsness.Add(-0.13839);

                //
                // Define Colorant Type Conversion List
                //
                // None currently defined
            }
            #endregion Overrides
        }
        #endregion

        #endregion Nested types
    }
}

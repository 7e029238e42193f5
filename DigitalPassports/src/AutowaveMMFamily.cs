/*
 * Defines product family 1018 from an embedded data resource plus fixed toner tables. A static
 * constructor reads the resource once into a shared buffer and moves its header bytes, and each
 * new instance passes the base class a DecodeContext over its own MemoryStream on that buffer. The
 * instance constructor registers a settings service, hands two paired limit sets to the KM bounds
 * and two to the SSM bounds, and fills the inherited dont list with toner pairs that must not be
 * combined. Three overridden hooks register ingredients, pair bounds and named subsets, all keyed
 * by the code strings that the nested Toners class repeats as constants.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents Fractals family 1018 also known as Autowave MM.
	/// </summary>
	[ComVisible(false)]
	public sealed class AutowaveMMFamily : ProductFamily
	{
        /// <summary>
        /// This holds the family's product data after the header shift. It is shared by every
        /// instance and filled only by the static constructor.
        /// </summary>
        private static readonly byte[] ProductStream;

        /// <summary>
        /// This runs once per AppDomain, before the first instance is built. If it throws, the type
        /// stays unusable for the rest of the process. Every later access then fails with a
        /// TypeInitializationException, not with the original exception.
        /// </summary>
        static AutowaveMMFamily()
        {
            // The resource name has to match the embedded resource name exactly. The lookup does
            // not search by pattern.
            string filename = "1018.product";
            // A using statement accepts a null resource and simply skips Dispose, so the null
            // check inside still runs and its exception is the one that surfaces. When the block
            // exits, normally or by a throw, the stream is disposed, but ProductStream keeps the
            // copied bytes because only the array is stored in the static field.
            using (Stream line = Assembly.GetExecutingAssembly().GetManifestResourceStream(filename))
            {
                // GetManifestResourceStream returns null rather than throwing when no resource has
                // this name, so the check turns a missing resource into a clear initialization
                // error.
                if (line == null)
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", filename));

                // The buffer is sized from the resource stream's Length, so the stream must report
                // a length. A manifest resource stream does.
                ProductStream = new byte[line.Length];
                // The bytes are read once into a static buffer. Each instance then wraps that same
                // array in its own MemoryStream, so the decoder must never write to it.
                line.Read(ProductStream, 0, ProductStream.Length);

                // This shifts every byte from offset 8 onward down to offset 2. The first two
                // bytes stay as they were. The last six bytes keep their previous contents, so the
                // buffer length is unchanged. Anything that decodes ProductStream depends on this
                // layout and not on the raw resource layout.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

		/// <summary>
		/// The family number 1018 and the names are fixed here. Each instance builds its own
		/// DecodeContext over a fresh MemoryStream on the shared buffer.
		/// </summary>
		internal AutowaveMMFamily()
            : base(1018, "Autowave MM Family", "AWMMPF", new DecodeContext(new MemoryStream(ProductStream)))
		{
            // This registers the settings service before any limits are set, so it is available
            // even if the bounds block fails and the error is swallowed.
            RegisterServiceByType<IFormulationSettings, AutowaveMMFamilyFormulationSettings>();

            // Only ProductProfileInitializationException is caught. If one without IsError comes
            // out of SetBoundsForKM, the SSM sets below are never built or passed, yet the
            // constructor still goes on to the dont rules. Any other exception type raised inside
            // this block is not caught, so it leaves the constructor and no instance is returned.
            try
            {
                // Each Limit is a lower and upper bound on a toner's share, plus optional rule
                // groups. For example, Limit(0, 0.9) lets the toner take at most 0.9 of the ratio.
                Limits kmLimits1 = new Limits(Limit.RatioLimited);

                // Each Add keys a Limit by a toner code string, so 098 and 00 keep their leading
                // zeros and have to match the codes used in InitializeIngredients and the subsets
                // character for character. A bound of 0 to 1 spans the whole ratio range, so here
                // 558 is listed with no cap and no rule groups.
                kmLimits1.Add("558", new Limit(0, 1));
                // The groups are joined with a bitwise OR into one RuleFlags value, so 568 belongs
                // to Group1 and Group2 at once. 568 keeps exactly these two groups in kmLimits2,
                // while both SSM sets put it in Group1 only, so group membership has to be edited
                // in each set separately.
                kmLimits1.Add("568", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group2));
                kmLimits1.Add("575", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group3 | RuleFlags.Group4));
                // Apart from 361 and white 00, 577 and 732 are the only KM entries capped below 1.
                // Both keep the 0.9 cap in kmLimits2, so this upper bound is the same in the two
                // KM sets.
                kmLimits1.Add("577", new Limit(0, 0.9));
                kmLimits1.Add("732", new Limit(0, 0.9, RuleFlags.Group1 | RuleFlags.Group4));
                // 744 has the full 0 to 1 range in every limit set of this class, and it is also
                // the first of the two extra codes passed to each ColorMatching subset.
                kmLimits1.Add("744", new Limit(0, 1));
                kmLimits1.Add("527", new Limit(0, 1, RuleFlags.Group2));
                kmLimits1.Add("534", new Limit(0, 1, RuleFlags.Group2));
                kmLimits1.Add("537", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group3));
                // 954 is in Group1 in both KM sets but in Group4 in both SSM sets, and its pair
                // bound with 098 also uses Group4, so the same code can sit in different groups
                // depending on the set.
                kmLimits1.Add("954", new Limit(0, 1, RuleFlags.Group1));
                kmLimits1.Add("971", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group3));
                kmLimits1.Add("980", new Limit(0, 1, RuleFlags.Group1));
                kmLimits1.Add("342", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group4));
                // 350 and 355 carry no groups and no caps in any of the four limit sets and appear
                // in no dont rule, so within this class their only data are the ingredient entries
                // and their subset membership.
                kmLimits1.Add("350", new Limit(0, 1));
                kmLimits1.Add("355", new Limit(0, 1));
                kmLimits1.Add("356", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group4));
                kmLimits1.Add("360", new Limit(0, 1));
                // 361 is in Group4 here, and in Group2 and Group4 in both SSM sets. It is also an
                // excluded partner of 342, 575, 980, 379, 577 and 732 in the dont rules, so it
                // cannot be combined with any of those six.
                kmLimits1.Add("361", new Limit(0, 0.7, RuleFlags.Group4));
                kmLimits1.Add("379", new Limit(0, 1, RuleFlags.Group1));
                kmLimits1.Add("400", new Limit(0, 1, RuleFlags.Group4));
                // 098 has only one per-toner bound in each KM set, but
                // InitializeCombinedTonerBounds pairs it with thirteen other toners. A change to
                // its code therefore has to be repeated in all of those calls.
                kmLimits1.Add("098", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group4));
                kmLimits1.Add("335", new Limit(0, 1, RuleFlags.Group4));
                kmLimits1.Add("296", new Limit(0, 1, RuleFlags.Group1));
                kmLimits1.Add("245", new Limit(0, 1));
                // 254 appears in both KM sets but in neither SSM set, and among the subsets only
                // the ColorMatching ones list it. It is also one of the ten shared partners
                // excluded by 342, 575, 980, 577, 732 and 379.
                kmLimits1.Add("254", new Limit(0, 1, RuleFlags.Group1));
                // White 00 is capped at 0.1 in both KM sets, against 1 in both SSM sets.
                kmLimits1.Add("00", new Limit(0, 0.1, RuleFlags.Group1 | RuleFlags.Group4));

                // This set must keep the same toner codes as kmLimits1, because the two sets are
                // passed as a pair. A code added to one and not the other gives the two sets
                // different coverage.
                Limits kmLimits2 = new Limits(Limit.RatioLimited);

                kmLimits2.Add("558", new Limit(0, 1));
                kmLimits2.Add("568", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group2));
                kmLimits2.Add("575", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group3 | RuleFlags.Group4));
                kmLimits2.Add("577", new Limit(0, 0.9));
                kmLimits2.Add("732", new Limit(0, 0.9, RuleFlags.Group1 | RuleFlags.Group4));
                kmLimits2.Add("744", new Limit(0, 1));
                kmLimits2.Add("527", new Limit(0, 1, RuleFlags.Group2));
                kmLimits2.Add("534", new Limit(0, 1, RuleFlags.Group2));
                // 537, 954 and 971, which gain a 0.1 floor here, are three of the four partners
                // that the dont rules exclude for 266, 335, 296, 267 and 974. The fourth partner,
                // 534, keeps a floor of 0 in both KM sets.
                kmLimits2.Add("537", new Limit(0.1, 1, RuleFlags.Group1 | RuleFlags.Group3));
                kmLimits2.Add("954", new Limit(0.1, 1, RuleFlags.Group1));
                kmLimits2.Add("971", new Limit(0.1, 1, RuleFlags.Group1 | RuleFlags.Group3));
                // Like the floor here, the middle limit of the 980 and 098 pair in
                // InitializeCombinedTonerBounds also starts at 0.1.
                kmLimits2.Add("980", new Limit(0.1, 1, RuleFlags.Group1));
                kmLimits2.Add("342", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group4));
                kmLimits2.Add("350", new Limit(0, 1));
                kmLimits2.Add("355", new Limit(0, 1));
                kmLimits2.Add("356", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group4));
                kmLimits2.Add("360", new Limit(0, 1));
                // With the 0.1 floor, 361 spans 0.7 minus 0.1, that is 0.6, in this set. Its pair
                // bound with 098 uses a different middle range of 0.1 to 0.8.
                kmLimits2.Add("361", new Limit(0.1, 0.7, RuleFlags.Group4));
                kmLimits2.Add("379", new Limit(0, 1, RuleFlags.Group1));
                kmLimits2.Add("400", new Limit(0, 1, RuleFlags.Group4));
                // The 0.1 floor for 098 applies in this set only, because kmLimits1 leaves its
                // lower bound at 0. The pair bounds that start with 098 as second toner set their
                // own ranges on top of this.
                kmLimits2.Add("098", new Limit(0.1, 1, RuleFlags.Group1 | RuleFlags.Group4));
                kmLimits2.Add("335", new Limit(0, 1, RuleFlags.Group4));
                kmLimits2.Add("296", new Limit(0, 1, RuleFlags.Group1));
                // 245 must make up at least 0.85 here, while kmLimits1 allows it from 0.
                kmLimits2.Add("245", new Limit(0.85, 1));
                // 254 and 296 have identical bounds and groups in both KM sets, 0 to 1 with Group1
                // alone.
                kmLimits2.Add("254", new Limit(0, 1, RuleFlags.Group1));
                kmLimits2.Add("00", new Limit(0, 0.1, RuleFlags.Group1 | RuleFlags.Group4));

                // Both KM limit sets are handed over together. The two sets list the same toners
                // and differ only in some bounds. The second set raises the minimum to 0.1 for
                // 537, 954, 971, 980, 361 and 098, and to 0.85 for 245.
                SetBoundsForKM(kmLimits1, kmLimits2);

                // The SSM sets add codes that the KM sets never list, among them the 332, 333 and
                // 334 effect pigments, the seven 888 metallics, 666 and 777. A toner needed under
                // both models has to be added to all four sets.
                Limits ssmLimits1 = new Limits(Limit.RatioLimited);

                // The first twenty entries, the 332, 333 and 334 effect codes up to 334RD, carry
                // neither a cap nor rule groups in either SSM set.
                ssmLimits1.Add("332BA", new Limit(0, 1));
                ssmLimits1.Add("332GA", new Limit(0, 1));
                ssmLimits1.Add("332GB", new Limit(0, 1));
                ssmLimits1.Add("332RA", new Limit(0, 1));
                ssmLimits1.Add("332SA", new Limit(0, 1));
                ssmLimits1.Add("332VA", new Limit(0, 1));
                ssmLimits1.Add("332XB", new Limit(0, 1));
                ssmLimits1.Add("332XG", new Limit(0, 1));
                ssmLimits1.Add("332XS", new Limit(0, 1));
                ssmLimits1.Add("332YA", new Limit(0, 1));
                ssmLimits1.Add("333P", new Limit(0, 1));
                ssmLimits1.Add("333PB", new Limit(0, 1));
                ssmLimits1.Add("333PG", new Limit(0, 1));
                ssmLimits1.Add("333PR", new Limit(0, 1));
                ssmLimits1.Add("334GA", new Limit(0, 1));
                ssmLimits1.Add("334GB", new Limit(0, 1));
                ssmLimits1.Add("334PR", new Limit(0, 1));
                ssmLimits1.Add("334RA", new Limit(0, 1));
                ssmLimits1.Add("334RB", new Limit(0, 1));
                ssmLimits1.Add("334RD", new Limit(0, 1));
                // 558 is in Group2 here but in no group in either KM set. It is one of the ten
                // partners excluded by the 342 group in the dont rules.
                ssmLimits1.Add("558", new Limit(0, 1, RuleFlags.Group2));
                ssmLimits1.Add("568", new Limit(0, 1, RuleFlags.Group1));
                ssmLimits1.Add("575", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits1.Add("577", new Limit(0, 1, RuleFlags.Group2 | RuleFlags.Group4));
                // 579 appears only in the SSM sets and in no KM set. In the dont rules it is
                // excluded together with 342, 575, 980, 577, 732 and 379.
                ssmLimits1.Add("579", new Limit(0, 1, RuleFlags.Group2 | RuleFlags.Group4));
                ssmLimits1.Add("599", new Limit(0, 1, RuleFlags.Group4));
                // 666, typed Additive in InitializeIngredients, is the only additive in any limit
                // set of this class. The other additives, 3360, 600 and LP-ADD, appear in none.
                ssmLimits1.Add("666", new Limit(0, 1));
                ssmLimits1.Add("732", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits1.Add("744", new Limit(0, 1));
                // 777 is capped at 0.45 in both SSM sets.
                ssmLimits1.Add("777", new Limit(0, 0.45, RuleFlags.Group4));
                // 527 is in Group2 and Group3 in both SSM sets, while both KM sets place it in
                // Group2 only.
                ssmLimits1.Add("527", new Limit(0, 1, RuleFlags.Group2 | RuleFlags.Group3));
                ssmLimits1.Add("534", new Limit(0, 1, RuleFlags.Group2 | RuleFlags.Group4));
                ssmLimits1.Add("537", new Limit(0, 1, RuleFlags.Group4));
                // All seven 888 metallics are capped at 0.2 in both SSM sets. The combined-toner
                // bounds for the 888 pairs use the same 0.2 cap.
                ssmLimits1.Add("888C", new Limit(0, 0.2));
                ssmLimits1.Add("888CC", new Limit(0, 0.2));
                ssmLimits1.Add("888DC", new Limit(0, 0.2));
                ssmLimits1.Add("888DF", new Limit(0, 0.2));
                ssmLimits1.Add("888EC", new Limit(0, 0.2));
                ssmLimits1.Add("888MS", new Limit(0, 0.2));
                ssmLimits1.Add("888YA", new Limit(0, 0.2));
                // 952 is the only SSM entry placed in three groups at once, Group1, Group2 and
                // Group4. Every other flagged SSM entry has one or two groups.
                ssmLimits1.Add("952", new Limit(0, 1, RuleFlags.Group1 | RuleFlags.Group2 | RuleFlags.Group4));
                ssmLimits1.Add("954", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits1.Add("971", new Limit(0, 1, RuleFlags.Group4));
                // 974 has no KM entry. In the dont rules it excludes 534, 971, 537 and 954, like
                // 266, 335, 296 and 267.
                ssmLimits1.Add("974", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits1.Add("980", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits1.Add("342", new Limit(0, 1));
                ssmLimits1.Add("350", new Limit(0, 1));
                ssmLimits1.Add("355", new Limit(0, 1));
                ssmLimits1.Add("360", new Limit(0, 1, RuleFlags.Group2));
                // 361 has the same 0.7 cap here as in both KM sets, but it carries Group2 in
                // addition to Group4.
                ssmLimits1.Add("361", new Limit(0, 0.7, RuleFlags.Group2 | RuleFlags.Group4));
                ssmLimits1.Add("379", new Limit(0, 1, RuleFlags.Group1));
                ssmLimits1.Add("400", new Limit(0, 1));
                // 266 has no KM entry. It is listed in the current SSM subsets, and its four dont
                // rules are the first ones added.
                ssmLimits1.Add("266", new Limit(0, 1, RuleFlags.Group1));
                ssmLimits1.Add("101", new Limit(0, 1));
                // 334RE sits apart from the other 334 codes near the end of the list and carries
                // Group1, while the twenty effect codes at the top have no group.
                ssmLimits1.Add("334RE", new Limit(0, 1, RuleFlags.Group1));
                ssmLimits1.Add("334WA", new Limit(0, 1));
                ssmLimits1.Add("334WB", new Limit(0, 1));
                ssmLimits1.Add("334XC", new Limit(0, 1));
                ssmLimits1.Add("334XR", new Limit(0, 1));
                // 334ZA is in Group2 in both SSM sets. It is registered as an EffectPigment with
                // ColorGroup.Black, the only effect pigment in that colour group.
                ssmLimits1.Add("334ZA", new Limit(0, 1, RuleFlags.Group2));
                // 335 is capped at 0.5 in both SSM sets.
                ssmLimits1.Add("335", new Limit(0, 0.5, RuleFlags.Group2));
                // 267 is listed in both SSM sets and has its own dont rules, although among the
                // subsets only the OLD ones include it.
                ssmLimits1.Add("267", new Limit(0, 1, RuleFlags.Group1));
                // 296 is in Group4 in both SSM sets but in Group1 in both KM sets, and the 296 and
                // 098 pair also uses Group1.
                ssmLimits1.Add("296", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits1.Add("245", new Limit(0, 1));
                // 00 carries only Group2 in both SSM sets, while both KM sets put it in Group1 and
                // Group4.
                ssmLimits1.Add("00", new Limit(0, 1, RuleFlags.Group2));

                // This set must keep the same toner codes as ssmLimits1, for the same reason as
                // the KM pair.
                Limits ssmLimits2 = new Limits(Limit.RatioLimited);

                ssmLimits2.Add("332BA", new Limit(0, 1));
                ssmLimits2.Add("332GA", new Limit(0, 1));
                ssmLimits2.Add("332GB", new Limit(0, 1));
                ssmLimits2.Add("332RA", new Limit(0, 1));
                ssmLimits2.Add("332SA", new Limit(0, 1));
                ssmLimits2.Add("332VA", new Limit(0, 1));
                ssmLimits2.Add("332XB", new Limit(0, 1));
                ssmLimits2.Add("332XG", new Limit(0, 1));
                ssmLimits2.Add("332XS", new Limit(0, 1));
                ssmLimits2.Add("332YA", new Limit(0, 1));
                ssmLimits2.Add("333P", new Limit(0, 1));
                ssmLimits2.Add("333PB", new Limit(0, 1));
                ssmLimits2.Add("333PG", new Limit(0, 1));
                ssmLimits2.Add("333PR", new Limit(0, 1));
                ssmLimits2.Add("334GA", new Limit(0, 1));
                ssmLimits2.Add("334GB", new Limit(0, 1));
                ssmLimits2.Add("334PR", new Limit(0, 1));
                ssmLimits2.Add("334RA", new Limit(0, 1));
                ssmLimits2.Add("334RB", new Limit(0, 1));
                ssmLimits2.Add("334RD", new Limit(0, 1));
                ssmLimits2.Add("558", new Limit(0, 1, RuleFlags.Group2));
                ssmLimits2.Add("568", new Limit(0, 1, RuleFlags.Group1));
                ssmLimits2.Add("575", new Limit(0, 1, RuleFlags.Group4));
                // In this set 577 and 732 get the same 0.9 cap they have in both KM sets, while
                // ssmLimits1 leaves both at 1.
                ssmLimits2.Add("577", new Limit(0, 0.9, RuleFlags.Group2 | RuleFlags.Group4));
                ssmLimits2.Add("579", new Limit(0, 0.5, RuleFlags.Group2 | RuleFlags.Group4));
                // 599 gains a 0.1 floor here, and the 599 and 098 pair in
                // InitializeCombinedTonerBounds also starts its middle limit at 0.1.
                ssmLimits2.Add("599", new Limit(0.1, 1, RuleFlags.Group4));
                ssmLimits2.Add("666", new Limit(0, 1));
                ssmLimits2.Add("732", new Limit(0, 0.9, RuleFlags.Group4));
                ssmLimits2.Add("744", new Limit(0, 1));
                ssmLimits2.Add("777", new Limit(0, 0.45, RuleFlags.Group4));
                ssmLimits2.Add("527", new Limit(0, 1, RuleFlags.Group2 | RuleFlags.Group3));
                ssmLimits2.Add("534", new Limit(0, 1, RuleFlags.Group2 | RuleFlags.Group4));
                ssmLimits2.Add("537", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits2.Add("888C", new Limit(0, 0.2));
                ssmLimits2.Add("888CC", new Limit(0, 0.2));
                ssmLimits2.Add("888DC", new Limit(0, 0.2));
                ssmLimits2.Add("888DF", new Limit(0, 0.2));
                ssmLimits2.Add("888EC", new Limit(0, 0.2));
                ssmLimits2.Add("888MS", new Limit(0, 0.2));
                ssmLimits2.Add("888YA", new Limit(0, 0.2));
                // 952 has no KM entry and no pair bound, so the 0.5 cap in this set is the only
                // upper bound below 1 that this class gives it.
                ssmLimits2.Add("952", new Limit(0, 0.5, RuleFlags.Group1 | RuleFlags.Group2 | RuleFlags.Group4));
                ssmLimits2.Add("954", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits2.Add("971", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits2.Add("974", new Limit(0, 0.5, RuleFlags.Group4));
                ssmLimits2.Add("980", new Limit(0, 1, RuleFlags.Group4));
                ssmLimits2.Add("342", new Limit(0, 1));
                ssmLimits2.Add("350", new Limit(0, 1));
                ssmLimits2.Add("355", new Limit(0, 1));
                ssmLimits2.Add("360", new Limit(0, 1, RuleFlags.Group2));
                ssmLimits2.Add("361", new Limit(0.1, 0.7, RuleFlags.Group2 | RuleFlags.Group4));
                ssmLimits2.Add("379", new Limit(0, 1, RuleFlags.Group1));
                ssmLimits2.Add("400", new Limit(0, 1));
                ssmLimits2.Add("266", new Limit(0, 1, RuleFlags.Group1));
                ssmLimits2.Add("101", new Limit(0, 1));
                ssmLimits2.Add("334RE", new Limit(0, 1, RuleFlags.Group1));
                ssmLimits2.Add("334WA", new Limit(0, 1));
                ssmLimits2.Add("334WB", new Limit(0, 1));
                ssmLimits2.Add("334XC", new Limit(0, 1));
                ssmLimits2.Add("334XR", new Limit(0, 1));
                // This is the only minimum of 0.01 in the file. Every other raised minimum is 0.1
                // or more.
                ssmLimits2.Add("334ZA", new Limit(0.01, 1, RuleFlags.Group2));
                // 335 has Group2 and a 0.5 cap in both SSM sets, but in both KM sets it is in
                // Group4 with no cap.
                ssmLimits2.Add("335", new Limit(0, 0.5, RuleFlags.Group2));
                ssmLimits2.Add("267", new Limit(0, 1, RuleFlags.Group1));
                // The 0.5 cap on 296 applies only in this set. The 296 and 098 pair bound allows
                // its middle limit to reach 1.
                ssmLimits2.Add("296", new Limit(0, 0.5, RuleFlags.Group4));
                // 245 must make up at least 0.8 here, while ssmLimits1 allows it from 0.
                ssmLimits2.Add("245", new Limit(0.8, 1));
                ssmLimits2.Add("00", new Limit(0, 1, RuleFlags.Group2));

                // Both SSM sets are handed over together. Compared with the first set, the second
                // lowers the maximum for 577, 579, 732, 952, 974 and 296. It raises the minimum
                // for 599 and 361 to 0.1, for 334ZA to 0.01, and for 245 to 0.8.
                SetBoundsForSSM(ssmLimits1, ssmLimits2);
            }
            catch (ProductProfileInitializationException exc)
            {
                // Only exceptions flagged as errors stop construction. Any other
                // ProductProfileInitializationException is swallowed, and construction goes on to
                // the PAR rules with whatever bounds were set before the throw.
                if (exc.IsError)
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", exc.FamilyNumber), exc);
            }

            #region PAR Rules

            // Each entry is a pair of toner codes that must not be used together. The list must
            // only name codes that appear in the limits or ingredients above. Because entries are
            // plain pairs, an unordered rule can be listed twice if both orders are added.
            dont.Add(Create("266", "534"));
            // Rules are grouped by first toner, with each toner's partners listed together. Adding
            // a partner to one toner in a shared group does not extend it to the others, so a
            // change to a group has to be repeated in every block.
            dont.Add(Create("266", "971"));
            dont.Add(Create("266", "537"));
            dont.Add(Create("266", "954"));
            // 342, 575, 980, 577, 732 and 379 share the same group of excluded partners: 361, 579,
            // 558, 952, 360, 568, 599, 527, 254 and 356. 577 and 732 are also excluded with 971,
            // 537 and 954.
            dont.Add(Create("342", "361"));
            dont.Add(Create("342", "579"));
            dont.Add(Create("342", "558"));
            dont.Add(Create("342", "952"));
            dont.Add(Create("342", "360"));
            dont.Add(Create("342", "568"));
            dont.Add(Create("342", "599"));
            dont.Add(Create("342", "527"));
            dont.Add(Create("342", "254"));
            dont.Add(Create("342", "356"));
            // 575 repeats the ten-partner block of 342 in the same order. The blocks are not
            // linked in code, so each one has to be edited on its own.
            dont.Add(Create("575", "361"));
            dont.Add(Create("575", "579"));
            dont.Add(Create("575", "558"));
            dont.Add(Create("575", "952"));
            dont.Add(Create("575", "360"));
            dont.Add(Create("575", "568"));
            dont.Add(Create("575", "599"));
            dont.Add(Create("575", "527"));
            dont.Add(Create("575", "254"));
            dont.Add(Create("575", "356"));
            dont.Add(Create("980", "361"));
            dont.Add(Create("980", "579"));
            dont.Add(Create("980", "558"));
            dont.Add(Create("980", "952"));
            dont.Add(Create("980", "360"));
            dont.Add(Create("980", "568"));
            dont.Add(Create("980", "599"));
            dont.Add(Create("980", "527"));
            dont.Add(Create("980", "254"));
            dont.Add(Create("980", "356"));
            // 335 belongs to the five toners that exclude 534, 971, 537 and 954, but its block
            // sits here, between 980 and 577, rather than with the others.
            dont.Add(Create("335", "534"));
            dont.Add(Create("335", "971"));
            dont.Add(Create("335", "537"));
            dont.Add(Create("335", "954"));
            // The 577 block holds the ten shared partners plus 971, 537 and 954, thirteen pairs in
            // all, with the three extra partners mixed in among the others rather than appended.
            dont.Add(Create("577", "971"));
            dont.Add(Create("577", "361"));
            dont.Add(Create("577", "579"));
            dont.Add(Create("577", "558"));
            dont.Add(Create("577", "952"));
            dont.Add(Create("577", "360"));
            dont.Add(Create("577", "568"));
            dont.Add(Create("577", "599"));
            dont.Add(Create("577", "527"));
            dont.Add(Create("577", "537"));
            dont.Add(Create("577", "954"));
            dont.Add(Create("577", "254"));
            dont.Add(Create("577", "356"));
            // 732 excludes the same thirteen partners as 577, in the same order.
            dont.Add(Create("732", "971"));
            dont.Add(Create("732", "361"));
            dont.Add(Create("732", "579"));
            dont.Add(Create("732", "558"));
            dont.Add(Create("732", "952"));
            dont.Add(Create("732", "360"));
            dont.Add(Create("732", "568"));
            dont.Add(Create("732", "599"));
            dont.Add(Create("732", "527"));
            dont.Add(Create("732", "537"));
            dont.Add(Create("732", "954"));
            dont.Add(Create("732", "254"));
            dont.Add(Create("732", "356"));
            // The pearl and blue/green effect toners exclude a shared group of red, copper and
            // yellow effect toners. 332XB also excludes 334RD. 333PG, 332YA and 332XG exclude only
            // 332VA.
            dont.Add(Create("333PB", "333PR"));
            dont.Add(Create("333PB", "332RA"));
            dont.Add(Create("333PB", "334RA"));
            dont.Add(Create("333PB", "334RB"));
            dont.Add(Create("333PB", "332SA"));
            dont.Add(Create("333PB", "334XC"));
            dont.Add(Create("333PB", "334XR"));
            dont.Add(Create("333PB", "888YA"));
            dont.Add(Create("333PB", "334PR"));
            // 333PG, 332YA and 332XG each exclude only 332VA.
            dont.Add(Create("333PG", "332VA"));
            // 332BA excludes the same nine partners as 333PB: 333PR, 332RA, 334RA, 334RB, 332SA,
            // 334XC, 334XR, 888YA and 334PR. Like 333PB, it does not exclude 332VA.
            dont.Add(Create("332BA", "333PR"));
            dont.Add(Create("332BA", "332RA"));
            dont.Add(Create("332BA", "334RA"));
            dont.Add(Create("332BA", "334RB"));
            dont.Add(Create("332BA", "332SA"));
            dont.Add(Create("332BA", "334XC"));
            dont.Add(Create("332BA", "334XR"));
            dont.Add(Create("332BA", "888YA"));
            dont.Add(Create("332BA", "334PR"));
            // 332GA adds 332VA to those nine, giving ten partners. 334GA, 334GB and 332GB later
            // repeat exactly this set of ten.
            dont.Add(Create("332GA", "333PR"));
            dont.Add(Create("332GA", "332VA"));
            dont.Add(Create("332GA", "332RA"));
            dont.Add(Create("332GA", "334RA"));
            dont.Add(Create("332GA", "334RB"));
            dont.Add(Create("332GA", "332SA"));
            dont.Add(Create("332GA", "334XC"));
            dont.Add(Create("332GA", "334XR"));
            dont.Add(Create("332GA", "888YA"));
            dont.Add(Create("332GA", "334PR"));
            // The 379 block belongs to the 342 group of ten partners, although it is placed among
            // the effect-pigment blocks.
            dont.Add(Create("379", "361"));
            dont.Add(Create("379", "579"));
            dont.Add(Create("379", "558"));
            dont.Add(Create("379", "952"));
            dont.Add(Create("379", "360"));
            dont.Add(Create("379", "568"));
            dont.Add(Create("379", "599"));
            dont.Add(Create("379", "527"));
            dont.Add(Create("379", "254"));
            dont.Add(Create("379", "356"));
            dont.Add(Create("334GA", "333PR"));
            dont.Add(Create("334GA", "332VA"));
            dont.Add(Create("334GA", "332RA"));
            dont.Add(Create("334GA", "334RA"));
            dont.Add(Create("334GA", "334RB"));
            dont.Add(Create("334GA", "332SA"));
            dont.Add(Create("334GA", "334XC"));
            dont.Add(Create("334GA", "334XR"));
            dont.Add(Create("334GA", "888YA"));
            dont.Add(Create("334GA", "334PR"));
            dont.Add(Create("334GB", "333PR"));
            dont.Add(Create("334GB", "332VA"));
            dont.Add(Create("334GB", "332RA"));
            dont.Add(Create("334GB", "334RA"));
            dont.Add(Create("334GB", "334RB"));
            dont.Add(Create("334GB", "332SA"));
            dont.Add(Create("334GB", "334XC"));
            dont.Add(Create("334GB", "334XR"));
            dont.Add(Create("334GB", "888YA"));
            dont.Add(Create("334GB", "334PR"));
            dont.Add(Create("332GB", "333PR"));
            dont.Add(Create("332GB", "332VA"));
            dont.Add(Create("332GB", "332RA"));
            dont.Add(Create("332GB", "334RA"));
            dont.Add(Create("332GB", "334RB"));
            dont.Add(Create("332GB", "332SA"));
            dont.Add(Create("332GB", "334XC"));
            dont.Add(Create("332GB", "334XR"));
            dont.Add(Create("332GB", "888YA"));
            dont.Add(Create("332GB", "334PR"));
            // 332YA, like 333PG and 332XG, is allowed with every listed effect code except 332VA.
            dont.Add(Create("332YA", "332VA"));
            // 266, 335, 296, 267 and 974 each exclude the same four toners: 534, 971, 537 and 954.
            dont.Add(Create("296", "534"));
            // 296 and 267 repeat the four partners of the 266 block, and 974 at the end of the
            // region closes the same group.
            dont.Add(Create("296", "971"));
            dont.Add(Create("296", "537"));
            dont.Add(Create("296", "954"));
            dont.Add(Create("267", "534"));
            dont.Add(Create("267", "971"));
            dont.Add(Create("267", "537")); 
            dont.Add(Create("267", "954")); 
            dont.Add(Create("332XG", "332VA"));
            // 332XB has nine partners, like 333PB, but excludes 334RD in place of 332RA.
            dont.Add(Create("332XB", "333PR"));
            dont.Add(Create("332XB", "334RA"));
            dont.Add(Create("332XB", "334RB"));
            dont.Add(Create("332XB", "332SA"));
            dont.Add(Create("332XB", "334RD"));
            dont.Add(Create("332XB", "334XC"));
            dont.Add(Create("332XB", "334XR"));
            dont.Add(Create("332XB", "888YA"));
            dont.Add(Create("332XB", "334PR"));
            dont.Add(Create("974", "534"));
            dont.Add(Create("974", "971"));
            dont.Add(Create("974", "537"));
            dont.Add(Create("974", "954"));

            #endregion
		}

	    /// <summary>
	    /// Codes passed to AddIngredient appear before the UpdateIngredient calls. The remaining
	    /// codes go through UpdateIngredient. Each IngredientInfo holds the type, a density-like
	    /// factor, the colour group, availability, a numeric id, several flag and number fields, a
	    /// trailing factor and a display name.
	    /// </summary>
	    protected override void InitializeIngredients()
	    {
            // The IN-prefixed effect pigments use 2.0 as the second value and 1000 as the trailing
            // factor. 339NL uses 1.063 and 3000.
            AddIngredient("339NL", new IngredientInfo(IngredientType.EffectPigment, 1.063, ColorGroup.Red, Availability.OnRequest, 28361, false, 0, 1, 0, 0, 3000, "SEC Vulcanic Red"));
            // The seven IN7 names repeat the names of the seven 337 entries registered through
            // UpdateIngredient, such as Blue to Red for both IN7BA and 337BA. Each pair uses
            // separate codes, ids and factors.
            AddIngredient("IN7BA", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Blue, Availability.OnRequest, 33827, false, 0, 1, 0, 0, 1000, "Blue to Red"));
            AddIngredient("IN7BB", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Cyan, Availability.OnRequest, 33835, false, 0, 1, 0, 0, 1000, "Cyan to Purple"));
            AddIngredient("IN7GA", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Green, Availability.OnRequest, 33841, false, 0, 1, 0, 0, 1000, "Green to Purple"));
            AddIngredient("IN7RA", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Red, Availability.OnRequest, 33847, false, 0, 1, 0, 0, 1000, "Red to Gold"));
            AddIngredient("IN7RB", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Violet, Availability.OnRequest, 33853, false, 0, 1, 0, 0, 1000, "Magenta to Gold"));
            AddIngredient("IN7WA", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Green, Availability.OnRequest, 33869, false, 0, 1, 0, 0, 1000, "Silver to Green"));
            AddIngredient("IN7YA", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Yellow, Availability.OnRequest, 33875, false, 0, 1, 0, 0, 1000, "Gold to Silver"));
            // The three IN8 names match 338NC, 338NF and 338NS with the SEC prefix removed. The
            // IN8 entries and those three all use ColorGroup.None.
            AddIngredient("IN8NC", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.None, Availability.OnRequest, 33881, false, 0, 1, 0, 0, 1000, "Coarse Sparkling Silver"));
            AddIngredient("IN8NF", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.None, Availability.OnRequest, 33887, false, 0, 1, 0, 0, 1000, "Fine Sparkling Silver"));
            AddIngredient("IN8NS", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.None, Availability.OnRequest, 33893, false, 0, 1, 0, 0, 1000, "Sparkle Silver Rainbow"));
            // The IN9 codes share their suffix letters with 339 codes registered further down,
            // such as IN9NA with 339NA. None of the IN or 339 codes appears in a limit set or a
            // subset.
            AddIngredient("IN9NA", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Blue, Availability.OnRequest, 33899, false, 0, 1, 0, 0, 1000, "Lilac to Blue"));
            AddIngredient("IN9NC", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Green, Availability.OnRequest, 33905, false, 0, 1, 0, 0, 1000, "Green to Orange"));
            AddIngredient("IN9ND", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Violet, Availability.OnRequest, 33911, false, 0, 1, 0, 0, 1000, "Lilac Sprakle"));
            AddIngredient("IN9NE", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Green, Availability.OnRequest, 33917, false, 0, 1, 0, 0, 1000, "Green Sparkle"));
            AddIngredient("IN9NG", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Cyan, Availability.OnRequest, 33923, false, 0, 1, 0, 0, 1000, "Turquoise to Gold"));
            // IN9NH and 339NH are the only entries in this method with ColorGroup.All.
            AddIngredient("IN9NH", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.All, Availability.OnRequest, 33929, false, 0, 1, 0, 0, 1000, "Blue (green) Sparkle"));
            AddIngredient("IN9NJ", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Blue, Availability.OnRequest, 33935, false, 0, 1, 0, 0, 1000, "Gold to Blue"));
            AddIngredient("IN9NL", new IngredientInfo(IngredientType.EffectPigment, 2.0, ColorGroup.Red, Availability.OnRequest, 33941, false, 0, 1, 0, 0, 1000, "Vulcanic Red"));
            // 3360 is the one added ingredient marked NotAggregated.
            AddIngredient("3360", new IngredientInfo(IngredientType.Additive, 1.009, ColorGroup.Neutral, Availability.NotAggregated, 40007, false, 0, 1, 0, 0, 1.0, "Midc Color Enhancer"));

            // The UpdateIngredient entries are listed in ascending order of their numeric id, from
            // 6 up to 40669, and no id repeats an id used by AddIngredient.
            UpdateIngredient("342", new IngredientInfo(IngredientType.MixingMedium, 1.011, ColorGroup.Cyan, Availability.OnRequest, 6, false, 0, 1, 0, 0, 1.0, "Blue (violet) transp."));
            // 534 is the first entry marked UpdatedProductInformation. That availability is
            // scattered through the list rather than grouped, and every other entry uses OnRequest
            // or NotAggregated.
            UpdateIngredient("534", new IngredientInfo(IngredientType.MixingMedium, 1.002, ColorGroup.Blue, Availability.UpdatedProductInformation, 7, false, 0, 1, 0, 0, 1.0, "Blue (violet)"));
            UpdateIngredient("575", new IngredientInfo(IngredientType.MixingMedium, 1.015, ColorGroup.Cyan, Availability.OnRequest, 8, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            UpdateIngredient("980", new IngredientInfo(IngredientType.MixingMedium, 1.000, ColorGroup.Cyan, Availability.OnRequest, 9, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            UpdateIngredient("971", new IngredientInfo(IngredientType.MixingMedium, 1.001, ColorGroup.Violet, Availability.OnRequest, 11, false, 0, 1, 0, 0, 1.0, "Violet (blue) transp."));
            // 361 is one of several mixing media, with 335, 568, 400, 267, 254, 356, 355, 350 and
            // 266, whose trailing factor is 1.35, between the common 1.0 and the 1.6 of the
            // pearls.
            UpdateIngredient("361", new IngredientInfo(IngredientType.MixingMedium, 1.009, ColorGroup.Yellow, Availability.OnRequest, 12, false, 0, 1, 0, 0, 1.35, "Yellow (orange)"));
            UpdateIngredient("579", new IngredientInfo(IngredientType.MixingMedium, 1.017, ColorGroup.Yellow, Availability.OnRequest, 13, false, 0, 1, 0, 0, 1.0, "Yellow (orange) transp."));
            UpdateIngredient("558", new IngredientInfo(IngredientType.MixingMedium, 1.025, ColorGroup.Yellow, Availability.OnRequest, 14, false, 0, 1, 0, 0, 1.0, "Yellow (orange)"));
            UpdateIngredient("335", new IngredientInfo(IngredientType.MixingMedium, 1.040, ColorGroup.Yellow, Availability.OnRequest, 17, false, 0, 1, 0, 0, 1.35, "Yellow (green)"));
            UpdateIngredient("952", new IngredientInfo(IngredientType.MixingMedium, 1.010, ColorGroup.Yellow, Availability.OnRequest, 19, false, 0, 1, 0, 0, 1.0, "Orange (red) transp."));
            UpdateIngredient("360", new IngredientInfo(IngredientType.MixingMedium, 1.037, ColorGroup.Red, Availability.OnRequest, 20, false, 0, 1, 0, 0, 1.0, "Red (orange)"));
            UpdateIngredient("568", new IngredientInfo(IngredientType.MixingMedium, 1.011, ColorGroup.Red, Availability.OnRequest, 21, false, 0, 1, 0, 0, 1.35, "Red (orange) transp."));
            // 00 and 101 both have ColorGroup.White, but only 00 uses 0.8 as its trailing factor,
            // a value it shares with 666, 600 and LP-ADD.
            UpdateIngredient("00", new IngredientInfo(IngredientType.MixingMedium, 1.093, ColorGroup.White, Availability.OnRequest, 30, false, 0, 1, 0, 0, 0.8, "White"));
            UpdateIngredient("101", new IngredientInfo(IngredientType.MixingMedium, 1.017, ColorGroup.White, Availability.OnRequest, 31, false, 0, 1, 0, 0, 1.0, "White transp."));
            UpdateIngredient("577", new IngredientInfo(IngredientType.MixingMedium, 1.032, ColorGroup.Green, Availability.OnRequest, 32, false, 0, 1, 0, 0, 1.0, "Green (yellow) transp."));
            UpdateIngredient("732", new IngredientInfo(IngredientType.MixingMedium, 1.021, ColorGroup.Green, Availability.OnRequest, 33, false, 0, 1, 0, 0, 1.0, "Green (blue) transp."));
            // 744 and 400 are the codes passed as the first extra argument of the subsets: 744 for
            // every ColorMatching subset and 400 for every KubelkaMunk subset.
            UpdateIngredient("744", new IngredientInfo(IngredientType.MixingMedium, 1.003, ColorGroup.Black, Availability.OnRequest, 34, false, 0, 1, 0, 0, 1.0, "Mixing black"));
            UpdateIngredient("400", new IngredientInfo(IngredientType.MixingMedium, 1.000, ColorGroup.Black, Availability.OnRequest, 35, false, 0, 1, 0, 0, 1.35, "Deep black"));
            // The pearl entries from here on use 1.6 as the trailing factor, a value that the
            // mixing media 527, 537, 954, 296 and the 336 entries also use.
            UpdateIngredient("333P", new IngredientInfo(IngredientType.EffectPigment, 1.047, ColorGroup.White, Availability.OnRequest, 36, false, 0, 1, 0, 0, 1.6, "White pearl"));
            UpdateIngredient("333PB", new IngredientInfo(IngredientType.EffectPigment, 1.049, ColorGroup.Blue, Availability.OnRequest, 37, false, 0, 1, 0, 0, 1.6, "Blue (green) pearl"));
            UpdateIngredient("333PG", new IngredientInfo(IngredientType.EffectPigment, 1.048, ColorGroup.Yellow, Availability.OnRequest, 38, false, 0, 1, 0, 0, 1.6, "Yellow (green) pearl"));
            UpdateIngredient("333PR", new IngredientInfo(IngredientType.EffectPigment, 1.047, ColorGroup.Red, Availability.OnRequest, 39, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl"));
            UpdateIngredient("332BA", new IngredientInfo(IngredientType.EffectPigment, 1.044, ColorGroup.Blue, Availability.OnRequest, 40, false, 0, 1, 0, 0, 1.6, "Blue (violet) pearl fine"));
            UpdateIngredient("332GA", new IngredientInfo(IngredientType.EffectPigment, 1.050, ColorGroup.Green, Availability.OnRequest, 41, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl"));
            UpdateIngredient("332VA", new IngredientInfo(IngredientType.EffectPigment, 1.044, ColorGroup.Violet, Availability.OnRequest, 42, false, 0, 1, 0, 0, 1.6, "Violet (blue) pearl"));
            UpdateIngredient("666", new IngredientInfo(IngredientType.Additive, 0.996, ColorGroup.Neutral, Availability.OnRequest, 44, false, 0, 1, 0, 0, 0.8, "Correction binder"));
            // 777 and 700 are the only FlopController entries. Only 777 appears in limit sets and
            // subsets, and only 700 is NotAggregated.
            UpdateIngredient("777", new IngredientInfo(IngredientType.FlopController, 1.007, ColorGroup.Neutral, Availability.OnRequest, 45, false, 0, 1, 0, 0, 1.0, "Flop controller"));
            UpdateIngredient("379", new IngredientInfo(IngredientType.MixingMedium, 1.005, ColorGroup.Green, Availability.OnRequest, 46, false, 0, 1, 0, 0, 1.0, "Blue (green) transp."));
            UpdateIngredient("332RA", new IngredientInfo(IngredientType.EffectPigment, 1.043, ColorGroup.Red, Availability.OnRequest, 50, false, 0, 1, 0, 0, 1.6, "Red (violet) pearl"));
            UpdateIngredient("334GA", new IngredientInfo(IngredientType.EffectPigment, 1.046, ColorGroup.Green, Availability.OnRequest, 51, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl"));
            UpdateIngredient("334GB", new IngredientInfo(IngredientType.EffectPigment, 1.055, ColorGroup.Green, Availability.OnRequest, 52, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            UpdateIngredient("334RA", new IngredientInfo(IngredientType.EffectPigment, 1.051, ColorGroup.Yellow, Availability.OnRequest, 53, false, 0, 1, 0, 0, 1.6, "Copper (red) pearl fine"));
            UpdateIngredient("334RB", new IngredientInfo(IngredientType.EffectPigment, 1.049, ColorGroup.Yellow, Availability.OnRequest, 54, false, 0, 1, 0, 0, 1.6, "Copper (red) pearl"));
            UpdateIngredient("334WA", new IngredientInfo(IngredientType.EffectPigment, 1.055, ColorGroup.White, Availability.OnRequest, 55, false, 0, 1, 0, 0, 1.6, "White pearl extra fine"));
            UpdateIngredient("334WB", new IngredientInfo(IngredientType.EffectPigment, 1.049, ColorGroup.White, Availability.OnRequest, 56, false, 0, 1, 0, 0, 1.6, "White pearl fine"));
            UpdateIngredient("599", new IngredientInfo(IngredientType.MixingMedium, 0.999, ColorGroup.Red, Availability.OnRequest, 57, false, 0, 1, 0, 0, 1.0, "Red (orange) transp."));
            // 334ZA is the only EffectPigment with ColorGroup.Black, and it is the toner whose
            // ssmLimits2 floor of 0.01 is the lowest raised minimum.
            UpdateIngredient("334ZA", new IngredientInfo(IngredientType.EffectPigment, 1.017, ColorGroup.Black, Availability.OnRequest, 60, false, 0, 1, 0, 0, 1.6, "Graphite"));
            UpdateIngredient("332GB", new IngredientInfo(IngredientType.EffectPigment, 1.051, ColorGroup.Green, Availability.OnRequest, 61, false, 0, 1, 0, 0, 1.6, "Green (yellow) pearl fine"));
            UpdateIngredient("332YA", new IngredientInfo(IngredientType.EffectPigment, 1.049, ColorGroup.Yellow, Availability.OnRequest, 62, false, 0, 1, 0, 0, 1.6, "Yellow (green) pearl"));
            UpdateIngredient("332SA", new IngredientInfo(IngredientType.EffectPigment, 1.044, ColorGroup.Red, Availability.UpdatedProductInformation, 63, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl"));
            // 334RC is registered here but is referenced only by the two OLD subsets, and in no
            // limit set.
            UpdateIngredient("334RC", new IngredientInfo(IngredientType.EffectPigment, 1.047, ColorGroup.Green, Availability.UpdatedProductInformation, 64, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            // At 1.179, 098 has the largest second value of any UpdateIngredient entry. The next
            // largest are 888EC at 1.094 and 00 at 1.093.
            UpdateIngredient("098", new IngredientInfo(IngredientType.MixingMedium, 1.179, ColorGroup.White, Availability.OnRequest, 65, false, 0, 1, 0, 0, 1.0, "White high strength"));
            UpdateIngredient("527", new IngredientInfo(IngredientType.MixingMedium, 1.024, ColorGroup.Red, Availability.OnRequest, 68, false, 0, 1, 0, 0, 1.6, "Red (violet) transp."));
            UpdateIngredient("537", new IngredientInfo(IngredientType.MixingMedium, 1.028, ColorGroup.Violet, Availability.OnRequest, 69, false, 0, 1, 0, 0, 1.6, "Violet (red) transp."));
            UpdateIngredient("954", new IngredientInfo(IngredientType.MixingMedium, 1.018, ColorGroup.Violet, Availability.OnRequest, 70, false, 0, 1, 0, 0, 1.6, "Violet (red) transp."));
            UpdateIngredient("296", new IngredientInfo(IngredientType.MixingMedium, 1.045, ColorGroup.Yellow, Availability.OnRequest, 71, false, 0, 1, 0, 0, 1.6, "Yellow (orange)"));
            UpdateIngredient("267", new IngredientInfo(IngredientType.MixingMedium, 1.017, ColorGroup.Yellow, Availability.UpdatedProductInformation, 75, false, 0, 1, 0, 0, 1.35, "Yellow (green) transp."));
            UpdateIngredient("334RD", new IngredientInfo(IngredientType.EffectPigment, 1.058, ColorGroup.Yellow, Availability.UpdatedProductInformation, 77, false, 0, 1, 0, 0, 1.6, "Copper (red) metallic"));
            // The sparkle entries 332XG, 332XS, 334XC, 334XR and 332XB use 2 as the trailing
            // factor, where the pearl entries use 1.6.
            UpdateIngredient("332XG", new IngredientInfo(IngredientType.EffectPigment, 1.012, ColorGroup.Yellow, Availability.OnRequest, 78, false, 0, 1, 0, 0, 2, "Yellow (green) sparkle"));
            UpdateIngredient("332XS", new IngredientInfo(IngredientType.EffectPigment, 1.014, ColorGroup.White, Availability.OnRequest, 79, false, 0, 1, 0, 0, 2, "White sparkle"));
            UpdateIngredient("334XC", new IngredientInfo(IngredientType.EffectPigment, 1.038, ColorGroup.Yellow, Availability.UpdatedProductInformation, 80, false, 0, 1, 0, 0, 2, "Copper (red) sparkle"));
            UpdateIngredient("334XR", new IngredientInfo(IngredientType.EffectPigment, 1.036, ColorGroup.Red, Availability.OnRequest, 81, false, 0, 1, 0, 0, 2, "Red (orange) sparkle"));
            // The Metallic entries use 2 and 4 in the fields where the other types use 1 and 0.
            UpdateIngredient("888C", new IngredientInfo(IngredientType.Metallic, 1.064, ColorGroup.None, Availability.OnRequest, 82, false, 0, 2, 0, 4, 1.0, "Metallic fine"));
            UpdateIngredient("888CC", new IngredientInfo(IngredientType.Metallic, 1.066, ColorGroup.None, Availability.OnRequest, 83, false, 0, 2, 0, 4, 1.0, "Metallic coarse"));
            UpdateIngredient("888DC", new IngredientInfo(IngredientType.Metallic, 1.078, ColorGroup.None, Availability.OnRequest, 84, false, 0, 2, 0, 4, 1.6, "Metallic sparkle coarse"));
            UpdateIngredient("888DF", new IngredientInfo(IngredientType.Metallic, 1.065, ColorGroup.None, Availability.OnRequest, 85, false, 0, 2, 0, 4, 1.6, "Metallic sparkle"));
            UpdateIngredient("888EC", new IngredientInfo(IngredientType.Metallic, 1.094, ColorGroup.None, Availability.OnRequest, 86, false, 0, 2, 0, 4, 1.0, "Metallic extra coarse"));
            UpdateIngredient("888MS", new IngredientInfo(IngredientType.Metallic, 1.066, ColorGroup.None, Availability.OnRequest, 87, false, 0, 2, 0, 4, 1.6, "Metallic fine bright"));
            UpdateIngredient("888YA", new IngredientInfo(IngredientType.Metallic, 1.069, ColorGroup.None, Availability.OnRequest, 88, false, 0, 2, 0, 4, 1.6, "Yellow (orange) metallic"));
            UpdateIngredient("334PR", new IngredientInfo(IngredientType.EffectPigment, 1.050, ColorGroup.Red, Availability.OnRequest, 90, false, 0, 1, 0, 0, 1.6, "Red (orange) pearl fine"));
            UpdateIngredient("332XB", new IngredientInfo(IngredientType.EffectPigment, 1.036, ColorGroup.Blue, Availability.OnRequest, 91, false, 0, 1, 0, 0, 2, "Blue (green) sparkle"));
            UpdateIngredient("254", new IngredientInfo(IngredientType.MixingMedium, 1.015, ColorGroup.Red, Availability.OnRequest, 93, false, 0, 1, 0, 0, 1.35, "Orange (red)"));
            UpdateIngredient("245", new IngredientInfo(IngredientType.MixingMedium, 1.014, ColorGroup.Black, Availability.OnRequest, 94, false, 0, 1, 0, 0, 1.0, "Deep black"));
            UpdateIngredient("356", new IngredientInfo(IngredientType.MixingMedium, 1.028, ColorGroup.Red, Availability.UpdatedProductInformation, 95, false, 0, 1, 0, 0, 1.35, "Red (orange)"));
            UpdateIngredient("974", new IngredientInfo(IngredientType.MixingMedium, 1.021, ColorGroup.Yellow, Availability.OnRequest, 96, false, 0, 1, 0, 0, 1.0, "Yellow (orange) transp."));
            // The 337 series uses a trailing factor of 75000, the largest in the file.
            UpdateIngredient("337RA", new IngredientInfo(IngredientType.EffectPigment, 1.033, ColorGroup.Red, Availability.OnRequest, 97, false, 0, 1, 0, 0, 75000, "Red to Gold"));
            UpdateIngredient("337WA", new IngredientInfo(IngredientType.EffectPigment, 1.033, ColorGroup.Green, Availability.OnRequest, 98, false, 0, 1, 0, 0, 75000, "Silver to Green"));
            UpdateIngredient("337YA", new IngredientInfo(IngredientType.EffectPigment, 1.033, ColorGroup.Yellow, Availability.OnRequest, 99, false, 0, 1, 0, 0, 75000, "Gold to Silver"));
            UpdateIngredient("337GA", new IngredientInfo(IngredientType.EffectPigment, 1.032, ColorGroup.Green, Availability.OnRequest, 100, false, 0, 1, 0, 0, 75000, "Green to Purple"));
            UpdateIngredient("337BB", new IngredientInfo(IngredientType.EffectPigment, 1.032, ColorGroup.Cyan, Availability.OnRequest, 101, false, 0, 1, 0, 0, 75000, "Cyan to Purple"));
            UpdateIngredient("337BA", new IngredientInfo(IngredientType.EffectPigment, 1.032, ColorGroup.Blue, Availability.OnRequest, 102, false, 0, 1, 0, 0, 75000, "Blue to Red"));
            UpdateIngredient("337RB", new IngredientInfo(IngredientType.EffectPigment, 1.032, ColorGroup.Violet, Availability.OnRequest, 103, false, 0, 1, 0, 0, 75000, "Magenta to Gold"));
            // 338SA is the first UpdateIngredient entry with a trailing factor of 3000, the value
            // also used by 339NL, by every 339 entry and by the other 338 entries.
            UpdateIngredient("338SA", new IngredientInfo(IngredientType.EffectPigment, 0.998, ColorGroup.None, Availability.OnRequest, 105, false, 0, 1, 0, 0, 3000, "Silver Argentum"));
            // 1001 and 1002 are registered here but appear in no limit set, pair bound, dont rule
            // or subset of this class.
            UpdateIngredient("1001", new IngredientInfo(IngredientType.MixingMedium, 0.995, ColorGroup.Black, Availability.OnRequest, 106, false, 0, 1, 0, 0, 1.0, "Black ED"));
            UpdateIngredient("1002", new IngredientInfo(IngredientType.MixingMedium, 0.995, ColorGroup.Blue, Availability.OnRequest, 107, false, 0, 1, 0, 0, 1.0, "Blue ED"));
            UpdateIngredient("355", new IngredientInfo(IngredientType.MixingMedium, 1.028, ColorGroup.Red, Availability.OnRequest, 108, false, 0, 1, 0, 0, 1.35, "Red (orange)"));
            UpdateIngredient("350", new IngredientInfo(IngredientType.MixingMedium, 1.034, ColorGroup.Violet, Availability.OnRequest, 109, false, 0, 1, 0, 0, 1.35, "Violet (red)"));
            // The 339 entries use 3000 as the trailing factor, the same as 339NL, which is
            // registered through AddIngredient.
            UpdateIngredient("339NA", new IngredientInfo(IngredientType.EffectPigment, 1.060, ColorGroup.Blue, Availability.OnRequest, 110, false, 0, 1, 0, 0, 3000, "SEC Lilac to Blue"));
            UpdateIngredient("339NB", new IngredientInfo(IngredientType.EffectPigment, 1.045, ColorGroup.Red, Availability.UpdatedProductInformation, 111, false, 0, 1, 0, 0, 3000, "SEC Red to Green"));
            UpdateIngredient("339NC", new IngredientInfo(IngredientType.EffectPigment, 1.059, ColorGroup.Green, Availability.OnRequest, 112, false, 0, 1, 0, 0, 3000, "SEC Green to Orange"));
            UpdateIngredient("339ND", new IngredientInfo(IngredientType.EffectPigment, 1.058, ColorGroup.Violet, Availability.OnRequest, 113, false, 0, 1, 0, 0, 3000, "SEC Lilac Sparkle"));
            UpdateIngredient("339NE", new IngredientInfo(IngredientType.EffectPigment, 1.059, ColorGroup.Green, Availability.OnRequest, 114, false, 0, 1, 0, 0, 3000, "SEC Green Sparkle"));
            UpdateIngredient("339NF", new IngredientInfo(IngredientType.EffectPigment, 1.059, ColorGroup.Red, Availability.UpdatedProductInformation, 115, false, 0, 1, 0, 0, 3000, "SEC Red Sparkle"));
            UpdateIngredient("339NG", new IngredientInfo(IngredientType.EffectPigment, 1.047, ColorGroup.Cyan, Availability.OnRequest, 116, false, 0, 1, 0, 0, 3000, "SEC Turquoise to Gold"));
            UpdateIngredient("338NC", new IngredientInfo(IngredientType.EffectPigment, 1.052, ColorGroup.None, Availability.OnRequest, 117, false, 0, 1, 0, 0, 3000, "SEC Coarse Sparkling Silver"));
            UpdateIngredient("338NF", new IngredientInfo(IngredientType.EffectPigment, 1.046, ColorGroup.None, Availability.OnRequest, 118, false, 0, 1, 0, 0, 3000, "SEC Fine Sparkling Silver"));
            // 338NA, 338NB and 338ND are Metallic and use 2 and 4 like the 888 entries, but their
            // trailing factor is 3000 instead of 1.0 or 1.6.
            UpdateIngredient("338NA", new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.None, Availability.UpdatedProductInformation, 119, false, 0, 2, 0, 4, 3000, "SEC Blue Metallic"));
            UpdateIngredient("338NB", new IngredientInfo(IngredientType.Metallic, 1.063, ColorGroup.None, Availability.OnRequest, 120, false, 0, 2, 0, 4, 3000, "SEC Orange (red) Metallic"));
            UpdateIngredient("338NM", new IngredientInfo(IngredientType.EffectPigment, 1.040, ColorGroup.None, Availability.OnRequest, 121, false, 0, 1, 0, 0, 3000, "SEC Medium Sparkling Silver"));
            UpdateIngredient("339NH", new IngredientInfo(IngredientType.EffectPigment, 1.051, ColorGroup.All, Availability.OnRequest, 122, false, 0, 1, 0, 0, 3000, "SEC Blue (green) Sparkle"));
            UpdateIngredient("266", new IngredientInfo(IngredientType.MixingMedium, 1.009, ColorGroup.Yellow, Availability.OnRequest, 123, false, 0, 1, 0, 0, 1.35, "Yellow (green) transp."));
            UpdateIngredient("339NJ", new IngredientInfo(IngredientType.EffectPigment, 1.051, ColorGroup.Blue, Availability.OnRequest, 124, false, 0, 1, 0, 0, 3000, "SEC Gold to Blue"));
            UpdateIngredient("338NS", new IngredientInfo(IngredientType.EffectPigment, 1.024, ColorGroup.None, Availability.OnRequest, 125, false, 0, 1, 0, 0, 3000, "SEC Sparkle Silver Rainbow"));
            // LP-ADD uses 3 in the field that is 1 for most types and 2 for metallics.
            UpdateIngredient("LP-ADD", new IngredientInfo(IngredientType.Additive, 0.994, ColorGroup.Neutral, Availability.OnRequest, 127, false, 0, 3, 0, 0, 0.8, "Additive LP"));
            // 338ND has the same display name as 338NA, SEC Blue Metallic, so only the code and
            // the id of 597 tell the two apart.
            UpdateIngredient("338ND", new IngredientInfo(IngredientType.Metallic, 1.022, ColorGroup.None, Availability.OnRequest, 597, false, 0, 2, 0, 4, 3000, "SEC Blue Metallic"));
            // Three codes share the display name Deep black: 400, 245 and 247. Only 400 and 245
            // appear in limit sets or subsets.
            UpdateIngredient("247", new IngredientInfo(IngredientType.MixingMedium, 1.011, ColorGroup.Black, Availability.NotAggregated, 1018, false, 0, 1, 0, 0, 1.0, "Deep black"));
            UpdateIngredient("334RE", new IngredientInfo(IngredientType.EffectPigment, 1.057, ColorGroup.Green, Availability.OnRequest, 1331, false, 0, 1, 0, 0, 1.6, "Green (blue) pearl"));
            // 535 is used only by the two PRO subsets, in place of 534, and it appears in no limit
            // set or dont rule.
            UpdateIngredient("535", new IngredientInfo(IngredientType.MixingMedium, 1.013, ColorGroup.Blue, Availability.OnRequest, 32822, false, 0, 1, 0, 0, 1.0, "Blue (violet)"));
            // 600 and 700 are both NotAggregated and appear in no limit set, dont rule or subset.
            UpdateIngredient("600", new IngredientInfo(IngredientType.Additive, 0.992, ColorGroup.Neutral, Availability.NotAggregated, 40004, false, 0, 1, 0, 0, 0.8, "Converter"));
            UpdateIngredient("700", new IngredientInfo(IngredientType.FlopController, 1.037, ColorGroup.Neutral, Availability.NotAggregated, 40005, false, 0, 1, 0, 0, 1.0, "Flop controller extra strong"));
            // The four 336 entries are typed MixingMedium with a trailing factor of 1.6. All of
            // them except 336VU are NotAggregated, and three of them are the only entries with
            // ColorGroup.Magenta.
            UpdateIngredient("336RT", new IngredientInfo(IngredientType.MixingMedium, 1.032, ColorGroup.Red, Availability.NotAggregated, 40012, false, 0, 1, 0, 0, 1.6, "SEC UF Red to Violet"));
            UpdateIngredient("336VT", new IngredientInfo(IngredientType.MixingMedium, 1.042, ColorGroup.Magenta, Availability.NotAggregated, 40013, false, 0, 1, 0, 0, 1.6, "SEC UF Violet to Red"));
            UpdateIngredient("336VX", new IngredientInfo(IngredientType.MixingMedium, 1.042, ColorGroup.Magenta, Availability.NotAggregated, 40014, false, 0, 1, 0, 0, 1.6, "SEC Violet to Red XF transp."));
            UpdateIngredient("336VU", new IngredientInfo(IngredientType.MixingMedium, 1.042, ColorGroup.Magenta, Availability.OnRequest, 40669, false, 0, 1, 0, 0, 1.6, "SEC Violet to Red Ultra Fine"));
	    }

	    /// <summary>
	    /// Each call takes two toner codes and three limits. For most pairs with 098, the first
	    /// limit is 0.9 to 1 and the third is 0 to 1, while the middle limit varies by toner. For
	    /// example, 971 with 098 uses 0.1 to 0.5.
	    /// </summary>
	    protected override void InitializeCombinedTonerBounds()
        {
            // The middle limit for 732 starts at 0.03, like 254, 296, 342, 356 and 379. The others
            // start at 0.1.
            AddCombinedTonerBounds("732", "098", new Limit(0.900, 1.000, RuleFlags.Group1), new Limit(0.03, 0.9), new Limit(0.000, 1.000));
            // The 888 pairs use 0.2 for all three limits, matching the 0.2 cap on each metallic in
            // the SSM sets.
            AddCombinedTonerBounds("888DC", "888CC", new Limit(0.000, 0.200), new Limit(0.000, 0.200), new Limit(0.000, 0.200));
            // 888DC and 888EC are each paired with both 888CC and 888MS, four pairs in all. 888C,
            // 888DF and 888YA have no pair bounds.
            AddCombinedTonerBounds("888DC", "888MS", new Limit(0.000, 0.200), new Limit(0.000, 0.200), new Limit(0.000, 0.200));
            AddCombinedTonerBounds("888EC", "888CC", new Limit(0.000, 0.200), new Limit(0.000, 0.200), new Limit(0.000, 0.200));
            AddCombinedTonerBounds("888EC", "888MS", new Limit(0.000, 0.200), new Limit(0.000, 0.200), new Limit(0.000, 0.200));
            // 954 is the only 098 pair whose first limit uses Group4 alone, and 971, next, is the
            // only one using Group3 alone.
            AddCombinedTonerBounds("954", "098", new Limit(0.900, 1.000, RuleFlags.Group4), new Limit(0.100, 1.000), new Limit(0, 1));
            // 971, 537 and 575 share the middle limit 0.1 to 0.5, the narrowest of the 098 pairs.
            // 356 caps its middle limit at 0.6, 361 at 0.8 and 732 at 0.9, while the rest reach 1.
            AddCombinedTonerBounds("971", "098", new Limit(0.900, 1.000, RuleFlags.Group3), new Limit(0.100, 0.500), new Limit(0, 1));
            AddCombinedTonerBounds("980", "098", new Limit(0.900, 1.000, RuleFlags.Group1), new Limit(0.100, 1.000), new Limit(0, 1));
            AddCombinedTonerBounds("254", "098", new Limit(0.900, 1.000, RuleFlags.Group1), new Limit(0.030, 1.000), new Limit(0, 1));
            AddCombinedTonerBounds("296", "098", new Limit(0.900, 1.000, RuleFlags.Group1), new Limit(0.030, 1.000), new Limit(0, 1));
            AddCombinedTonerBounds("342", "098", new Limit(0.900, 1.000, RuleFlags.Group1), new Limit(0.030, 1.000), new Limit(0, 1));
            AddCombinedTonerBounds("356", "098", new Limit(0.900, 1.000, RuleFlags.Group1), new Limit(0.030, 0.600), new Limit(0, 1));
            // The first limit of the 361 pair has no rule groups, and its middle limit reaches 0.8
            // although every limit set caps 361 at 0.7.
            AddCombinedTonerBounds("361", "098", new Limit(0.900, 1.000), new Limit(0.100, 0.800), new Limit(0, 1));
            AddCombinedTonerBounds("379", "098", new Limit(0.900, 1.000, RuleFlags.Group1), new Limit(0.030, 1.000), new Limit(0, 1));
            // At three, 537 has the most rule groups of any first limit: Group1, Group3 and
            // Group4.
            AddCombinedTonerBounds("537", "098", new Limit(0.900, 1.000, RuleFlags.Group1 | RuleFlags.Group3 | RuleFlags.Group4), new Limit(0.100, 0.500), new Limit(0, 1));
            AddCombinedTonerBounds("575", "098", new Limit(0.900, 1.000, RuleFlags.Group3 | RuleFlags.Group4), new Limit(0.100, 0.500), new Limit(0, 1));
            // 599 is the only 098 pair whose first limit starts at 0 and has no rule groups.
            AddCombinedTonerBounds("599", "098", new Limit(0.000, 1.000), new Limit(0.100, 1.000), new Limit(0, 1));
        }

	    /// <summary>
	    /// Each subset lists its toners, the physical model, and two further toner codes. The
	    /// KubelkaMunk subsets pass 400 and 00, and the ColorMatching subsets pass 744 and 098.
	    /// Every listed code should be registered in InitializeIngredients.
	    /// </summary>
	    protected override void InitializeSubsets()
	    {
            // The first two names differ only by toner 245, which is present in "AWMM STD SSM 245"
            // and absent from "AWMM STD SSM".
            DefineSubset("AWMM STD SSM 245", new string[] { "334RE", "342", "534", "575", "980", "971", "361", "579", "558", "335", "952", "360", "568", "00", "101", "577", "732", "744", "400", "333P", "333PB", "333PG", "333PR", "332BA", "332GA", "332VA", "666", "777", "332RA", "334GA", "334GB", "334RA", "334RB", "334WA", "334WB", "599", "334ZA", "332GB", "332YA", "527", "537", "954", "296", "332XG", "332XS", "334XR", "888C", "888CC", "888DC", "888DF", "888EC", "888MS", "888YA", "334PR", "332XB", "245", "974", "355", "350", "266" }, PhysicalModel.KubelkaMunk, "400", "00");
            // Apart from 245, this list repeats the one above code for code and in the same order,
            // so an edit to one STD SSM list is not carried to the other.
            DefineSubset("AWMM STD SSM", new string[] { "334RE", "342", "534", "575", "980", "971", "361", "579", "558", "335", "952", "360", "568", "00", "101", "577", "732", "744", "400", "333P", "333PB", "333PG", "333PR", "332BA", "332GA", "332VA", "666", "777", "332RA", "334GA", "334GB", "334RA", "334RB", "334WA", "334WB", "599", "334ZA", "332GB", "332YA", "527", "537", "954", "296", "332XG", "332XS", "334XR", "888C", "888CC", "888DC", "888DF", "888EC", "888MS", "888YA", "334PR", "332XB", "974", "355", "350", "266" }, PhysicalModel.KubelkaMunk, "400", "00");
            // This list matches "AWMM STD SSM 245" except that it has 535 in place of 534.
            DefineSubset("AWMM PRO SSM", new string[] { "334RE", "535", "342", "575", "980", "971", "361", "579", "558", "335", "952", "360", "568", "00", "101", "577", "732", "744", "400", "333P", "333PB", "333PG", "333PR", "332BA", "332GA", "332VA", "666", "777", "332RA", "334GA", "334GB", "334RA", "334RB", "334WA", "334WB", "599", "334ZA", "332GB", "332YA", "527", "537", "954", "296", "332XG", "332XS", "334XR", "888C", "888CC", "888DC", "888DF", "888EC", "888MS", "888YA", "334PR", "332XB", "245", "974", "355", "350", "266" }, PhysicalModel.KubelkaMunk, "400","00");
            // This is the ColorMatching list with 535 in place of 534.
            DefineSubset("AWMM PRO", new string[] { "535", "342", "575", "980", "971", "361", "558", "335", "360", "568", "00", "577", "732", "744", "400", "098", "527", "537", "954", "296", "254", "245", "355", "350" }, PhysicalModel.ColorMatching, "744", "098");
            // In every subset, both extra codes also appear inside the toner list itself: 744 and
            // 098 in the ColorMatching lists, and 400 and 00 in the KubelkaMunk lists.
            DefineSubset("AWMM STD 245", new string[] { "342", "534", "575", "980", "971", "361", "558", "335", "360", "568", "00", "577", "732", "744", "400", "098", "527", "537", "954", "296", "254", "245", "355", "350" }, PhysicalModel.ColorMatching, "744", "098");
            DefineSubset("AWMM STD", new string[] { "342", "534", "575", "980", "971", "361", "558", "335", "360", "568", "00", "577", "732", "744", "400", "098", "527", "537", "954", "296", "254", "355", "350" }, PhysicalModel.ColorMatching, "744", "098");
            // This is "AWMM STD" without white 00, while it still passes 00 nowhere and uses 098
            // as its last code.
            DefineSubset("AWMM off white", new string[] { "342", "534", "575", "980", "971", "361", "558", "335", "360", "568", "577", "732", "744", "400", "098", "527", "537", "954", "296", "254", "355", "350" }, PhysicalModel.ColorMatching, "744", "098");

            // The OLD lists include 334RC and 267 and omit 334RE and 266, unlike the current SSM
            // subsets.
            DefineSubset("AWMM SSM 245 OLD", new string[] { "342", "534", "575", "980", "971", "361", "579", "558", "335", "952", "360", "568", "00", "101", "577", "732", "744", "400", "333P", "333PB", "333PG", "333PR", "332BA", "332GA", "332VA", "666", "777", "332RA", "334GA", "334GB", "334RA", "334RB", "334WA", "334WB", "599", "334ZA", "332GB", "332YA", "334RC", "527", "537", "954", "296", "267", "332XG", "332XS", "334XR", "888C", "888CC", "888DC", "888DF", "888EC", "888MS", "888YA", "334PR", "332XB", "245", "974", "355", "350" }, PhysicalModel.KubelkaMunk, "400", "00");
            // This list is AWMM SSM 245 OLD without 245, in the same way that AWMM STD SSM is AWMM
            // STD SSM 245 without it.
            DefineSubset("AWMM SSM OLD", new string[] { "342", "534", "575", "980", "971", "361", "579", "558", "335", "952", "360", "568", "00", "101", "577", "732", "744", "400", "333P", "333PB", "333PG", "333PR", "332BA", "332GA", "332VA", "666", "777", "332RA", "334GA", "334GB", "334RA", "334RB", "334WA", "334WB", "599", "334ZA", "332GB", "332YA", "334RC", "527", "537", "954", "296", "267", "332XG", "332XS", "334XR", "888C", "888CC", "888DC", "888DF", "888EC", "888MS", "888YA", "334PR", "332XB", "974", "355", "350" }, PhysicalModel.KubelkaMunk, "400", "00");
        }

	    #region Internal Types
        /// <summary>
        /// The names start with an underscore because C# identifiers cannot begin with a digit. The
        /// hyphen in LP-ADD becomes an underscore because a hyphen is not allowed in an identifier.
        /// Each constant's value must stay equal to the code used in the registration calls.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants are ordered by ordinal string comparison of the codes, so 1001 and
            /// 1002 come before 101, and the IN and LP codes come after every code that starts with
            /// a digit.
            /// </summary>
            internal const string _00 = "00";
            /// <summary>
            /// The value keeps its leading zero: as strings, "098" and "98" are different keys, so
            /// the code must not be converted to a number.
            /// </summary>
            internal const string _098 = "098";
            internal const string _1001 = "1001";
            internal const string _1002 = "1002";
            internal const string _101 = "101";
            internal const string _245 = "245";
            internal const string _247 = "247";
            internal const string _254 = "254";
            internal const string _266 = "266";
            internal const string _267 = "267";
            internal const string _296 = "296";
            internal const string _332BA = "332BA";
            internal const string _332GA = "332GA";
            internal const string _332GB = "332GB";
            internal const string _332RA = "332RA";
            internal const string _332SA = "332SA";
            internal const string _332VA = "332VA";
            internal const string _332XB = "332XB";
            internal const string _332XG = "332XG";
            internal const string _332XS = "332XS";
            internal const string _332YA = "332YA";
            internal const string _333P = "333P";
            internal const string _333PB = "333PB";
            internal const string _333PG = "333PG";
            internal const string _333PR = "333PR";
            internal const string _334GA = "334GA";
            internal const string _334GB = "334GB";
            internal const string _334PR = "334PR";
            internal const string _334RA = "334RA";
            internal const string _334RB = "334RB";
            internal const string _334RC = "334RC";
            internal const string _334RD = "334RD";
            internal const string _334RE = "334RE";
            internal const string _334WA = "334WA";
            internal const string _334WB = "334WB";
            internal const string _334XC = "334XC";
            internal const string _334XR = "334XR";
            internal const string _334ZA = "334ZA";
            internal const string _335 = "335";
            /// <summary>
            /// _3360 and the _336 codes differ by only one character, "3360" against "336RT" and
            /// the others, but they are unrelated strings and separate ingredients.
            /// </summary>
            internal const string _3360 = "3360";
            internal const string _336RT = "336RT";
            internal const string _336VT = "336VT";
            internal const string _336VU = "336VU";
            internal const string _336VX = "336VX";
            internal const string _337BA = "337BA";
            internal const string _337BB = "337BB";
            internal const string _337GA = "337GA";
            internal const string _337RA = "337RA";
            internal const string _337RB = "337RB";
            internal const string _337WA = "337WA";
            internal const string _337YA = "337YA";
            internal const string _338NA = "338NA";
            internal const string _338NB = "338NB";
            internal const string _338NC = "338NC";
            internal const string _338ND = "338ND";
            internal const string _338NF = "338NF";
            internal const string _338NM = "338NM";
            internal const string _338NS = "338NS";
            internal const string _338SA = "338SA";
            internal const string _339NA = "339NA";
            internal const string _339NB = "339NB";
            internal const string _339NC = "339NC";
            internal const string _339ND = "339ND";
            internal const string _339NE = "339NE";
            internal const string _339NF = "339NF";
            internal const string _339NG = "339NG";
            internal const string _339NH = "339NH";
            internal const string _339NJ = "339NJ";
            /// <summary>
            /// _339NL is the only 339 code registered through AddIngredient. Every other 339 code
            /// goes through UpdateIngredient.
            /// </summary>
            internal const string _339NL = "339NL";
            internal const string _342 = "342";
            internal const string _350 = "350";
            internal const string _355 = "355";
            internal const string _356 = "356";
            internal const string _360 = "360";
            internal const string _361 = "361";
            internal const string _379 = "379";
            internal const string _400 = "400";
            internal const string _527 = "527";
            internal const string _534 = "534";
            internal const string _535 = "535";
            internal const string _537 = "537";
            internal const string _558 = "558";
            internal const string _568 = "568";
            internal const string _575 = "575";
            internal const string _577 = "577";
            internal const string _579 = "579";
            internal const string _599 = "599";
            internal const string _600 = "600";
            internal const string _666 = "666";
            internal const string _700 = "700";
            internal const string _732 = "732";
            internal const string _744 = "744";
            internal const string _777 = "777";
            internal const string _888C = "888C";
            internal const string _888CC = "888CC";
            internal const string _888DC = "888DC";
            internal const string _888DF = "888DF";
            internal const string _888EC = "888EC";
            internal const string _888MS = "888MS";
            internal const string _888YA = "888YA";
            internal const string _952 = "952";
            internal const string _954 = "954";
            internal const string _971 = "971";
            internal const string _974 = "974";
            internal const string _980 = "980";
            /// <summary>
            /// The IN codes start with letters, so their constants follow every digit-led code and
            /// come just before _LP_ADD.
            /// </summary>
            internal const string _IN7BA = "IN7BA";
            internal const string _IN7BB = "IN7BB";
            internal const string _IN7GA = "IN7GA";
            internal const string _IN7RA = "IN7RA";
            internal const string _IN7RB = "IN7RB";
            internal const string _IN7WA = "IN7WA";
            internal const string _IN7YA = "IN7YA";
            internal const string _IN8NC = "IN8NC";
            internal const string _IN8NF = "IN8NF";
            internal const string _IN8NS = "IN8NS";
            internal const string _IN9NA = "IN9NA";
            internal const string _IN9NC = "IN9NC";
            internal const string _IN9ND = "IN9ND";
            internal const string _IN9NE = "IN9NE";
            internal const string _IN9NG = "IN9NG";
            internal const string _IN9NH = "IN9NH";
            internal const string _IN9NJ = "IN9NJ";
            internal const string _IN9NL = "IN9NL";
            internal const string _LP_ADD = "LP-ADD";
        }
	    #endregion
	}
}

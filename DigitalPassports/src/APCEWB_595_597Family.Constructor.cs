/*
 * Sets up one product family in a single constructor. The base receives a numeric id, a display
 * name, a short code and a DecodeContext read from ProductStream. The body then registers a
 * formulation-settings service, builds two pairs of code-keyed Limits tables and passes them to
 * SetBoundsForKM and then SetBoundsForSSM. Last, it adds 444 code pairs to the dont collection
 * through Create. Table building and both bound calls share one try block, whose catch absorbs a
 * ProductProfileInitializationException unless IsError is set. The pair list runs after that
 * block, so it depends only on the constructor getting past the catch.
 */
using System;
using System.IO;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    public sealed partial class APCEWB_595_597Family : ProductFamily 
    {
        #region constructor
        
        /// <summary>
        /// Internal, so only code in the same assembly can create the family. The base-constructor
        /// arguments are evaluated before this body runs, and C# allows only static members or
        /// constants there. ProductStream is therefore a static value, whether it is declared on
        /// this class, a base type or the Model type brought in by the using static directive. A
        /// new MemoryStream is built over it on each construction and no reference to it is kept in
        /// this file, so its lifetime rests with the DecodeContext and the base. Whatever the base
        /// does with that context finishes before the service registration below.
        /// </summary>
        internal APCEWB_595_597Family() : base(1058, "DALDARA EWB-595/597 Family", "EWB595PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Maps the IFormulationSettings interface to this family's own settings type on this
            // instance. It runs before the try block, so the mapping is in place whether or not
            // the catch below absorbs an initialization exception. If the catch rethrows, the
            // constructor fails and the caller never receives the object.
            this.RegisterServiceByType<IFormulationSettings, APCEWB_595_597FamilyFormulationSettings>();
        
            
            // The try covers all four Limits constructions, every Add call and both bound calls.
            // Only ProductProfileInitializationException is caught. Any other exception type
            // thrown from this block leaves the constructor unhandled, and in that case nothing is
            // added to dont.
            try
            {
                #region minLimits
                // All four tables are created with the same two table-wide arguments,
                // Limit.RatioLimited and Units.None. The table is a local: after it is passed to
                // SetBoundsForKM, nothing in this constructor refers to it again.
                Limits minLimits = new Limits(Limit.RatioLimited, Units.None);
                
                // B3B153 is the only code flagged RuleFlags.Required in this table. Every other
                // entry uses RuleFlags.None. The same holds in the other three tables, where
                // B3B153 is again the sole Required entry. Changing its flag in one table and not
                // the others makes the tables disagree.
                minLimits.Add("B3B153", new Limit(0.00d, 1.00d, RuleFlags.Required));
                // From here on, every entry passes 0.00 and 1.00 with RuleFlags.None, and only the
                // key changes. Keys run in ordinal order: for example, B3RB03 comes after B3R912
                // because 'B' sorts after '9'. Keeping that order makes a missing or extra code
                // easy to spot when this list is compared with the other three tables.
                minLimits.Add("B3B155", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3B157", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3B177", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3B189", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3B260", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3B283", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3D047", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3D170", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G093", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G117", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G154", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G169", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G214", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G290", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G447", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G528", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3G678", new Limit(0.00d, 1.00d, RuleFlags.None));
                // The run from B3R066 to B7Z110 appears in this same order in all four tables.
                // Keeping the tables aligned means repeating any addition or removal in each of
                // them.
                minLimits.Add("B3R066", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R132", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R157", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R192", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R228", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R297", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R298", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R367", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R613", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3R912", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3RB03", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3S047", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3T068", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3T193", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3V058", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3V294", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3Z054", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B3Z415", new Limit(0.00d, 1.00d, RuleFlags.None));
                // Codes beginning B7 follow the B3 codes. Several of them reappear in the pair
                // list after the try. B7G163, B7G452 and B7S035 are first codes there, and so are
                // B7R138, B7R599 and B7R810. B7B975, B7B112 and B7B189 appear there as second
                // codes.
                minLimits.Add("B7B112", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7B189", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7B260", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7B975", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7G163", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7G452", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7R138", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7R256", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7R599", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7R810", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7R853", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7S035", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimits.Add("B7T068", new Limit(0.00d, 1.00d, RuleFlags.None));
                // This is the last of the 50 entries in this table. maxLimits ends on the same
                // key.
                minLimits.Add("B7Z110", new Limit(0.00d, 1.00d, RuleFlags.None));
                #endregion

                #region maxLimits
                // maxLimits repeats minLimits entry for entry: the same 50 keys in the same order,
                // the same 0.00 and 1.00, and the same flags. SetBoundsForKM therefore receives
                // two separate objects with equal contents. To make the two sides differ, edit the
                // matching line in just one of them.
                Limits maxLimits = new Limits(Limit.RatioLimited, Units.None);
                
                // B3B153 is Required here too, mirroring minLimits. Every other key in this table
                // uses None.
                maxLimits.Add("B3B153", new Limit(0.00d, 1.00d, RuleFlags.Required));
                maxLimits.Add("B3B155", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3B157", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3B177", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3B189", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3B260", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3B283", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3D047", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3D170", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G093", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G117", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G154", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G169", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G214", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G290", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G447", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G528", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3G678", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R066", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R132", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R157", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R192", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R228", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R297", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R298", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R367", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R613", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3R912", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3RB03", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3S047", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3T068", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3T193", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3V058", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3V294", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3Z054", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B3Z415", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7B112", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7B189", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7B260", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7B975", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7G163", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7G452", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7R138", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7R256", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7R599", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7R810", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7R853", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7S035", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimits.Add("B7T068", new Limit(0.00d, 1.00d, RuleFlags.None));
                // This closes the 50-entry max table. Its last key, B7Z110, matches the last key
                // of minLimits.
                maxLimits.Add("B7Z110", new Limit(0.00d, 1.00d, RuleFlags.None));
                #endregion
                
                // The min table is passed first and the max table second. This call runs before
                // any SSM table is built. If it throws a ProductProfileInitializationException
                // with IsError false, the SSM tables are never created, SetBoundsForSSM is
                // skipped, and execution resumes at the pair list. In that case the KM bounds are
                // left in whatever state this call reached, and the constructor sets no SSM
                // bounds.
                SetBoundsForKM(minLimits, maxLimits);

                #region minLimitsSSM
                // The SSM tables hold 121 keys: the same 50 as the KM tables, with unchanged
                // values and flags, plus 71 more. Of the extra keys, 28 begin B3A and 43 begin
                // B3P. The table-wide arguments are the same as for the KM tables.
                Limits minLimitsSSM = new Limits(Limit.RatioLimited, Units.None);
                
                // The B3A codes are keys only in the two SSM tables, not in minLimits or
                // maxLimits. Several of them, such as B3A162, B3A704, B3A746, B3A798 and B3A678,
                // are first codes in the pair list, paired there with other B3A and B3P codes.
                minLimitsSSM.Add("B3A162", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A301", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A323", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A334", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A341", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A676", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A677", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A678", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A692", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A704", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A731", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A746", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A783", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A784", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A785", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A786", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A787", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A797", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A798", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A800", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A938", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3A988", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3AB92", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3AC53", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3AD53", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3AD72", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3AD73", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3AE37", new Limit(0.00d, 1.00d, RuleFlags.None));
                // B3B153 is Required here as in the KM tables. From this key through B3G678, keys,
                // values and flags repeat the start of minLimits exactly.
                minLimitsSSM.Add("B3B153", new Limit(0.00d, 1.00d, RuleFlags.Required));
                minLimitsSSM.Add("B3B155", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3B157", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3B177", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3B189", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3B260", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3B283", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3D047", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3D170", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G093", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G117", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G154", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G169", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G214", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G290", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G447", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G528", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3G678", new Limit(0.00d, 1.00d, RuleFlags.None));
                // The 43 B3P codes sit between the shared B3G and B3R runs, which keeps the
                // ordinal order. Like the B3A codes, they are keys only in the SSM tables. Many of
                // them appear in the pair list, for example B3P325, B3P588 and B3P668.
                minLimitsSSM.Add("B3P029", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P032", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P076", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P131", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P216", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P292", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P293", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P294", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P295", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P296", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P306", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P307", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P311", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P312", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P316", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P319", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P325", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P332", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P344", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P347", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P349", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P350", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P384", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P388", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P439", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P513", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P514", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P523", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P549", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P588", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P606", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P612", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P617", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P618", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P619", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P629", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P643", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P668", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P740", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P744", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P767", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P838", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3P921", new Limit(0.00d, 1.00d, RuleFlags.None));
                // From B3R066 to the end, the keys match the tail of minLimits entry for entry,
                // with the same values and flags.
                minLimitsSSM.Add("B3R066", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R132", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R157", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R192", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R228", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R297", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R298", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R367", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R613", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3R912", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3RB03", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3S047", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3T068", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3T193", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3V058", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3V294", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3Z054", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B3Z415", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7B112", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7B189", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7B260", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7B975", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7G163", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7G452", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7R138", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7R256", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7R599", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7R810", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7R853", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7S035", new Limit(0.00d, 1.00d, RuleFlags.None));
                minLimitsSSM.Add("B7T068", new Limit(0.00d, 1.00d, RuleFlags.None));
                // This is the last of the 121 entries. maxLimitsSSM ends on the same key.
                minLimitsSSM.Add("B7Z110", new Limit(0.00d, 1.00d, RuleFlags.None));
                #endregion
                
                #region maxLimitsSSM
                // maxLimitsSSM mirrors minLimitsSSM line for line: the same 121 keys in the same
                // order, with equal values and flags. As with the KM pair, the two are separate
                // objects, so an edit meant for both has to be made in both.
                Limits maxLimitsSSM = new Limits(Limit.RatioLimited, Units.None);
                
                maxLimitsSSM.Add("B3A162", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A301", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A323", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A334", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A341", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A676", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A677", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A678", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A692", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A704", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A731", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A746", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A783", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A784", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A785", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A786", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A787", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A797", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A798", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A800", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A938", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3A988", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3AB92", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3AC53", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3AD53", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3AD72", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3AD73", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3AE37", new Limit(0.00d, 1.00d, RuleFlags.None));
                // B3B153 stays Required on the max side of the SSM set. As a result, all four
                // tables agree on which single code is Required.
                maxLimitsSSM.Add("B3B153", new Limit(0.00d, 1.00d, RuleFlags.Required));
                maxLimitsSSM.Add("B3B155", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3B157", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3B177", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3B189", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3B260", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3B283", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3D047", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3D170", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G093", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G117", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G154", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G169", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G214", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G290", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G447", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G528", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3G678", new Limit(0.00d, 1.00d, RuleFlags.None));
                // The B3P block of the max table. Its keys and their order match the B3P block of
                // minLimitsSSM.
                maxLimitsSSM.Add("B3P029", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P032", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P076", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P131", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P216", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P292", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P293", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P294", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P295", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P296", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P306", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P307", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P311", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P312", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P316", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P319", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P325", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P332", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P344", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P347", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P349", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P350", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P384", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P388", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P439", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P513", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P514", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P523", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P549", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P588", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P606", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P612", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P617", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P618", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P619", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P629", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P643", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P668", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P740", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P744", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P767", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P838", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3P921", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R066", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R132", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R157", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R192", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R228", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R297", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R298", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R367", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R613", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3R912", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3RB03", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3S047", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3T068", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3T193", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3V058", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3V294", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3Z054", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B3Z415", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7B112", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7B189", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7B260", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7B975", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7G163", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7G452", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7R138", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7R256", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7R599", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7R810", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7R853", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7S035", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7T068", new Limit(0.00d, 1.00d, RuleFlags.None));
                maxLimitsSSM.Add("B7Z110", new Limit(0.00d, 1.00d, RuleFlags.None));
                #endregion
                
                // This is reached only after SetBoundsForKM has returned normally and both SSM
                // tables are fully built. The min table goes first and the max table second, the
                // same argument order as the KM call. A ProductProfileInitializationException from
                // here goes to the same catch. With IsError false, the KM bounds already set stay
                // in place and construction moves on to the pair list.
                SetBoundsForSSM(minLimitsSSM, maxLimitsSSM);
            }
            catch (ProductProfileInitializationException exception)
            {
                // Only an exception with IsError set stops construction. It is rethrown wrapped in
                // a plain Exception whose InnerException is the caught one, so callers must read
                // InnerException to see the original type. For example, if the caught exception's
                // FamilyNumber is 1058, the message reads "Initialization error occurred for
                // family 1058.". With IsError false, the exception is dropped and execution
                // continues below. The object is then built even though the step that threw, and
                // any steps after it in the try, did not run.
                if (exception.IsError)
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", exception.FamilyNumber), exception);
            }


            #region Exceptions
            #region added
                // The pair list runs outside the try. It runs whenever the constructor gets past
                // the catch, including after an absorbed exception, and never when the catch
                // rethrows. Each line passes a first code and a second code to Create and adds the
                // result to dont, 444 calls in all, in source order. B7G163 starts a pattern with
                // nine second codes: B3B189, B3B157, B3B177, B3B283, B3B153, B3B155, B7B975,
                // B7B112 and B3D170. Ten other first codes repeat this nine-code list in the same
                // order.
                this.dont.Add(this.Create("B7G163", "B3B189"));
                this.dont.Add(this.Create("B7G163", "B3B157"));
                this.dont.Add(this.Create("B7G163", "B3B177"));
                this.dont.Add(this.Create("B7G163", "B3B283"));
                this.dont.Add(this.Create("B7G163", "B3B153"));
                this.dont.Add(this.Create("B7G163", "B3B155"));
                this.dont.Add(this.Create("B7G163", "B7B975"));
                this.dont.Add(this.Create("B7G163", "B7B112"));
                this.dont.Add(this.Create("B7G163", "B3D170"));
                // B3P325's pairs are split. These three come first, and six more, from B3P216 to
                // B3P316, follow near the end of the list.
                this.dont.Add(this.Create("B3P325", "B3P319"));
                this.dont.Add(this.Create("B3P325", "B3P307"));
                this.dont.Add(this.Create("B3P325", "B3P767"));
                // B3G528, B3G290, B7G452 and B3G169 each repeat B7G163's nine-code list, in the
                // same order. B3B153 among these second codes is the one code flagged Required in
                // every limit table.
                this.dont.Add(this.Create("B3G528", "B3B189"));
                this.dont.Add(this.Create("B3G528", "B3B157"));
                this.dont.Add(this.Create("B3G528", "B3B177"));
                this.dont.Add(this.Create("B3G528", "B3B283"));
                this.dont.Add(this.Create("B3G528", "B3B153"));
                this.dont.Add(this.Create("B3G528", "B3B155"));
                this.dont.Add(this.Create("B3G528", "B7B975"));
                this.dont.Add(this.Create("B3G528", "B7B112"));
                this.dont.Add(this.Create("B3G528", "B3D170"));
                this.dont.Add(this.Create("B3G290", "B3B189"));
                this.dont.Add(this.Create("B3G290", "B3B157"));
                this.dont.Add(this.Create("B3G290", "B3B177"));
                this.dont.Add(this.Create("B3G290", "B3B283"));
                this.dont.Add(this.Create("B3G290", "B3B153"));
                this.dont.Add(this.Create("B3G290", "B3B155"));
                this.dont.Add(this.Create("B3G290", "B7B975"));
                this.dont.Add(this.Create("B3G290", "B7B112"));
                this.dont.Add(this.Create("B3G290", "B3D170"));
                this.dont.Add(this.Create("B7G452", "B3B189"));
                this.dont.Add(this.Create("B7G452", "B3B157"));
                this.dont.Add(this.Create("B7G452", "B3B177"));
                this.dont.Add(this.Create("B7G452", "B3B283"));
                this.dont.Add(this.Create("B7G452", "B3B153"));
                this.dont.Add(this.Create("B7G452", "B3B155"));
                this.dont.Add(this.Create("B7G452", "B7B975"));
                this.dont.Add(this.Create("B7G452", "B7B112"));
                this.dont.Add(this.Create("B7G452", "B3D170"));
                this.dont.Add(this.Create("B3G169", "B3B189"));
                this.dont.Add(this.Create("B3G169", "B3B157"));
                this.dont.Add(this.Create("B3G169", "B3B177"));
                this.dont.Add(this.Create("B3G169", "B3B283"));
                this.dont.Add(this.Create("B3G169", "B3B153"));
                this.dont.Add(this.Create("B3G169", "B3B155"));
                this.dont.Add(this.Create("B3G169", "B7B975"));
                this.dont.Add(this.Create("B3G169", "B7B112"));
                this.dont.Add(this.Create("B3G169", "B3D170"));
                // B3A798 uses a second repeated set of five codes: B3P668, B3P293, B3P292, B3P617
                // and B3A731. Nine first codes pair with exactly these five: B3A798, B3A678,
                // B3P921, B3P588, B3P349, B3P439, B3P350, B3P384 and B3P740. B3P347 and B3P344
                // pair with the five plus B3AD72.
                this.dont.Add(this.Create("B3A798", "B3P668"));
                this.dont.Add(this.Create("B3A798", "B3P293"));
                this.dont.Add(this.Create("B3A798", "B3P292"));
                this.dont.Add(this.Create("B3A798", "B3P617"));
                this.dont.Add(this.Create("B3A798", "B3A731"));
                // B3A162 pairs with six codes: B3P606 and B3P629, followed by four B3A codes.
                this.dont.Add(this.Create("B3A162", "B3P606"));
                this.dont.Add(this.Create("B3A162", "B3P629"));
                this.dont.Add(this.Create("B3A162", "B3A677"));
                this.dont.Add(this.Create("B3A162", "B3AD72"));
                this.dont.Add(this.Create("B3A162", "B3A323"));
                this.dont.Add(this.Create("B3A162", "B3A511"));
                // B3A704 has the longest single group in the list, sixteen second codes mixing B3P
                // and B3A codes. It includes all six of B3A162's second codes.
                this.dont.Add(this.Create("B3A704", "B3P606"));
                this.dont.Add(this.Create("B3A704", "B3P547"));
                this.dont.Add(this.Create("B3A704", "B3P312"));
                this.dont.Add(this.Create("B3A704", "B3P513"));
                this.dont.Add(this.Create("B3A704", "B3P643"));
                this.dont.Add(this.Create("B3A704", "B3P838"));
                this.dont.Add(this.Create("B3A704", "B3P629"));
                this.dont.Add(this.Create("B3A704", "B3A677"));
                this.dont.Add(this.Create("B3A704", "B3A692"));
                this.dont.Add(this.Create("B3A704", "B3AD72"));
                this.dont.Add(this.Create("B3A704", "B3A323"));
                this.dont.Add(this.Create("B3A704", "B3A511"));
                this.dont.Add(this.Create("B3A704", "B3AC53"));
                this.dont.Add(this.Create("B3A704", "B3AB34"));
                this.dont.Add(this.Create("B3A704", "B3AE37"));
                this.dont.Add(this.Create("B3A704", "B3AD53"));
                // B3A746's six second codes are reused later. B3P618 pairs with the same six in
                // the same order. B3P076 pairs with the same six but moves B3P513 to the end.
                this.dont.Add(this.Create("B3A746", "B3P547"));
                this.dont.Add(this.Create("B3A746", "B3P312"));
                this.dont.Add(this.Create("B3A746", "B3P513"));
                this.dont.Add(this.Create("B3A746", "B3P643"));
                this.dont.Add(this.Create("B3A746", "B3P838"));
                this.dont.Add(this.Create("B3A746", "B3A692"));
                // B3A678 and B3P921 each pair with the five-code set used for B3A798, in the same
                // order.
                this.dont.Add(this.Create("B3A678", "B3P668"));
                this.dont.Add(this.Create("B3A678", "B3P293"));
                this.dont.Add(this.Create("B3A678", "B3P292"));
                this.dont.Add(this.Create("B3A678", "B3P617"));
                this.dont.Add(this.Create("B3A678", "B3A731"));
                this.dont.Add(this.Create("B3P921", "B3P668"));
                this.dont.Add(this.Create("B3P921", "B3P293"));
                this.dont.Add(this.Create("B3P921", "B3P292"));
                this.dont.Add(this.Create("B3P921", "B3P617"));
                this.dont.Add(this.Create("B3P921", "B3A731"));
                // B3G093 starts with only the first two codes of the nine-code list. Its other
                // seven follow after the first run of 5-prefixed codes, and its B7B189 pair is in
                // the closing run, so its pairs are spread over three places.
                this.dont.Add(this.Create("B3G093", "B3B189"));
                this.dont.Add(this.Create("B3G093", "B3B157"));
                // B3AD73 pairs with nine codes. The first four, B3P319, B3P307, B3P767 and B3P216,
                // are all second codes of B3P325. The remaining five are the set used for B3A798.
                this.dont.Add(this.Create("B3AD73", "B3P319"));
                this.dont.Add(this.Create("B3AD73", "B3P307"));
                this.dont.Add(this.Create("B3AD73", "B3P767"));
                this.dont.Add(this.Create("B3AD73", "B3P216"));
                this.dont.Add(this.Create("B3AD73", "B3P668"));
                this.dont.Add(this.Create("B3AD73", "B3P293"));
                this.dont.Add(this.Create("B3AD73", "B3P292"));
                this.dont.Add(this.Create("B3AD73", "B3P617"));
                this.dont.Add(this.Create("B3AD73", "B3A731"));
                // Strings with a leading 5 in place of B3 begin here. None of them is a key in any
                // of the four limit tables. This file never compares them with the B3 strings, so
                // 5P325 and B3P325 are separate entries even though they share their last four
                // characters. 5P325 has eleven second codes, including 5A704 and 5A162. Call that
                // its eleven-code list.
                this.dont.Add(this.Create("5P325", "5P319"));
                this.dont.Add(this.Create("5P325", "5P307"));
                this.dont.Add(this.Create("5P325", "5P767"));
                this.dont.Add(this.Create("5P325", "5P216"));
                this.dont.Add(this.Create("5P325", "5P619"));
                this.dont.Add(this.Create("5P325", "5A704"));
                this.dont.Add(this.Create("5P325", "5P332"));
                this.dont.Add(this.Create("5P325", "5P294"));
                this.dont.Add(this.Create("5P325", "5P388"));
                this.dont.Add(this.Create("5P325", "5P316"));
                this.dont.Add(this.Create("5P325", "5A162"));
                // 5P606 repeats 5P325's eleven-code list in the same order. 5P547, 5A323 and 5A511
                // do the same further down.
                this.dont.Add(this.Create("5P606", "5P319"));
                this.dont.Add(this.Create("5P606", "5P307"));
                this.dont.Add(this.Create("5P606", "5P767"));
                this.dont.Add(this.Create("5P606", "5P216"));
                this.dont.Add(this.Create("5P606", "5P619"));
                this.dont.Add(this.Create("5P606", "5A704"));
                this.dont.Add(this.Create("5P606", "5P332"));
                this.dont.Add(this.Create("5P606", "5P294"));
                this.dont.Add(this.Create("5P606", "5P388"));
                this.dont.Add(this.Create("5P606", "5P316"));
                this.dont.Add(this.Create("5P606", "5A162"));
                // 5P312 takes the first four codes of the eleven-code list plus 5A704, five in
                // all.
                this.dont.Add(this.Create("5P312", "5P319"));
                this.dont.Add(this.Create("5P312", "5P307"));
                this.dont.Add(this.Create("5P312", "5P767"));
                this.dont.Add(this.Create("5P312", "5P216"));
                this.dont.Add(this.Create("5P312", "5A704"));
                // Nine first codes pair with the set 5P668, 5P293, 5P292, 5P617 and 5A731: 5P588,
                // 5P349, 5P439, 5P350, 5P384, 5P740, 5A798, 5A678 and 5P921. That set shares its
                // last four characters, code for code, with B3A798's five-code set.
                this.dont.Add(this.Create("5P588", "5P668"));
                this.dont.Add(this.Create("5P588", "5P293"));
                this.dont.Add(this.Create("5P588", "5P292"));
                this.dont.Add(this.Create("5P588", "5P617"));
                this.dont.Add(this.Create("5P588", "5A731"));
                this.dont.Add(this.Create("5P349", "5P668"));
                this.dont.Add(this.Create("5P349", "5P293"));
                this.dont.Add(this.Create("5P349", "5P292"));
                this.dont.Add(this.Create("5P349", "5P617"));
                this.dont.Add(this.Create("5P349", "5A731"));
                // This is the rest of B3G093's nine-code list. With its first two pairs above and
                // B7B189 in the closing run, B3G093 ends up with the same ten second codes as
                // B7G163.
                this.dont.Add(this.Create("B3G093", "B3B177"));
                this.dont.Add(this.Create("B3G093", "B3B283"));
                this.dont.Add(this.Create("B3G093", "B3B153"));
                this.dont.Add(this.Create("B3G093", "B3B155"));
                this.dont.Add(this.Create("B3G093", "B7B975"));
                this.dont.Add(this.Create("B3G093", "B7B112"));
                this.dont.Add(this.Create("B3G093", "B3D170"));
                // B3G678, B3G117 and B3G214 each repeat the nine-code list in the same order.
                this.dont.Add(this.Create("B3G678", "B3B189"));
                this.dont.Add(this.Create("B3G678", "B3B157"));
                this.dont.Add(this.Create("B3G678", "B3B177"));
                this.dont.Add(this.Create("B3G678", "B3B283"));
                this.dont.Add(this.Create("B3G678", "B3B153"));
                this.dont.Add(this.Create("B3G678", "B3B155"));
                this.dont.Add(this.Create("B3G678", "B7B975"));
                this.dont.Add(this.Create("B3G678", "B7B112"));
                this.dont.Add(this.Create("B3G678", "B3D170"));
                this.dont.Add(this.Create("B3G117", "B3B189"));
                this.dont.Add(this.Create("B3G117", "B3B157"));
                this.dont.Add(this.Create("B3G117", "B3B177"));
                this.dont.Add(this.Create("B3G117", "B3B283"));
                this.dont.Add(this.Create("B3G117", "B3B153"));
                this.dont.Add(this.Create("B3G117", "B3B155"));
                this.dont.Add(this.Create("B3G117", "B7B975"));
                this.dont.Add(this.Create("B3G117", "B7B112"));
                this.dont.Add(this.Create("B3G117", "B3D170"));
                this.dont.Add(this.Create("B3G214", "B3B189"));
                this.dont.Add(this.Create("B3G214", "B3B157"));
                this.dont.Add(this.Create("B3G214", "B3B177"));
                this.dont.Add(this.Create("B3G214", "B3B283"));
                this.dont.Add(this.Create("B3G214", "B3B153"));
                this.dont.Add(this.Create("B3G214", "B3B155"));
                this.dont.Add(this.Create("B3G214", "B7B975"));
                this.dont.Add(this.Create("B3G214", "B7B112"));
                this.dont.Add(this.Create("B3G214", "B3D170"));
                // 5P513 and 5P643 pair with the same eight second codes, in different orders.
                // Among them are 5P735, 5P618 and 5A746.
                this.dont.Add(this.Create("5P513", "5P319"));
                this.dont.Add(this.Create("5P513", "5P307"));
                this.dont.Add(this.Create("5P513", "5P767"));
                this.dont.Add(this.Create("5P513", "5P216"));
                this.dont.Add(this.Create("5P513", "5A704"));
                this.dont.Add(this.Create("5P513", "5P735"));
                this.dont.Add(this.Create("5P513", "5P618"));
                this.dont.Add(this.Create("5P513", "5A746"));
                this.dont.Add(this.Create("5P643", "5P319"));
                this.dont.Add(this.Create("5P643", "5P307"));
                this.dont.Add(this.Create("5P643", "5P767"));
                this.dont.Add(this.Create("5P643", "5P216"));
                this.dont.Add(this.Create("5P643", "5A704"));
                this.dont.Add(this.Create("5P643", "5P618"));
                this.dont.Add(this.Create("5P643", "5A746"));
                this.dont.Add(this.Create("5P643", "5P735"));
                // 5P547 repeats 5P325's eleven-code list in the same order.
                this.dont.Add(this.Create("5P547", "5P319"));
                this.dont.Add(this.Create("5P547", "5P307"));
                this.dont.Add(this.Create("5P547", "5P767"));
                this.dont.Add(this.Create("5P547", "5P216"));
                this.dont.Add(this.Create("5P547", "5P619"));
                this.dont.Add(this.Create("5P547", "5A704"));
                this.dont.Add(this.Create("5P547", "5P332"));
                this.dont.Add(this.Create("5P547", "5P294"));
                this.dont.Add(this.Create("5P547", "5P388"));
                this.dont.Add(this.Create("5P547", "5P316"));
                this.dont.Add(this.Create("5P547", "5A162"));
                // 5P439, 5P350, 5P384 and 5P740 each pair with the five-code set starting with
                // 5P668.
                this.dont.Add(this.Create("5P439", "5P668"));
                this.dont.Add(this.Create("5P439", "5P293"));
                this.dont.Add(this.Create("5P439", "5P292"));
                this.dont.Add(this.Create("5P439", "5P617"));
                this.dont.Add(this.Create("5P439", "5A731"));
                this.dont.Add(this.Create("5P350", "5P668"));
                this.dont.Add(this.Create("5P350", "5P293"));
                this.dont.Add(this.Create("5P350", "5P292"));
                this.dont.Add(this.Create("5P350", "5P617"));
                this.dont.Add(this.Create("5P350", "5A731"));
                this.dont.Add(this.Create("5P384", "5P668"));
                this.dont.Add(this.Create("5P384", "5P293"));
                this.dont.Add(this.Create("5P384", "5P292"));
                this.dont.Add(this.Create("5P384", "5P617"));
                this.dont.Add(this.Create("5P384", "5A731"));
                this.dont.Add(this.Create("5P740", "5P668"));
                this.dont.Add(this.Create("5P740", "5P293"));
                this.dont.Add(this.Create("5P740", "5P292"));
                this.dont.Add(this.Create("5P740", "5P617"));
                this.dont.Add(this.Create("5P740", "5A731"));
                // 5P347 and 5P344 pair with the five-code set plus 5AD72, the same shape as the
                // B3P347 and B3P344 groups further down.
                this.dont.Add(this.Create("5P347", "5P668"));
                this.dont.Add(this.Create("5P347", "5P293"));
                this.dont.Add(this.Create("5P347", "5P292"));
                this.dont.Add(this.Create("5P347", "5P617"));
                this.dont.Add(this.Create("5P347", "5A731"));
                this.dont.Add(this.Create("5P347", "5AD72"));
                this.dont.Add(this.Create("5P344", "5P668"));
                this.dont.Add(this.Create("5P344", "5P293"));
                this.dont.Add(this.Create("5P344", "5P292"));
                this.dont.Add(this.Create("5P344", "5P617"));
                this.dont.Add(this.Create("5P344", "5A731"));
                this.dont.Add(this.Create("5P344", "5AD72"));
                // 5P076 has only two second codes, 5P838 and 5A692. B3P076 further down has six;
                // the two groups are independent entries.
                this.dont.Add(this.Create("5P076", "5P838"));
                this.dont.Add(this.Create("5P076", "5A692"));
                // 5P629 and 5A677 pair with the same twelve second codes, in the same order. They
                // are the eleven-code list rearranged, plus 5P616.
                this.dont.Add(this.Create("5P629", "5P332"));
                this.dont.Add(this.Create("5P629", "5P294"));
                this.dont.Add(this.Create("5P629", "5P388"));
                this.dont.Add(this.Create("5P629", "5P316"));
                this.dont.Add(this.Create("5P629", "5P319"));
                this.dont.Add(this.Create("5P629", "5P307"));
                this.dont.Add(this.Create("5P629", "5P767"));
                this.dont.Add(this.Create("5P629", "5P216"));
                this.dont.Add(this.Create("5P629", "5P616"));
                this.dont.Add(this.Create("5P629", "5P619"));
                this.dont.Add(this.Create("5P629", "5A162"));
                this.dont.Add(this.Create("5P629", "5A704"));
                this.dont.Add(this.Create("5A677", "5P332"));
                this.dont.Add(this.Create("5A677", "5P294"));
                this.dont.Add(this.Create("5A677", "5P388"));
                this.dont.Add(this.Create("5A677", "5P316"));
                this.dont.Add(this.Create("5A677", "5P319"));
                this.dont.Add(this.Create("5A677", "5P307"));
                this.dont.Add(this.Create("5A677", "5P767"));
                this.dont.Add(this.Create("5A677", "5P216"));
                this.dont.Add(this.Create("5A677", "5P616"));
                this.dont.Add(this.Create("5A677", "5P619"));
                this.dont.Add(this.Create("5A677", "5A162"));
                this.dont.Add(this.Create("5A677", "5A704"));
                // 5A798, 5A678 and 5P921 each pair with the five-code set starting with 5P668.
                this.dont.Add(this.Create("5A798", "5P668"));
                this.dont.Add(this.Create("5A798", "5P293"));
                this.dont.Add(this.Create("5A798", "5P292"));
                this.dont.Add(this.Create("5A798", "5P617"));
                this.dont.Add(this.Create("5A798", "5A731"));
                this.dont.Add(this.Create("5A678", "5P668"));
                this.dont.Add(this.Create("5A678", "5P293"));
                this.dont.Add(this.Create("5A678", "5P292"));
                this.dont.Add(this.Create("5A678", "5P617"));
                this.dont.Add(this.Create("5A678", "5A731"));
                this.dont.Add(this.Create("5P921", "5P668"));
                this.dont.Add(this.Create("5P921", "5P293"));
                this.dont.Add(this.Create("5P921", "5P292"));
                this.dont.Add(this.Create("5P921", "5P617"));
                this.dont.Add(this.Create("5P921", "5A731"));
                // 5A323 and 5A511 again use the eleven-code list, in 5P325's order.
                this.dont.Add(this.Create("5A323", "5P319"));
                this.dont.Add(this.Create("5A323", "5P307"));
                this.dont.Add(this.Create("5A323", "5P767"));
                this.dont.Add(this.Create("5A323", "5P216"));
                this.dont.Add(this.Create("5A323", "5P619"));
                this.dont.Add(this.Create("5A323", "5A704"));
                this.dont.Add(this.Create("5A323", "5P332"));
                this.dont.Add(this.Create("5A323", "5P294"));
                this.dont.Add(this.Create("5A323", "5P388"));
                this.dont.Add(this.Create("5A323", "5P316"));
                this.dont.Add(this.Create("5A323", "5A162"));
                this.dont.Add(this.Create("5A511", "5P319"));
                this.dont.Add(this.Create("5A511", "5P307"));
                this.dont.Add(this.Create("5A511", "5P767"));
                this.dont.Add(this.Create("5A511", "5P216"));
                this.dont.Add(this.Create("5A511", "5P619"));
                this.dont.Add(this.Create("5A511", "5A704"));
                this.dont.Add(this.Create("5A511", "5P332"));
                this.dont.Add(this.Create("5A511", "5P294"));
                this.dont.Add(this.Create("5A511", "5P388"));
                this.dont.Add(this.Create("5A511", "5P316"));
                this.dont.Add(this.Create("5A511", "5A162"));
                // 5AC53 and 5AB34 take only the first four codes of the eleven-code list: 5P319,
                // 5P307, 5P767 and 5P216.
                this.dont.Add(this.Create("5AC53", "5P319"));
                this.dont.Add(this.Create("5AC53", "5P307"));
                this.dont.Add(this.Create("5AC53", "5P767"));
                this.dont.Add(this.Create("5AC53", "5P216"));
                this.dont.Add(this.Create("5AB34", "5P319"));
                this.dont.Add(this.Create("5AB34", "5P307"));
                this.dont.Add(this.Create("5AB34", "5P767"));
                this.dont.Add(this.Create("5AB34", "5P216"));
                // 5AE37 has ten second codes mixing both lists: 5P319, 5P307 and 5P216 from the
                // eleven-code list, the whole five-code set, and 5P618 and 5A746.
                this.dont.Add(this.Create("5AE37", "5P319"));
                this.dont.Add(this.Create("5AE37", "5P307"));
                this.dont.Add(this.Create("5AE37", "5P668"));
                this.dont.Add(this.Create("5AE37", "5P293"));
                this.dont.Add(this.Create("5AE37", "5P292"));
                this.dont.Add(this.Create("5AE37", "5P216"));
                this.dont.Add(this.Create("5AE37", "5P617"));
                this.dont.Add(this.Create("5AE37", "5P618"));
                this.dont.Add(this.Create("5AE37", "5A731"));
                this.dont.Add(this.Create("5AE37", "5A746"));
                // 5AD53 has the four leading codes of the eleven-code list followed by the
                // five-code set, nine in all. This is the same pattern as B3AD73.
                this.dont.Add(this.Create("5AD53", "5P319"));
                this.dont.Add(this.Create("5AD53", "5P307"));
                this.dont.Add(this.Create("5AD53", "5P767"));
                this.dont.Add(this.Create("5AD53", "5P216"));
                this.dont.Add(this.Create("5AD53", "5P668"));
                this.dont.Add(this.Create("5AD53", "5P293"));
                this.dont.Add(this.Create("5AD53", "5P292"));
                this.dont.Add(this.Create("5AD53", "5P617"));
                this.dont.Add(this.Create("5AD53", "5A731"));
                // B7S035 and B3S047 each repeat the nine-code list in the same order. Their B7B189
                // pairs are in the closing run.
                this.dont.Add(this.Create("B7S035", "B3B189"));
                this.dont.Add(this.Create("B7S035", "B3B157"));
                this.dont.Add(this.Create("B7S035", "B3B177"));
                this.dont.Add(this.Create("B7S035", "B3B283"));
                this.dont.Add(this.Create("B7S035", "B3B153"));
                this.dont.Add(this.Create("B7S035", "B3B155"));
                this.dont.Add(this.Create("B7S035", "B7B975"));
                this.dont.Add(this.Create("B7S035", "B7B112"));
                this.dont.Add(this.Create("B7S035", "B3D170"));
                this.dont.Add(this.Create("B3S047", "B3B189"));
                this.dont.Add(this.Create("B3S047", "B3B157"));
                this.dont.Add(this.Create("B3S047", "B3B177"));
                this.dont.Add(this.Create("B3S047", "B3B283"));
                this.dont.Add(this.Create("B3S047", "B3B153"));
                this.dont.Add(this.Create("B3S047", "B3B155"));
                this.dont.Add(this.Create("B3S047", "B7B975"));
                this.dont.Add(this.Create("B3S047", "B7B112"));
                this.dont.Add(this.Create("B3S047", "B3D170"));
                // Twelve first codes, B3R157 through B3R228, are each paired with exactly two
                // second codes, B3V058 and B3V294. All fourteen codes in this block are keys in
                // every limit table.
                this.dont.Add(this.Create("B3R157", "B3V058"));
                this.dont.Add(this.Create("B3R157", "B3V294"));
                this.dont.Add(this.Create("B3RB03", "B3V058"));
                this.dont.Add(this.Create("B3RB03", "B3V294"));
                this.dont.Add(this.Create("B7R138", "B3V058"));
                this.dont.Add(this.Create("B7R138", "B3V294"));
                this.dont.Add(this.Create("B7R810", "B3V058"));
                this.dont.Add(this.Create("B7R810", "B3V294"));
                this.dont.Add(this.Create("B3R298", "B3V058"));
                this.dont.Add(this.Create("B3R298", "B3V294"));
                this.dont.Add(this.Create("B7R599", "B3V058"));
                this.dont.Add(this.Create("B7R599", "B3V294"));
                this.dont.Add(this.Create("B3R066", "B3V058"));
                this.dont.Add(this.Create("B3R066", "B3V294"));
                this.dont.Add(this.Create("B3R367", "B3V058"));
                this.dont.Add(this.Create("B3R367", "B3V294"));
                this.dont.Add(this.Create("B3R613", "B3V058"));
                this.dont.Add(this.Create("B3R613", "B3V294"));
                this.dont.Add(this.Create("B3R912", "B3V058"));
                this.dont.Add(this.Create("B3R912", "B3V294"));
                this.dont.Add(this.Create("B3R132", "B3V294"));
                this.dont.Add(this.Create("B3R132", "B3V058"));
                this.dont.Add(this.Create("B3R228", "B3V058"));
                this.dont.Add(this.Create("B3R228", "B3V294"));
                // B3D047 pairs with eight second codes: the nine-code list without B3D170. Its
                // B7B189 pair is in the closing run.
                this.dont.Add(this.Create("B3D047", "B3B189"));
                this.dont.Add(this.Create("B3D047", "B3B157"));
                this.dont.Add(this.Create("B3D047", "B3B177"));
                this.dont.Add(this.Create("B3D047", "B3B283"));
                this.dont.Add(this.Create("B3D047", "B3B153"));
                this.dont.Add(this.Create("B3D047", "B3B155"));
                this.dont.Add(this.Create("B3D047", "B7B975"));
                this.dont.Add(this.Create("B3D047", "B7B112"));
                // These are the remaining six B3P325 pairs. Together with the three near the top
                // of the list, they give B3P325 nine second codes.
                this.dont.Add(this.Create("B3P325", "B3P216"));
                this.dont.Add(this.Create("B3P325", "B3P619"));
                this.dont.Add(this.Create("B3P325", "B3P332"));
                this.dont.Add(this.Create("B3P325", "B3P294"));
                this.dont.Add(this.Create("B3P325", "B3P388"));
                this.dont.Add(this.Create("B3P325", "B3P316"));
                // B3P588, B3P349, B3P439, B3P350, B3P384 and B3P740 each pair with B3A798's
                // five-code set, in the same order.
                this.dont.Add(this.Create("B3P588", "B3P668"));
                this.dont.Add(this.Create("B3P588", "B3P293"));
                this.dont.Add(this.Create("B3P588", "B3P292"));
                this.dont.Add(this.Create("B3P588", "B3P617"));
                this.dont.Add(this.Create("B3P588", "B3A731"));
                this.dont.Add(this.Create("B3P349", "B3P668"));
                this.dont.Add(this.Create("B3P349", "B3P293"));
                this.dont.Add(this.Create("B3P349", "B3P292"));
                this.dont.Add(this.Create("B3P349", "B3P617"));
                this.dont.Add(this.Create("B3P349", "B3A731"));
                this.dont.Add(this.Create("B3P439", "B3P668"));
                this.dont.Add(this.Create("B3P439", "B3P293"));
                this.dont.Add(this.Create("B3P439", "B3P292"));
                this.dont.Add(this.Create("B3P439", "B3P617"));
                this.dont.Add(this.Create("B3P439", "B3A731"));
                this.dont.Add(this.Create("B3P350", "B3P668"));
                this.dont.Add(this.Create("B3P350", "B3P293"));
                this.dont.Add(this.Create("B3P350", "B3P292"));
                this.dont.Add(this.Create("B3P350", "B3P617"));
                this.dont.Add(this.Create("B3P350", "B3A731"));
                this.dont.Add(this.Create("B3P384", "B3P668"));
                this.dont.Add(this.Create("B3P384", "B3P293"));
                this.dont.Add(this.Create("B3P384", "B3P292"));
                this.dont.Add(this.Create("B3P384", "B3P617"));
                this.dont.Add(this.Create("B3P384", "B3A731"));
                this.dont.Add(this.Create("B3P740", "B3P668"));
                this.dont.Add(this.Create("B3P740", "B3P293"));
                this.dont.Add(this.Create("B3P740", "B3P292"));
                this.dont.Add(this.Create("B3P740", "B3P617"));
                this.dont.Add(this.Create("B3P740", "B3A731"));
                // B3P347 and B3P344 take the five-code set plus B3AD72, matching the shape of
                // 5P347 and 5P344.
                this.dont.Add(this.Create("B3P347", "B3P668"));
                this.dont.Add(this.Create("B3P347", "B3P293"));
                this.dont.Add(this.Create("B3P347", "B3P292"));
                this.dont.Add(this.Create("B3P347", "B3P617"));
                this.dont.Add(this.Create("B3P347", "B3A731"));
                this.dont.Add(this.Create("B3P347", "B3AD72"));
                this.dont.Add(this.Create("B3P344", "B3P668"));
                this.dont.Add(this.Create("B3P344", "B3P293"));
                this.dont.Add(this.Create("B3P344", "B3P292"));
                this.dont.Add(this.Create("B3P344", "B3P617"));
                this.dont.Add(this.Create("B3P344", "B3A731"));
                this.dont.Add(this.Create("B3P344", "B3AD72"));
                // B3P076 and B3P618 each pair with the six second codes used for B3A746.
                this.dont.Add(this.Create("B3P076", "B3P547"));
                this.dont.Add(this.Create("B3P076", "B3P312"));
                this.dont.Add(this.Create("B3P076", "B3P643"));
                this.dont.Add(this.Create("B3P076", "B3P838"));
                this.dont.Add(this.Create("B3P076", "B3A692"));
                this.dont.Add(this.Create("B3P076", "B3P513"));
                this.dont.Add(this.Create("B3P618", "B3P547"));
                this.dont.Add(this.Create("B3P618", "B3P312"));
                this.dont.Add(this.Create("B3P618", "B3P513"));
                this.dont.Add(this.Create("B3P618", "B3P643"));
                this.dont.Add(this.Create("B3P618", "B3P838"));
                this.dont.Add(this.Create("B3P618", "B3A692"));
                // The closing run adds B7B189 as a second code for twelve first codes. They are
                // the ten that use the full nine-code list, B3G093 and B3D047, in the order their
                // groups first appear above. B7B189 is a second code nowhere else in the list, so
                // removing these lines leaves it unpaired.
                this.dont.Add(this.Create("B7G163", "B7B189"));
                this.dont.Add(this.Create("B3G528", "B7B189"));
                this.dont.Add(this.Create("B3G290", "B7B189"));
                this.dont.Add(this.Create("B7G452", "B7B189"));
                this.dont.Add(this.Create("B3G169", "B7B189"));
                this.dont.Add(this.Create("B3G093", "B7B189"));
                this.dont.Add(this.Create("B3G678", "B7B189"));
                this.dont.Add(this.Create("B3G117", "B7B189"));
                this.dont.Add(this.Create("B3G214", "B7B189"));
                this.dont.Add(this.Create("B7S035", "B7B189"));
                this.dont.Add(this.Create("B3S047", "B7B189"));
                // The final pair; B3D047 with B7B189 brings the additions to dont to 444 in total.
                this.dont.Add(this.Create("B3D047", "B7B189"));
            #endregion
            #endregion

        }
        #endregion
    }
}

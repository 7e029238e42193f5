/*
 * Sets up one product family by passing the base ProductFamily an identifier, a display name, a
 * short code and a decode context read from ProductStream, then configuring the new object in a
 * fixed order. It maps IFormulationSettings to this family's settings type, installs two pairs of
 * ratio bounds keyed by code strings (one pair through SetBoundsForKM, one through
 * SetBoundsForSSM), and then adds 336 two-code entries built by Create to dont. The bounds step
 * runs inside a try that turns an error-level ProductProfileInitializationException into a plain
 * Exception and lets a non-error one pass silently. The pair list comes after that try, so it is
 * filled whenever construction gets that far.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using System;
    using System.IO;

    public sealed partial class APCESB_585_587Family : ProductFamily
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create this family. The base constructor
        /// runs before any statement of this body. So the identifier, both name strings and the
        /// decode context are already held by ProductFamily when the service registration, the
        /// bounds and the pairs below are set up. Each construction wraps ProductStream in its own
        /// new MemoryStream and DecodeContext, so two instances never share one stream object or
        /// its read position.
        /// </summary>
        internal APCESB_585_587Family()
            : base(0x420, "DALDARA ESB-585/587 Family", "ESB585PF", new SELROTEC.DDC.Fractal.DecodeContext(new MemoryStream(ProductStream)))
        {
            // Sits before the try, so the mapping from IFormulationSettings to
            // APCESB_585_587FamilyFormulationSettings is in place even when bounds setup throws a
            // non-error ProductProfileInitializationException that the catch below drops. Only the
            // type pair is given here. When and how an instance of the settings type gets made is
            // left to RegisterServiceByType in the base class. An exception thrown by this call is
            // not covered by the catch below, so it ends construction.
            base.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, APCESB_585_587FamilyFormulationSettings>();
            // Only ProductProfileInitializationException is caught. Any other exception from
            // either bounds call leaves the constructor, and no instance results. Both calls share
            // this one try, so a non-error exception from SetBoundsForKM means SetBoundsForSSM is
            // never reached for this instance. Execution then goes straight on to the pair list
            // with only whatever the KM call managed to store.
            try
            {
                // Both Limits tables passed here are created as RatioLimited with
                // Units.Unspecified. Each is filled by collection-initializer Add calls with the
                // same 40 codes, every one bounded from 0.0 to 1.0 with RuleFlags.None, so the two
                // tables match entry for entry. The same 40 codes reappear in both SSM tables with
                // the same 0.0 to 1.0 bounds, so KM and SSM agree on them only while all four
                // tables are edited together. A value of 0.4 for B6B153, for example, lies inside
                // the range in every table.
                base.SetBoundsForKM(new SELROTEC.DDC.Fractal.Limits(SELROTEC.DDC.Fractal.Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.Unspecified)
                {
                    {"B6B153", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6B155", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6B157", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6B160", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6B177", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6B189", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6B257", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6B283", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6B306", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6D047", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6D127", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6G036", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6G043", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6G093", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6G163", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6G166", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6G214", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6G290", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6G528", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R040", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R115", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R132", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R138", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R157", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R192", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R256", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R284", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R570", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R583", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R613", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6R810", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6RB03", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6S047", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6S204D", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6T070", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6V058", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6V077", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6Z054D", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B6Z110", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)},
                    {"B9238", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None)}
                }, new SELROTEC.DDC.Fractal.Limits(SELROTEC.DDC.Fractal.Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.Unspecified) { 
                    { "B6B153", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B155", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B157", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B160", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B177", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B189", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B257", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B283", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B306", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6D047", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6D127", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G036", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G043", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G093", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G163", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G166", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G214", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G290", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G528", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R040", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R115", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R132", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R138", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R157", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R192", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R256", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R284", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R570", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R583", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R613", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R810", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6RB03", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6S047", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6S204D", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6T070", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6V058", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6V077", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6Z054D", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6Z110", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B9238", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) } 
                });
                // Passes two tables of 108 codes each, listed in the same order. Each holds the 40
                // unflagged 0.0 to 1.0 codes of the KM tables plus 68 codes marked
                // IsSensitiveEntity | IsComplimentarySensitive: 29 B6A codes, 36 B6P codes,
                // B6T126, B6T193 and C6S028A. Only the flagged upper bounds differ: 0.63 becomes
                // 0.45, 0.15 becomes 0.035 and 0.07 becomes 0.03. So the second table is not one
                // fixed scaling of the first (0.45/0.63 is about 0.71, while 0.035/0.15 is about
                // 0.23). For example, 0.5 for B6A074 lies inside the first range but above the
                // second table's 0.45.
                base.SetBoundsForSSM(new SELROTEC.DDC.Fractal.Limits(SELROTEC.DDC.Fractal.Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.Unspecified) { 
                    { "B6A074", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A087", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A100", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A169", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A205", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A206", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A263", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A281", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A282", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A283", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A285", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A288", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A298", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A375", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A377", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A385", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A389", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A470", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A471", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A484", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A493", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A565", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A676", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A677", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A678", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A692", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A704", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A731", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A798", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6B153", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B155", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B157", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B160", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B177", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B189", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B257", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B283", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B306", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6D047", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6D127", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G036", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G043", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G093", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G163", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G166", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G214", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G290", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G528", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6P009", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P010", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P014", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P022", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P023", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P024", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P027", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P028", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P029", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P030", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P031", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P033", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P037", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P038", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P041", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P046", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P047", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P048", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P049", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P056", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P057", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P058", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P059", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P076", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P084", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P085", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P101", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P216", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P295", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P329", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P330", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P332", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P344", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P347", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P513", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P767", new SELROTEC.DDC.Fractal.Limit(0.0, 0.63, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6R040", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R115", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R132", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R138", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R157", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R192", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R256", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R284", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R570", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R583", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R613", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R810", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6RB03", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6S047", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6S204D", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6T070", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6T126", new SELROTEC.DDC.Fractal.Limit(0.0, 0.15, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6T193", new SELROTEC.DDC.Fractal.Limit(0.0, 0.15, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6V058", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6V077", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6Z054D", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6Z110", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B9238", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "C6S028A", new SELROTEC.DDC.Fractal.Limit(0.0, 0.07, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) } 
                }, new SELROTEC.DDC.Fractal.Limits(SELROTEC.DDC.Fractal.Limit.RatioLimited, SELROTEC.DDC.Fractal.Model.Units.Unspecified) { 
                    { "B6A074", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A087", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A100", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A169", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A205", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A206", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A263", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A281", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A282", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A283", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A285", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A288", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A298", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A375", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A377", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A385", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A389", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A470", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A471", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A484", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A493", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A565", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A676", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A677", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A678", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A692", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A704", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A731", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6A798", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6B153", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B155", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B157", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B160", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B177", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B189", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B257", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B283", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6B306", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6D047", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6D127", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G036", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G043", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G093", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G163", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G166", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G214", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G290", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6G528", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6P009", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P010", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P014", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P022", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P023", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P024", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P027", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P028", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P029", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P030", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P031", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P033", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P037", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P038", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P041", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P046", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P047", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P048", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P049", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P056", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P057", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P058", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P059", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P076", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P084", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P085", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P101", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P216", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P295", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P329", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P330", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P332", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P344", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P347", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P513", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6P767", new SELROTEC.DDC.Fractal.Limit(0.0, 0.45, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6R040", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R115", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R132", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R138", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R157", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R192", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R256", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R284", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R570", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R583", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R613", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6R810", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6RB03", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6S047", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6S204D", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6T070", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6T126", new SELROTEC.DDC.Fractal.Limit(0.0, 0.035, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6T193", new SELROTEC.DDC.Fractal.Limit(0.0, 0.035, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) }, 
                    { "B6V058", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6V077", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6Z054D", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B6Z110", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "B9238", new SELROTEC.DDC.Fractal.Limit(0.0, 1.0, SELROTEC.DDC.Fractal.RuleFlags.None) }, 
                    { "C6S028A", new SELROTEC.DDC.Fractal.Limit(0.0, 0.03, SELROTEC.DDC.Fractal.RuleFlags.IsSensitiveEntity | SELROTEC.DDC.Fractal.RuleFlags.IsComplimentarySensitive) } 
                });
            }
            catch (JALRILIX.Common.Exceptions.ProductProfileInitializationException exception)
            {
                // IsError decides between failing construction and carrying on. When it is false,
                // the exception is dropped here: this code neither rethrows nor logs it, and
                // execution continues to the pair list with whatever bounds were stored before the
                // throw. When it is true, the constructor ends at the throw below and none of the
                // pairs get added.
                if (exception.IsError)
                {
                    // Wraps the caught exception as the InnerException of a plain System.Exception
                    // whose message names exception.FamilyNumber. A FamilyNumber of 7, for
                    // example, gives "Initialization error occurred for family 7.". Callers see
                    // System.Exception at the top, so a handler written for
                    // ProductProfileInitializationException has to look at InnerException to find
                    // it. The original exception stays reachable there, with its own message and
                    // stack trace.
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", exception.FamilyNumber), exception);
                }
            }
            // Every entry from here on is built the same way: a new two-element string array goes
            // to Create, and the result is added to dont. That makes 336 calls in all, with no
            // pair repeated. The first 110 pairs join a B6B, B6D127, B6R or B6S code with one of
            // the eight B6G codes or with B6V058 or B6V077. The other 226 join B6A and B6P codes
            // that only the SSM tables bound. Throughout, a code placed second never appears
            // first. This block gives B6B153 all eight B6G codes as partners.
            this.dont.Add(this.Create(new string[] { "B6B153", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B153", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B153", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B153", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B153", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B153", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B153", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B153", "B6G528" }));
            // B6B155 takes the same eight B6G partners in the same order as B6B153 (G043, G093,
            // G163, G166, G036, G214, G290, G528), which brings the running count to 16 pairs.
            // That partner order is not numeric, and every B6B block below repeats it exactly.
            this.dont.Add(this.Create(new string[] { "B6B155", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B155", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B155", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B155", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B155", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B155", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B155", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B155", "B6G528" }));
            // B6B157 adds another eight pairs with the same B6G codes, for 24 so far. All eleven
            // codes in this block carry the 0.0 to 1.0 bound with RuleFlags.None in every bounds
            // table, so none of them is flagged.
            this.dont.Add(this.Create(new string[] { "B6B157", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B157", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B157", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B157", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B157", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B157", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B157", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B157", "B6G528" }));
            // B6B160 is the fourth of the nine B6B codes. Eight pairs per B6B code gives 4 × 8 =
            // 32 pairs once this block ends.
            this.dont.Add(this.Create(new string[] { "B6B160", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B160", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B160", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B160", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B160", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B160", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B160", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B160", "B6G528" }));
            // B6B177 continues the pattern, and the count reaches 40 after these eight pairs.
            // Create receives the codes as plain strings. Nothing in this constructor compares
            // them with the keys of the bounds tables, so a misspelt code here is not flagged by
            // this code.
            this.dont.Add(this.Create(new string[] { "B6B177", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B177", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B177", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B177", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B177", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B177", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B177", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B177", "B6G528" }));
            // B6B189 is paired with the same eight B6G codes, and the running count reaches 48.
            // Every pair in this part puts the B6B code first and the B6G code second, and the
            // order never flips.
            this.dont.Add(this.Create(new string[] { "B6B189", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B189", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B189", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B189", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B189", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B189", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B189", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B189", "B6G528" }));
            // B6B257 adds eight more pairs, taking the count to 56. The B6B codes appear in the
            // same ascending order here as in the bounds tables.
            this.dont.Add(this.Create(new string[] { "B6B257", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B257", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B257", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B257", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B257", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B257", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B257", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B257", "B6G528" }));
            // B6B283 takes the count to 64 pairs. One B6B code remains after this block, and it
            // takes the same eight partners.
            this.dont.Add(this.Create(new string[] { "B6B283", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B283", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B283", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B283", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B283", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B283", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B283", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B283", "B6G528" }));
            // B6B306 is the last of the nine B6B codes. Its eight pairs complete 9 × 8 = 72 pairs,
            // so every B6B code in the bounds tables is paired with every B6G code.
            this.dont.Add(this.Create(new string[] { "B6B306", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6B306", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6B306", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6B306", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6B306", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6B306", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6B306", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6B306", "B6G528" }));
            // B6D127 takes the same eight B6G partners as the B6B codes, which ends this cross
            // product at 80 pairs. B6D047, its neighbour in the bounds tables, appears in no pair
            // at all.
            this.dont.Add(this.Create(new string[] { "B6D127", "B6G043" }));
            this.dont.Add(this.Create(new string[] { "B6D127", "B6G093" }));
            this.dont.Add(this.Create(new string[] { "B6D127", "B6G163" }));
            this.dont.Add(this.Create(new string[] { "B6D127", "B6G166" }));
            this.dont.Add(this.Create(new string[] { "B6D127", "B6G036" }));
            this.dont.Add(this.Create(new string[] { "B6D127", "B6G214" }));
            this.dont.Add(this.Create(new string[] { "B6D127", "B6G290" }));
            this.dont.Add(this.Create(new string[] { "B6D127", "B6G528" }));
            // B6D127 is also the only code paired with both the B6G group and the B6V group. These
            // two lines give it ten pairs, the most of any code in the first 110.
            this.dont.Add(this.Create(new string[] { "B6D127", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6D127", "B6V077" }));
            // From here the B6R and B6S codes are paired with B6V058 and B6V077 only, and never
            // with a B6G code. Twelve of the thirteen B6R codes in the bounds tables appear here;
            // B6R115 has no pair. The order here is not that of the tables: B6R810 and B6RB03 come
            // before B6R570.
            this.dont.Add(this.Create(new string[] { "B6R040", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R040", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R132", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R132", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R157", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R157", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R192", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R192", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R256", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R256", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R284", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R284", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R810", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R810", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6RB03", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6RB03", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R570", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R570", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R583", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R583", "B6V077" }));
            this.dont.Add(this.Create(new string[] { "B6R613", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R613", "B6V077" }));
            // B6R138 comes last among the B6R codes here, although the bounds tables list it
            // fourth. Position in this list follows neither the table order nor numeric order.
            this.dont.Add(this.Create(new string[] { "B6R138", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6R138", "B6V077" }));
            // B6S047 gets the same two B6V partners as each B6R code above. That makes 14 codes
            // with two pairs each in this stretch, besides B6D127's two B6V pairs.
            this.dont.Add(this.Create(new string[] { "B6S047", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6S047", "B6V077" }));
            // B6S204D closes the first part: 80 B6G pairs plus 30 B6V pairs make 110. Of the 40
            // codes bounded in both KM and SSM, B6D047, B6R115, B6T070, B6Z054D, B6Z110 and B9238
            // appear in no pair.
            this.dont.Add(this.Create(new string[] { "B6S204D", "B6V058" }));
            this.dont.Add(this.Create(new string[] { "B6S204D", "B6V077" }));
            // The second part starts here. Every code from now on carries the flagged 0.63/0.45
            // SSM bound and has no KM bound. B6A389 takes eleven partners, called set Z in these
            // notes: P038, P029, P057, P022, P056, P030, P037, P767, P216, P085 and P329. Z leaves
            // out B6A704, B6A731, B6P049, B6P076, B6P347, B6P332 and B6P344, which other codes
            // below do get.
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P767" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6A389", "B6P329" }));
            // B6A565 takes set Z in the same order as B6A389. These two codes are the only ones
            // with Z, so this part stands at 22 pairs when the block ends.
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P767" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6A565", "B6P329" }));
            // B6A677 takes a thirteen-code set, called X in these notes: B6A704, P022, P029, P030,
            // P037, P049, P056, P076, P216, P347, P332, P344 and P767. Six first-position codes
            // take X alone (B6A677, B6P010, B6P033, B6P058, B6P059 and B6P084), for 6 × 13 = 78
            // pairs in all.
            this.dont.Add(this.Create(new string[] { "B6A677", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6A677", "B6P767" }));
            // B6A678 takes a six-code set, called Y in these notes: B6A731, P038, P057, P076, P085
            // and P329. B6P076 is the only code in both X and Y, which matters for the codes below
            // that take both sets.
            this.dont.Add(this.Create(new string[] { "B6A678", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6A678", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6A678", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6A678", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6A678", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6A678", "B6P329" }));
            // B6A692 takes both sets: first Y's six codes, then X. X's thirteen plus Y's six would
            // be 19, but B6P076 is shared, so B6A692 ends with 13 + 6 − 1 = 18 distinct partners.
            this.dont.Add(this.Create(new string[] { "B6A692", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P329" }));
            // This second half holds X without B6P076, because that pair was already added in the
            // Y half above. Listing B6P076 again would put a second identical pair into dont.
            this.dont.Add(this.Create(new string[] { "B6A692", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6A692", "B6P767" }));
            // B6A798 takes set Y alone, in the same order as B6A678. Six codes take Y alone
            // (B6A678, B6A798, B6P009, B6P014, B6P048 and B6P101), which gives 36 pairs.
            this.dont.Add(this.Create(new string[] { "B6A798", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6A798", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6A798", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6A798", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6A798", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6A798", "B6P329" }));
            // The first-position codes now switch from B6A to B6P. B6P009 takes set Y. None of the
            // nineteen first-position codes in this part is ever a partner, and the eighteen
            // partner codes are exactly the union of X and Y.
            this.dont.Add(this.Create(new string[] { "B6P009", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6P009", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6P009", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6P009", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P009", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6P009", "B6P329" }));
            // B6P010 takes set X in full, B6P076 included, because it does not also take Y.
            this.dont.Add(this.Create(new string[] { "B6P010", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6P010", "B6P767" }));
            // B6P014 takes set Y, the same six partners in the same order as B6P009.
            this.dont.Add(this.Create(new string[] { "B6P014", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6P014", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6P014", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6P014", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P014", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6P014", "B6P329" }));
            // B6P023 takes both sets but starts with X, the reverse of B6A692. So this first half
            // keeps B6P076 as an X member.
            this.dont.Add(this.Create(new string[] { "B6P023", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P767" }));
            // Y without B6P076 finishes B6P023's eighteen partners, since the X half above already
            // added that pair.
            this.dont.Add(this.Create(new string[] { "B6P023", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6P023", "B6P329" }));
            // B6P028 repeats B6P023's layout exactly: all of X first, B6P076 included.
            this.dont.Add(this.Create(new string[] { "B6P028", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P767" }));
            // The Y tail again leaves out B6P076, which keeps B6P028 at eighteen distinct pairs.
            this.dont.Add(this.Create(new string[] { "B6P028", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6P028", "B6P329" }));
            // B6P031 is the third code to copy B6P023's X-then-Y layout.
            this.dont.Add(this.Create(new string[] { "B6P031", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P767" }));
            // The Y tail without B6P076 completes B6P031. The codes taking both sets are B6A692,
            // B6P023, B6P028, B6P031 and B6P513, giving 5 × 18 = 90 pairs.
            this.dont.Add(this.Create(new string[] { "B6P031", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6P031", "B6P329" }));
            // B6P033 takes set X alone, unlike its neighbour B6P031, which takes both sets.
            this.dont.Add(this.Create(new string[] { "B6P033", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6P033", "B6P767" }));
            // B6P048 takes set Y alone. Being close in number to a code above does not decide
            // which partner set a code gets.
            this.dont.Add(this.Create(new string[] { "B6P048", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6P048", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6P048", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6P048", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P048", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6P048", "B6P329" }));
            // B6P058 takes set X, in the same order used by every X block.
            this.dont.Add(this.Create(new string[] { "B6P058", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6P058", "B6P767" }));
            // B6P059 takes set X as well, adding another thirteen pairs.
            this.dont.Add(this.Create(new string[] { "B6P059", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6P059", "B6P767" }));
            // B6P084 is the last code to take set X alone, completing the 78 pairs from six X-only
            // codes.
            this.dont.Add(this.Create(new string[] { "B6P084", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P344" }));
            this.dont.Add(this.Create(new string[] { "B6P084", "B6P767" }));
            // B6P101 is the last code to take set Y alone, completing the 36 pairs from six Y-only
            // codes.
            this.dont.Add(this.Create(new string[] { "B6P101", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6P101", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6P101", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6P101", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P101", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6P101", "B6P329" }));
            // B6P513 takes both sets in B6A692's order: Y first, with B6P076 included here.
            this.dont.Add(this.Create(new string[] { "B6P513", "B6A731" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P038" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P057" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P076" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P085" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P329" }));
            // X without B6P076 follows, so B6P513 ends with eighteen partners like the other
            // both-set codes.
            this.dont.Add(this.Create(new string[] { "B6P513", "B6A704" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P022" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P029" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P030" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P037" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P049" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P056" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P216" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P347" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P332" }));
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P344" }));
            // This last call brings the second part to 22 + 78 + 36 + 90 = 226 pairs and the whole
            // list to 110 + 226 = 336. Of the 65 B6A and B6P codes in the SSM tables, 37 appear in
            // some pair. B6T126, B6T193 and C6S028A appear in none.
            this.dont.Add(this.Create(new string[] { "B6P513", "B6P767" }));
        }
    }
}

/*
 * Sets up one product family by filling two tables through overrides of base-class hooks.
 * InitializeCombinedTonerBounds registers 38 pairs of codes, each with three Limit values.
 * InitializeSubsets defines two named subsets, "Solid" and "Effect". Each subset gets a code list,
 * a PhysicalModel value and the trailing codes "B7Z110" and "B7T068". All of the data is literal
 * and is passed straight to the inherited AddCombinedTonerBounds and DefineSubset methods; nothing
 * here reads state or branches.
 */
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// This class represents: APCEWB-595/596/597
    /// </summary>
    public sealed partial class APCEWB_595_597Family : JALRILIX.Common.Entities.ProductFamily
    {
        /// <summary>
        /// Each call pairs a first code with a second code, which is either "B7T068" or "B3R228".
        /// In every call the second and third Limit arguments are the two-argument form (0, 1), so
        /// the rows differ only in the pair and in the first Limit. Each first code is registered
        /// once.
        /// </summary>
        protected override void InitializeCombinedTonerBounds()
        {
            // The fifteen rows starting here use "5A" codes. Every one of them is mirrored by a
            // "B3A" row further down with the same suffix, the same second code and the same three
            // limits. For example, "5A301" pairs with "B3A301", both with "B7T068". Keep the two
            // halves in step when a row changes.
            AddCombinedTonerBounds("5A301", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A334", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A341", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A783", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A784", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A785", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A786", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A787", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A797", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A800", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A938", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5A988", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            // These three suffixes, and their "B3A" counterparts, are the only six first codes
            // paired with "B3R228" rather than "B7T068".
            AddCombinedTonerBounds("5AB34", "B3R228", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5AC53", "B3R228", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("5AE37", "B3R228", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            // The "B3A" half of the mirrored block, with the first Limit (.01, 1,
            // RuleFlags.Default) as in the "5A" half.
            AddCombinedTonerBounds("B3A301", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A334", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A341", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A783", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A784", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A785", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A786", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A787", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A797", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A800", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A938", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3A988", "B7T068", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3AB34", "B3R228", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3AC53", "B3R228", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3AE37", "B3R228", new Limit(.01, 1, RuleFlags.Default), new Limit(0, 1), new Limit(0, 1));
            // From here to the end of the method, the first Limit changes from (.01, 1,
            // RuleFlags.Default) to (.25, 1, RuleFlags.MaxLimitOnly). All eight of these rows pair
            // with "B7T068".
            AddCombinedTonerBounds("B3B153", "B7T068", new Limit(.25, 1, RuleFlags.MaxLimitOnly), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3B155", "B7T068", new Limit(.25, 1, RuleFlags.MaxLimitOnly), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3B157", "B7T068", new Limit(.25, 1, RuleFlags.MaxLimitOnly), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3B177", "B7T068", new Limit(.25, 1, RuleFlags.MaxLimitOnly), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3B189", "B7T068", new Limit(.25, 1, RuleFlags.MaxLimitOnly), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B3B283", "B7T068", new Limit(.25, 1, RuleFlags.MaxLimitOnly), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B7B189", "B7T068", new Limit(.25, 1, RuleFlags.MaxLimitOnly), new Limit(0, 1), new Limit(0, 1));
            AddCombinedTonerBounds("B7B975", "B7T068", new Limit(.25, 1, RuleFlags.MaxLimitOnly), new Limit(0, 1), new Limit(0, 1));
        }
        /// <summary>
        /// Both subsets use the same trailing pair "B7Z110" and "B7T068". Each of these codes also
        /// appears in both code lists. The subsets differ in their lists and in the PhysicalModel
        /// they pass: Solid versus MixingUV.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // The "Solid" list holds 40 codes and contains no "B3P" or "B3A" codes. "B3G447"
            // appears here but not in the "Effect" list.
            DefineSubset("Solid", new string[] { "B7Z110", "B7B112", "B7T068", "B7G163", "B3G528", "B3G290", "B7G452", "B3G093", "B3G678", "B3G117", "B3G447", "B3G214", "B7S035", "B3S047", "B3R157", "B3RB03", "B7R138", "B7R810", "B3R298", "B7R599", "B3R066", "B3R367", "B3R613", "B3R192", "B3D170", "B3R912", "B3R132", "B3R228", "B3D047", "B3B189", "B3B157", "B3B283", "B3B153", "B3B155", "B7B975", "B3V058", "B3V294", "B3Z054", "B3Z415", "B3T193" }, JALRILIX.Common.PhysicalModel.Solid, "B7Z110", "B7T068");
            // The "Effect" list repeats the Solid codes except "B3G447" and adds "B3G169",
            // "B3B177" and a long run of "B3P" and "B3A" codes. Most of the "B3A" codes are first
            // codes in InitializeCombinedTonerBounds, though "B3AB34" is not in this list. Any
            // code added to Solid must be added here separately, since the lists are independent
            // literals.
            DefineSubset("Effect", new string[] { "B7Z110", "B7B112", "B7T068", "B7G163", "B3G528", "B3G290", "B7G452", "B3G169", "B3G093", "B3G678", "B3G117", "B3G214", "B7S035", "B3S047", "B3R157", "B3RB03", "B7R138", "B7R810", "B3R298", "B7R599", "B3R066", "B3R367", "B3R613", "B3R192", "B3D170", "B3R912", "B3R132", "B3R228", "B3D047", "B3B189", "B3B157", "B3B177", "B3B283", "B3B153", "B3B155", "B7B975", "B3V058", "B3V294", "B3Z054", "B3Z415", "B3T193", "B3P306", "B3P514", "B3P296", "B3P325", "B3P312", "B3P588", "B3P349", "B3P513", "B3P643", "B3P439", "B3P350", "B3P384", "B3P740", "B3P549", "B3P295", "B3P347", "B3P344", "B3P332", "B3P294", "B3P388", "B3P316", "B3P319", "B3P307", "B3P767", "B3P076", "B3P668", "B3P293", "B3P292", "B3P838", "B3P216", "B3P617", "B3P629", "B3P619", "B3P618", "B3AB92", "B3A676", "B3A677", "B3A798", "B3A162", "B3A704", "B3A731", "B3A746", "B3A692", "B3A678", "B3AD72", "B3P311", "B3P612", "B3P523", "B3P921", "B3P744", "B3A797", "B3A784", "B3A334", "B3A800", "B3A301", "B3A785", "B3A341", "B3A787", "B3A783", "B3A938", "B3A988", "B3A323", "B3AC53", "B3AE37", "B3AD53", "B3AD73", "B3A786" }, JALRILIX.Common.PhysicalModel.MixingUV, "B7Z110", "B7T068");
        }
    }
}

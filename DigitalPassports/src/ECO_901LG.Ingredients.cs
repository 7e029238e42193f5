/*
 * Registers the fixed ingredient set of the ECO_901LG product by overriding InitializeIngredients
 * from its ZENBEZAProduct base. The method is one straight run of 400 AddIngredient calls with no
 * branches, loops or reads, so every run of it makes the same calls in the same order. Each call
 * passes a string key and a new IngredientInfo. The IngredientInfo arguments are, in order: an
 * ingredient type, a fractional number, a ColorGroup, an Availability, an integer, a flag, four
 * numbers, a 1 and a text label. Entries sit in runs that share an IngredientType, and the integer
 * argument rises strictly from the first call to the last.
 */
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    public sealed partial class ECO_901LG : ZENBEZAProduct
    {
        /// <summary>
        /// The method calls only AddIngredient, once per entry, and passes literal values alone, so
        /// the only way to change the ingredient set is to edit these lines. Several columns hold
        /// the same value in all 400 calls: the sixth argument is false, the Availability is
        /// Available, the first, second and fourth of the four numbers are 0, and the eleventh
        /// argument is 1. An added entry that departs from any of these would be the first to do
        /// so. Runs share a type, but each entry's type comes only from its own first argument.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // In every call, the first string goes to AddIngredient and the last string goes into
            // IngredientInfo; the two are separate values. Here the label "Thinner" is shared with
            // the next two calls, while the keys 480M-XJS-2416, 480-XJS-1344K and 480-XJS-1388 all
            // differ. The label alone therefore cannot tell these three entries apart in this
            // file.
            AddIngredient("480M-XJS-2416", new IngredientInfo(IngredientType.Pattern, 0.85, ColorGroup.None, Availability.Available, 12034, false, 0, 0, 0, 0, 1, "Thinner"));
            // The fractional second argument varies even where the label is shared: 0.85, 0.88 and
            // 0.83 across the three "Thinner" entries. Their integers run 12034, 12035 and 12036,
            // one per call, following the order of the calls.
            AddIngredient("480-XJS-1344K", new IngredientInfo(IngredientType.Pattern, 0.88, ColorGroup.None, Availability.Available, 12035, false, 0, 0, 0, 0, 1, "Thinner"));
            AddIngredient("480-XJS-1388", new IngredientInfo(IngredientType.Pattern, 0.83, ColorGroup.None, Availability.Available, 12036, false, 0, 0, 0, 0, 1, "Thinner"));
            // This first Pattern run, which ends at 7G021, is the only place where Pattern entries
            // take ColorGroup.None; every later Pattern entry takes ColorGroup.Red. A new Pattern
            // entry therefore meets two groups already in use for the same type, and the choice is
            // made per call.
            AddIngredient("480-XSG-272", new IngredientInfo(IngredientType.Pattern, 0.85, ColorGroup.None, Availability.Available, 12037, false, 0, 0, 0, 0, 1, "THINNER DALBERO VC004"));
            // Fractional literals are passed at the precision written, such as 0.934 here and
            // 0.904 next, against two-digit values elsewhere. A literal of 0.934 reaches
            // IngredientInfo as 0.934 and is not rounded to match its neighbours.
            AddIngredient("50-CSG-259", new IngredientInfo(IngredientType.Pattern, 0.934, ColorGroup.None, Availability.Available, 12038, false, 0, 0, 0, 0, 1, "CAB 381-0.5 SOLUTION(20%)"));
            AddIngredient("50-CSG-350", new IngredientInfo(IngredientType.Pattern, 0.904, ColorGroup.None, Availability.Available, 12039, false, 0, 0, 0, 0, 1, "CAB 381-20 SOLUTION(10%)"));
            // 50-XS-285 shares its label and its 0.89 value with 50-XSG-285 further down, but the
            // two differ in ColorGroup (None here, Red there) and in the integer (12040 against
            // 15598). Their keys differ by one letter, and they are separate calls, so editing one
            // leaves the other's arguments unchanged.
            AddIngredient("50-XS-285", new IngredientInfo(IngredientType.Pattern, 0.89, ColorGroup.None, Availability.Available, 12040, false, 0, 0, 0, 0, 1, "CATALYST No. 1"));
            AddIngredient("7E003", new IngredientInfo(IngredientType.Pattern, 0.88, ColorGroup.None, Availability.Available, 12041, false, 0, 0, 0, 0, 1, "BUTYL ACETATE"));
            // This is the last ColorGroup.None Pattern entry. From the next call on, Pattern
            // entries use ColorGroup.Red. ColorGroup.Red is also the group of every
            // Pearlessence_Procedure entry, every Additive entry and the single Flop_Chip entry
            // 5P941.
            AddIngredient("7G021", new IngredientInfo(IngredientType.Pattern, 0.92, ColorGroup.None, Availability.Available, 12042, false, 0, 0, 0, 0, 1, "DOWANOL PM GLYCOL ETHER STD GRADE"));
            // Integers in this Pattern run are contiguous: 12043 here, up to 12075 at
            // H822N-CJS-724, one per call. Inserting a call inside the run would mean either
            // reusing an existing integer or breaking the rising order. Appending at the end of
            // the method avoids both.
            AddIngredient("50-CJS-10149", new IngredientInfo(IngredientType.Pattern, 0.97, ColorGroup.Red, Availability.Available, 12043, false, 0, 0, 0, 0, 1, "ECO-COAT Intermedite"));
            AddIngredient("50-CJS-10164", new IngredientInfo(IngredientType.Pattern, 0.96, ColorGroup.Red, Availability.Available, 12044, false, 0, 0, 0, 0, 1, "BW 2K Basecoat clear"));
            AddIngredient("50-CJS-1818", new IngredientInfo(IngredientType.Pattern, 0.99, ColorGroup.Red, Availability.Available, 12045, false, 0, 0, 0, 0, 1, "2K PU BASECOAT CLEAR"));
            AddIngredient("50-CJS-1823", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.Red, Availability.Available, 12046, false, 0, 0, 0, 0, 1, "B/C ANTI ATT CLEAR"));
            AddIngredient("50-CJS-2167", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.Red, Availability.Available, 12047, false, 0, 0, 0, 0, 1, "TPA Basecoat Clear"));
            AddIngredient("50-CJS-2180", new IngredientInfo(IngredientType.Pattern, 0.93, ColorGroup.Red, Availability.Available, 12048, false, 0, 0, 0, 0, 1, "BW Basecoat Clear"));
            AddIngredient("50-CJS-2185", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.Red, Availability.Available, 12049, false, 0, 0, 0, 0, 1, "BW BC Clear"));
            AddIngredient("50M-CJS-1462", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.Red, Availability.Available, 12050, false, 0, 0, 0, 0, 1, "TPA Base coat clear for metallic"));
            AddIngredient("50S-CJS-1467", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.Red, Availability.Available, 12051, false, 0, 0, 0, 0, 1, "TPA Basecoat Clear for Solid"));
            // A whole-number literal such as 1 sits in the same position as 0.97 and 1.04, and the
            // compiler converts it, so 1 and 1.0 give the same argument. Within this Pattern run
            // the second argument spans from 0.93 at 50-CJS-2180 to 1.06 at 822-CJS-8228.
            AddIngredient("822A-CSG-078", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 12052, false, 0, 0, 0, 0, 1, "343107 Soft Feel Clear"));
            AddIngredient("822-CJS-11004", new IngredientInfo(IngredientType.Pattern, 0.97, ColorGroup.Red, Availability.Available, 12053, false, 0, 0, 0, 0, 1, "2K PU Softfeel TC"));
            AddIngredient("822-CJS-1269", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 12054, false, 0, 0, 0, 0, 1, "SOFT FEEL CLEAR"));
            AddIngredient("822-CJS-60575", new IngredientInfo(IngredientType.Pattern, 0.97, ColorGroup.Red, Availability.Available, 12055, false, 0, 0, 0, 0, 1, "2K PU SF CLEAR"));
            // Keys that differ only in their last digit still carry their own values. 822-CJS-8211
            // takes 1.04 and 822-CJS-8212 takes 0.98. Likewise 822-CJS-8228 and 822-CJS-8229 take
            // 1.06 and 0.98. Each call builds its own IngredientInfo, so nothing ties neighbouring
            // keys together.
            AddIngredient("822-CJS-8211", new IngredientInfo(IngredientType.Pattern, 1.04, ColorGroup.Red, Availability.Available, 12056, false, 0, 0, 0, 0, 1, "2K SR PU LG"));
            AddIngredient("822-CJS-8212", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 12057, false, 0, 0, 0, 0, 1, "2K SR PU HG"));
            AddIngredient("822-CJS-8228", new IngredientInfo(IngredientType.Pattern, 1.06, ColorGroup.Red, Availability.Available, 12058, false, 0, 0, 0, 0, 1, "2K POLYURETHANE TOPCOAT LG II"));
            AddIngredient("822-CJS-8229", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 12059, false, 0, 0, 0, 0, 1, "2K Polyurethane Topcoat HG II"));
            AddIngredient("822-CJS-8411", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 12060, false, 0, 0, 0, 0, 1, "2K SF"));
            // The same holds for 822-CJS-8736 and 822-CJS-8737, which take 0.97 and 1, and for
            // 822-CJS-8955 and 822-CJS-8956, which take 1 and 0.98. How close two keys are in
            // number has no effect on their arguments.
            AddIngredient("822-CJS-8736", new IngredientInfo(IngredientType.Pattern, 0.97, ColorGroup.Red, Availability.Available, 12061, false, 0, 0, 0, 0, 1, "2K POLYURETHANE SR V2 HG"));
            AddIngredient("822-CJS-8737", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 12062, false, 0, 0, 0, 0, 1, "2K POLYURETHANE SR V2 LG"));
            AddIngredient("822-CJS-8955", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 12063, false, 0, 0, 0, 0, 1, "2K PU ST LG"));
            AddIngredient("822-CJS-8956", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 12064, false, 0, 0, 0, 0, 1, "2K PU ST HG"));
            // Labels repeat within this group of 970-CJS keys. "UV CLEAR LG" belongs to both
            // 970-CJS-520 (1) and 970-CJS-6633 (1.03). "UV CLEAR MG" belongs to both 970-CJS-521
            // and 970-CJS-6634 (both 0.98). Searching this file by label therefore finds two
            // calls, which may carry different values.
            AddIngredient("970-CJS-520", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 12065, false, 0, 0, 0, 0, 1, "UV CLEAR LG"));
            AddIngredient("970-CJS-521", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 12066, false, 0, 0, 0, 0, 1, "UV CLEAR MG"));
            AddIngredient("970-CJS-6362", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.Red, Availability.Available, 12067, false, 0, 0, 0, 0, 1, "SC UV MG"));
            AddIngredient("970-CJS-6363", new IngredientInfo(IngredientType.Pattern, 1.05, ColorGroup.Red, Availability.Available, 12068, false, 0, 0, 0, 0, 1, "SC UV LG"));
            // Some keys end in a letter, as in 970-CJS-6371X, 970-CJS-6500X, 970-CJS-6725S and
            // 970-CJS-6726S. The suffix is part of the key string. The label "UV LG" appears on
            // 970-CJS-6371X (1.01) and 970-CJS-6725S (0.98) here, and again on 970-CJS-6889 and
            // 970-CJS-7050 later.
            AddIngredient("970-CJS-6371X", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.Red, Availability.Available, 12069, false, 0, 0, 0, 0, 1, "UV LG"));
            AddIngredient("970-CJS-6500X", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 12070, false, 0, 0, 0, 0, 1, "UV G"));
            AddIngredient("970-CJS-6633", new IngredientInfo(IngredientType.Pattern, 1.03, ColorGroup.Red, Availability.Available, 12071, false, 0, 0, 0, 0, 1, "UV CLEAR LG"));
            AddIngredient("970-CJS-6634", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 12072, false, 0, 0, 0, 0, 1, "UV CLEAR MG"));
            AddIngredient("970-CJS-6725S", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 12073, false, 0, 0, 0, 0, 1, "UV LG"));
            AddIngredient("970-CJS-6726S", new IngredientInfo(IngredientType.Pattern, 0.96, ColorGroup.Red, Availability.Available, 12074, false, 0, 0, 0, 0, 1, "UV HG"));
            // H822N-CJS-724 closes the first Pattern run at integer 12075. The next call opens the
            // first Extender run, and from there the integers stop stepping by one for a while:
            // 12076, 12079, 12081, 12083, 12087, 12094.
            AddIngredient("H822N-CJS-724", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 12075, false, 0, 0, 0, 0, 1, "DURAFLEX"));
            // The "(J)" ending is ordinary characters of the key string, so "PDS5B-02050(J)" and
            // the same text without it would be two different keys. Across every Extender call in
            // the method the ColorGroup is one of BlueGroup, Violet, Yellow, PinkRed, White,
            // Black, Green, Orange or Pink, and never None or Red.
            AddIngredient("PDS5B-02050(J)", new IngredientInfo(IngredientType.Extender, 0.98, ColorGroup.BlueGroup, Availability.Available, 12076, false, 0, 0, 0, 0, 1, "HFB DEEP BLUE DISP"));
            AddIngredient("PDS5D-02065(J)", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.Violet, Availability.Available, 12079, false, 0, 0, 0, 0, 1, "HFB Violet Dispersion"));
            // The two Yellow extenders PDS5G-02031(J) and PDS5G-02035(J) both take 0.95; they
            // differ in key, integer (12081 and 12083) and label. A ColorGroup therefore does not
            // pick out a single entry.
            AddIngredient("PDS5G-02031(J)", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.Yellow, Availability.Available, 12081, false, 0, 0, 0, 0, 1, "HFB BRIGHT YELLOW DISP"));
            AddIngredient("PDS5G-02035(J)", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.Yellow, Availability.Available, 12083, false, 0, 0, 0, 0, 1, "HFB YELLOW OXIDE DISPERSION"));
            AddIngredient("PDS5R-02015(J)", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.PinkRed, Availability.Available, 12087, false, 0, 0, 0, 0, 1, "HFB RED OXIDE DISPERSION"));
            // PDS5T-02005(J) takes 1.45, while the other entries of this short run take 0.94 to
            // 0.98. Values are set per entry. Among White extenders in the whole method, for
            // example, they range from 0.95 at 5UC92 and 5X888 to 1.54 at 822AI-WJS-10749.
            AddIngredient("PDS5T-02005(J)", new IngredientInfo(IngredientType.Extender, 1.45, ColorGroup.White, Availability.Available, 12094, false, 0, 0, 0, 0, 1, "HFB WHITE DISP"));
            // From 5UD05 on, the integers run one per call without gaps, from 12095 here to 12211
            // at 5PA32. That span covers the rest of this Extender run, the whole first Aluminium
            // run and the whole first Flop_Chip run. Keys inside this run are not sorted (5UD05,
            // 5UD03, 5UD02, 5UD01, 5UC99, 5UC96, 5UC95, 5UC98), so the rising order belongs to the
            // integers, not the keys.
            AddIngredient("5UD05", new IngredientInfo(IngredientType.Extender, 0.99, ColorGroup.Black, Availability.Available, 12095, false, 0, 0, 0, 0, 1, "BLACK 8520 Nano Paste"));
            AddIngredient("5UD03", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.BlueGroup, Availability.Available, 12096, false, 0, 0, 0, 0, 1, "BLUE 8733 Nano Paste"));
            AddIngredient("5UD02", new IngredientInfo(IngredientType.Extender, 1.02, ColorGroup.Green, Availability.Available, 12097, false, 0, 0, 0, 0, 1, "GREEN 847 Nano Paste"));
            AddIngredient("5UD01", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.Orange, Availability.Available, 12098, false, 0, 0, 0, 0, 1, "ORANGE 8228 Nano Paste"));
            AddIngredient("5UC99", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.Violet, Availability.Available, 12099, false, 0, 0, 0, 0, 1, "PURPLE 8730 Nano Paste"));
            // Four consecutive PinkRed entries, 5UC96, 5UC95, 5UC98 and 5UC94, take 0.95, 0.95, 1
            // and 0.97. The two at 0.95 match in type, group and value and differ only in key,
            // integer and label.
            AddIngredient("5UC96", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.PinkRed, Availability.Available, 12100, false, 0, 0, 0, 0, 1, "RED 8649 Nano Paste"));
            AddIngredient("5UC95", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.PinkRed, Availability.Available, 12101, false, 0, 0, 0, 0, 1, "RED 8659 Nano Paste"));
            AddIngredient("5UC98", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.PinkRed, Availability.Available, 12102, false, 0, 0, 0, 0, 1, "RED 8681 Nano Paste"));
            AddIngredient("5UC94", new IngredientInfo(IngredientType.Extender, 0.97, ColorGroup.PinkRed, Availability.Available, 12103, false, 0, 0, 0, 0, 1, "RED 8125 Nano Paste"));
            AddIngredient("5UC92", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.White, Availability.Available, 12104, false, 0, 0, 0, 0, 1, "WHITE 8197 Nano Paste"));
            AddIngredient("5UC91", new IngredientInfo(IngredientType.Extender, 1.01, ColorGroup.Yellow, Availability.Available, 12105, false, 0, 0, 0, 0, 1, "YELLOW 8213 Nano Paste"));
            AddIngredient("5UC90", new IngredientInfo(IngredientType.Extender, 1.02, ColorGroup.Yellow, Availability.Available, 12106, false, 0, 0, 0, 0, 1, "YELLOW 8216 Nano Paste"));
            // 5UD04 (1.1) and 5UE91 (1.13) hold the largest values of this run, which otherwise
            // stays between 0.95 and 1.02. 5UE93, added much later with integer 15128, repeats
            // 5UE91's 1.13 and its PinkRed group.
            AddIngredient("5UD04", new IngredientInfo(IngredientType.Extender, 1.1, ColorGroup.BlueGroup, Availability.Available, 12107, false, 0, 0, 0, 0, 1, "BLUE 8633 Nano Paste"));
            AddIngredient("5UE91", new IngredientInfo(IngredientType.Extender, 1.13, ColorGroup.PinkRed, Availability.Available, 12108, false, 0, 0, 0, 0, 1, "RED 1079F Nano Paste"));
            // Every Aluminium entry in the method passes ColorGroup.None, here and in both later
            // Aluminium runs, so for this type the third argument never varies. Aluminium second
            // arguments range from 0.76 at 5AD43 to 2.28 at 5AE60.
            AddIngredient("5A056", new IngredientInfo(IngredientType.Aluminium, 1.59, ColorGroup.None, Availability.Available, 12109, false, 0, 0, 0, 0, 1, "AN-0620N"));
            AddIngredient("5A074", new IngredientInfo(IngredientType.Aluminium, 1.46, ColorGroup.None, Availability.Available, 12110, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 5000AR - EU"));
            // Many Aluminium entries share one value. 5A100, 5A471, 5A582, 5AB21, 5AC18, 5AD71 and
            // the later 5AD18 all take 1.6, and apart from their labels they differ only by key
            // and integer. Equal values across entries are therefore normal in this table.
            AddIngredient("5A100", new IngredientInfo(IngredientType.Aluminium, 1.6, ColorGroup.None, Availability.Available, 12111, false, 0, 0, 0, 0, 1, "STAPA METALLUX  214"));
            AddIngredient("5A160", new IngredientInfo(IngredientType.Aluminium, 1.47, ColorGroup.None, Availability.Available, 12112, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 3000AR-NA"));
            AddIngredient("5A205", new IngredientInfo(IngredientType.Aluminium, 1.45, ColorGroup.None, Availability.Available, 12113, false, 0, 0, 0, 0, 1, "E 2107AR ALUMINIUM PASTE"));
            AddIngredient("5A220", new IngredientInfo(IngredientType.Aluminium, 1.46, ColorGroup.None, Availability.Available, 12114, false, 0, 0, 0, 0, 1, "Dongliang Premier AS-2319"));
            AddIngredient("5A285", new IngredientInfo(IngredientType.Aluminium, 1.43, ColorGroup.None, Availability.Available, 12115, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
            AddIngredient("5A384", new IngredientInfo(IngredientType.Aluminium, 1.5, ColorGroup.None, Availability.Available, 12116, false, 0, 0, 0, 0, 1, "PALIOCROM GOLD L 2020"));
            // 5A384 and 5A389 take 1.5, as do 5A565, 5AD30, 5AD31 and 5AD32. These six calls are
            // identical in every argument except key, integer and label.
            AddIngredient("5A389", new IngredientInfo(IngredientType.Aluminium, 1.5, ColorGroup.None, Availability.Available, 12117, false, 0, 0, 0, 0, 1, "PALIOCROM GOLD L 2000"));
            AddIngredient("5A471", new IngredientInfo(IngredientType.Aluminium, 1.6, ColorGroup.None, Availability.Available, 12118, false, 0, 0, 0, 0, 1, "STAPA METALLUX 2156"));
            AddIngredient("5A484", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 12119, false, 0, 0, 0, 0, 1, "STAPA METALLUX 2154"));
            AddIngredient("5A565", new IngredientInfo(IngredientType.Aluminium, 1.5, ColorGroup.None, Availability.Available, 12120, false, 0, 0, 0, 0, 1, "PALIOCROM ORANGE L2800"));
            AddIngredient("5A582", new IngredientInfo(IngredientType.Aluminium, 1.6, ColorGroup.None, Availability.Available, 12121, false, 0, 0, 0, 0, 1, "LX-9808"));
            AddIngredient("5A803", new IngredientInfo(IngredientType.Aluminium, 1.58, ColorGroup.None, Availability.Available, 12122, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE LX-337S"));
            AddIngredient("5A847", new IngredientInfo(IngredientType.Aluminium, 1.68, ColorGroup.None, Availability.Available, 12123, false, 0, 0, 0, 0, 1, "LX-9806"));
            AddIngredient("5AB21", new IngredientInfo(IngredientType.Aluminium, 1.6, ColorGroup.None, Availability.Available, 12124, false, 0, 0, 0, 0, 1, "LX-6216SA"));
            AddIngredient("5AB55", new IngredientInfo(IngredientType.Aluminium, 1.2, ColorGroup.None, Availability.Available, 12125, false, 0, 0, 0, 0, 1, "D462 BL"));
            AddIngredient("5AB58", new IngredientInfo(IngredientType.Aluminium, 1.43, ColorGroup.None, Availability.Available, 12126, false, 0, 0, 0, 0, 1, "Dongliang ES-1008"));
            AddIngredient("5AC18", new IngredientInfo(IngredientType.Aluminium, 1.6, ColorGroup.None, Availability.Available, 12127, false, 0, 0, 0, 0, 1, "LX-60075"));
            // Values at or under about 1 are not limited to Pattern or Extender entries. 5AC65
            // takes 1.04, 5AC80 takes 0.9 and 5AD78 takes 1, all with IngredientType.Aluminium. So
            // the size of the second argument does not indicate the type.
            AddIngredient("5AC65", new IngredientInfo(IngredientType.Aluminium, 1.04, ColorGroup.None, Availability.Available, 12128, false, 0, 0, 0, 0, 1, "DECOMET 2104/10"));
            AddIngredient("5AC80", new IngredientInfo(IngredientType.Aluminium, 0.9, ColorGroup.None, Availability.Available, 12129, false, 0, 0, 0, 0, 1, "METALURE L-51007 MA"));
            AddIngredient("5AD30", new IngredientInfo(IngredientType.Aluminium, 1.5, ColorGroup.None, Availability.Available, 12130, false, 0, 0, 0, 0, 1, "SILTALLUX 7757"));
            AddIngredient("5AD31", new IngredientInfo(IngredientType.Aluminium, 1.5, ColorGroup.None, Availability.Available, 12131, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
            AddIngredient("5AD32", new IngredientInfo(IngredientType.Aluminium, 1.5, ColorGroup.None, Availability.Available, 12132, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
            AddIngredient("5AD53", new IngredientInfo(IngredientType.Aluminium, 1.7, ColorGroup.None, Availability.Available, 12133, false, 0, 0, 0, 0, 1, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            AddIngredient("5AD71", new IngredientInfo(IngredientType.Aluminium, 1.6, ColorGroup.None, Availability.Available, 12134, false, 0, 0, 0, 0, 1, "FD-5060"));
            AddIngredient("5AD78", new IngredientInfo(IngredientType.Aluminium, 1, ColorGroup.None, Availability.Available, 12135, false, 0, 0, 0, 0, 1, "DECOMET 2008 07/10 C0"));
            AddIngredient("5AE12", new IngredientInfo(IngredientType.Aluminium, 1.74, ColorGroup.None, Availability.Available, 12136, false, 0, 0, 0, 0, 1, "SILBERLINE SFB-9012"));
            AddIngredient("5AE19", new IngredientInfo(IngredientType.Aluminium, 1.44, ColorGroup.None, Availability.Available, 12137, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE PR-9866G"));
            // At 2.28, 5AE60 has the highest second argument of any Aluminium entry. The next
            // highest are 5AC83 at 1.93 in the later Aluminium run, then 5AE12 at 1.74, then 5AD53
            // and 5A324 at 1.7.
            AddIngredient("5AE60", new IngredientInfo(IngredientType.Aluminium, 2.28, ColorGroup.None, Availability.Available, 12138, false, 0, 0, 0, 0, 1, "DONGLIANG PREMIER 1050AL"));
            AddIngredient("5AE62", new IngredientInfo(IngredientType.Aluminium, 1.42, ColorGroup.None, Availability.Available, 12139, false, 0, 0, 0, 0, 1, "XY-1002"));
            // 5AE75 closes the first Aluminium run at integer 12140. The Flop_Chip run starts with
            // 12141 on the next call, so the integers continue without a gap across the change of
            // type.
            AddIngredient("5AE75", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 12140, false, 0, 0, 0, 0, 1, "ALUMINIUM PIGMENT PASTE JS-866"));
            // These Flop_Chip entries use 5A keys just like the Aluminium run above (5A676, 5A677,
            // 5A678, 5A692, 5A704, 5A731, 5A798, 5AB92). A key prefix does not decide the type;
            // only the first IngredientInfo argument does. Flop_Chip second arguments reach their
            // top at 4.2 on 5A678.
            AddIngredient("5A676", new IngredientInfo(IngredientType.Flop_Chip, 3.9, ColorGroup.Other, Availability.Available, 12141, false, 0, 0, 0, 0, 1, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
            AddIngredient("5A677", new IngredientInfo(IngredientType.Flop_Chip, 4, ColorGroup.Yellow, Availability.Available, 12142, false, 0, 0, 0, 0, 1, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
            AddIngredient("5A678", new IngredientInfo(IngredientType.Flop_Chip, 4.2, ColorGroup.PinkRed, Availability.Available, 12143, false, 0, 0, 0, 0, 1, "XIRALLIC F60-51 SW RADIANT RED"));
            // ColorGroup.Gold occurs only on Flop_Chip entries in this method: 5A692 here, then
            // 5P102, 5P103, 5P190, 5P666, 5P806 and 5P772. A Gold entry of another type would be
            // the first of its kind.
            AddIngredient("5A692", new IngredientInfo(IngredientType.Flop_Chip, 4.1, ColorGroup.Gold, Availability.Available, 12144, false, 0, 0, 0, 0, 1, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            AddIngredient("5A704", new IngredientInfo(IngredientType.Flop_Chip, 1.46, ColorGroup.BlueGroup, Availability.Available, 12145, false, 0, 0, 0, 0, 1, "XIRALLIC T60-23 SW GALAXY BLUE"));
            AddIngredient("5A731", new IngredientInfo(IngredientType.Flop_Chip, 4, ColorGroup.Green, Availability.Available, 12146, false, 0, 0, 0, 0, 1, "XIRALLIC T60-24 SW STELLAR GREEN"));
            AddIngredient("5A798", new IngredientInfo(IngredientType.Flop_Chip, 3.9, ColorGroup.PinkRed, Availability.Available, 12147, false, 0, 0, 0, 0, 1, "XIRALLIC T60-21 SW SOLARIS RED"));
            // ColorGroup.Other also appears only on Flop_Chip entries: 5A676 and 5AB92 here, and
            // later 5P086, 5P246, 5P330, 5P646, 5P548, 5P989 and 5P973. No other type uses this
            // group.
            AddIngredient("5AB92", new IngredientInfo(IngredientType.Flop_Chip, 3.8, ColorGroup.Other, Availability.Available, 12148, false, 0, 0, 0, 0, 1, "XIRALLIC T61-10 WNT MICRO SILVER"));
            // In this stretch, key order and integer order agree, from 5P009 at 12149 to 5PA32 at
            // 12211. 5PA32 comes after 5P998 because 'A' sorts after '9' in ordinal string order.
            // In the 5UD/5UC run above, the two orders do not agree.
            AddIngredient("5P009", new IngredientInfo(IngredientType.Flop_Chip, 3.3, ColorGroup.PinkRed, Availability.Available, 12149, false, 0, 0, 0, 0, 1, "IRIODIN 9504 RED WR"));
            AddIngredient("5P010", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.Yellow, Availability.Available, 12150, false, 0, 0, 0, 0, 1, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            AddIngredient("5P014", new IngredientInfo(IngredientType.Flop_Chip, 3.5, ColorGroup.PinkRed, Availability.Available, 12151, false, 0, 0, 0, 0, 1, "IRIODIN 9524 RED SATIN WR"));
            AddIngredient("5P022", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.BlueGroup, Availability.Available, 12152, false, 0, 0, 0, 0, 1, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
            AddIngredient("5P023", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.PinkRed, Availability.Available, 12153, false, 0, 0, 0, 0, 1, "IRIODIN 9502 RED-BROWN WR"));
            AddIngredient("5P024", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.White, Availability.Available, 12154, false, 0, 0, 0, 0, 1, "IRIODIN 9103 STERLING SILVER WR"));
            AddIngredient("5P027", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.White, Availability.Available, 12155, false, 0, 0, 0, 0, 1, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
            AddIngredient("5P031", new IngredientInfo(IngredientType.Flop_Chip, 3.5, ColorGroup.PinkRed, Availability.Available, 12156, false, 0, 0, 0, 0, 1, "IRIODIN 9522 RED-BROWN SATIN WR"));
            AddIngredient("5P038", new IngredientInfo(IngredientType.Flop_Chip, 3.3, ColorGroup.Green, Availability.Available, 12157, false, 0, 0, 0, 0, 1, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
            AddIngredient("5P047", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.White, Availability.Available, 12158, false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN WR"));
            AddIngredient("5P048", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.PinkRed, Availability.Available, 12159, false, 0, 0, 0, 0, 1, "IRIODIN 9215 RUTILE RED PEARL WR"));
            AddIngredient("5P049", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.Violet, Availability.Available, 12160, false, 0, 0, 0, 0, 1, "Iriodin 9219 Rutile Lilac Pearl WR"));
            AddIngredient("5P056", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.BlueGroup, Availability.Available, 12161, false, 0, 0, 0, 0, 1, "IRIODIN 9221 RUTILE FINE BLUE WR"));
            AddIngredient("5P058", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.Yellow, Availability.Available, 12162, false, 0, 0, 0, 0, 1, "IRIODIN 9201 RUTILE FINE GOLD WR"));
            AddIngredient("5P059", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.Yellow, Availability.Available, 12163, false, 0, 0, 0, 0, 1, "IRIODIN 9303 ROYAL GOLD WR"));
            AddIngredient("5P084", new IngredientInfo(IngredientType.Flop_Chip, 3.3, ColorGroup.Yellow, Availability.Available, 12164, false, 0, 0, 0, 0, 1, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
            AddIngredient("5P085", new IngredientInfo(IngredientType.Flop_Chip, 3.5, ColorGroup.Green, Availability.Available, 12165, false, 0, 0, 0, 0, 1, "IRIODIN 9231 RUTILE FINE GREEN WR"));
            AddIngredient("5P086", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.Other, Availability.Available, 12166, false, 0, 0, 0, 0, 1, "IRIODIN 9602 SILVER GREY WR II"));
            AddIngredient("5P101", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.PinkRed, Availability.Available, 12167, false, 0, 0, 0, 0, 1, "IRIODIN 9211 RUTILE FINE RED WR"));
            AddIngredient("5P102", new IngredientInfo(IngredientType.Flop_Chip, 1, ColorGroup.Gold, Availability.Available, 12168, false, 0, 0, 0, 0, 1, "IRIONDIN 9500 BRONZE WR"));
            AddIngredient("5P103", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.Gold, Availability.Available, 12169, false, 0, 0, 0, 0, 1, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
            AddIngredient("5P178", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.White, Availability.Available, 12170, false, 0, 0, 0, 0, 1, "IRIODIN 9119 POLAR WHITE WR"));
            AddIngredient("5P190", new IngredientInfo(IngredientType.Flop_Chip, 3.3, ColorGroup.Gold, Availability.Available, 12171, false, 0, 0, 0, 0, 1, "IRIODIN 9520 BRONZE SATIN WR"));
            AddIngredient("5P191", new IngredientInfo(IngredientType.Flop_Chip, 3.3, ColorGroup.Violet, Availability.Available, 12172, false, 0, 0, 0, 0, 1, "IRIODIN 9505 RED VIOLET WR II"));
            // 5P214 is written to three decimals (3.592) among Flop_Chip values otherwise given to
            // two decimals or fewer. Its ColorGroup.Black is shared by 5P653, 5P654, 5PA32, 5P931,
            // 5P782, T003362 and 5P967.
            AddIngredient("5P214", new IngredientInfo(IngredientType.Flop_Chip, 3.592, ColorGroup.Black, Availability.Available, 12173, false, 0, 0, 0, 0, 1, "Iriodin 600 Black MICA"));
            AddIngredient("5P216", new IngredientInfo(IngredientType.Flop_Chip, 3.25, ColorGroup.BlueGroup, Availability.Available, 12174, false, 0, 0, 0, 0, 1, "Pyrisma T40-23 SW Blue"));
            AddIngredient("5P246", new IngredientInfo(IngredientType.Flop_Chip, 2.9, ColorGroup.Other, Availability.Available, 12175, false, 0, 0, 0, 0, 1, "IRIODIN 9605 BLUE SHADE SILVER SW"));
            AddIngredient("5P330", new IngredientInfo(IngredientType.Flop_Chip, 2.9, ColorGroup.Other, Availability.Available, 12176, false, 0, 0, 0, 0, 1, "IRIODIN 9602 SW SILVER-GREY"));
            AddIngredient("5P332", new IngredientInfo(IngredientType.Flop_Chip, 3.3, ColorGroup.Violet, Availability.Available, 12177, false, 0, 0, 0, 0, 1, "IRIODIN 9223 SW"));
            AddIngredient("5P512", new IngredientInfo(IngredientType.Flop_Chip, 2.9, ColorGroup.White, Availability.Available, 12178, false, 0, 0, 0, 0, 1, "Reflex Ultra Silk R-900M"));
            // 5P618 is the only entry in the method that passes ColorGroup.Turquoise. Removing or
            // regrouping it would leave no entry in that group.
            AddIngredient("5P618", new IngredientInfo(IngredientType.Flop_Chip, 3.15, ColorGroup.Turquoise, Availability.Available, 12179, false, 0, 0, 0, 0, 1, "PYRISMA T40-25 SW TURQUOISE"));
            AddIngredient("5P644", new IngredientInfo(IngredientType.Flop_Chip, 3.15, ColorGroup.BlueGroup, Availability.Available, 12180, false, 0, 0, 0, 0, 1, "FWD221 Satin Blue"));
            AddIngredient("5P645", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Yellow, Availability.Available, 12181, false, 0, 0, 0, 0, 1, "FWD201 Satin Gold"));
            AddIngredient("5P646", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.Other, Availability.Available, 12182, false, 0, 0, 0, 0, 1, "FWD111 Satin Silver"));
            // 5P653 and 5P654 are both Black with 2.95, and differ only in key, integer (12183 and
            // 12184) and label.
            AddIngredient("5P653", new IngredientInfo(IngredientType.Flop_Chip, 2.95, ColorGroup.Black, Availability.Available, 12183, false, 0, 0, 0, 0, 1, "FWD401 Shiny Black"));
            AddIngredient("5P654", new IngredientInfo(IngredientType.Flop_Chip, 2.95, ColorGroup.Black, Availability.Available, 12184, false, 0, 0, 0, 0, 1, "FWD402 Silver Black"));
            AddIngredient("5P655", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.White, Availability.Available, 12185, false, 0, 0, 0, 0, 1, "FWD121 Lustrous Satin"));
            // The PinkRed Flop_Chip entries 5P665, 5P676, 5P688 and 5P697 take 3.05, 3.05, 3.05
            // and 2.95. 5P676 and 5P688 match in every argument except key, integer and label.
            AddIngredient("5P665", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.PinkRed, Availability.Available, 12186, false, 0, 0, 0, 0, 1, "FWD508 Ruby Red"));
            AddIngredient("5P666", new IngredientInfo(IngredientType.Flop_Chip, 2.9, ColorGroup.Gold, Availability.Available, 12187, false, 0, 0, 0, 0, 1, "FWD 502 Red Brown"));
            AddIngredient("5P667", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.White, Availability.Available, 12188, false, 0, 0, 0, 0, 1, "FWD 121 WR Shiny Satin"));
            AddIngredient("5P673", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.BlueGroup, Availability.Available, 12189, false, 0, 0, 0, 0, 1, "FWD225 Pearlescent Blue"));
            AddIngredient("5P675", new IngredientInfo(IngredientType.Flop_Chip, 2.95, ColorGroup.Yellow, Availability.Available, 12190, false, 0, 0, 0, 0, 1, "FWD205 Pearlescent Pearl"));
            AddIngredient("5P676", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.PinkRed, Availability.Available, 12191, false, 0, 0, 0, 0, 1, "FWD211 Satin Red"));
            AddIngredient("5P688", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.PinkRed, Availability.Available, 12192, false, 0, 0, 0, 0, 1, "FWD 211 WR Satin Red"));
            AddIngredient("5P697", new IngredientInfo(IngredientType.Flop_Chip, 2.95, ColorGroup.PinkRed, Availability.Available, 12193, false, 0, 0, 0, 0, 1, "FWD 215 Pearlescent Red"));
            AddIngredient("5P708", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Violet, Availability.Available, 12194, false, 0, 0, 0, 0, 1, "FWD 219 WR Pearl Purple"));
            AddIngredient("5P711", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.BlueGroup, Availability.Available, 12195, false, 0, 0, 0, 0, 1, "FWD 225 WR Pearl Blue"));
            AddIngredient("5P713", new IngredientInfo(IngredientType.Flop_Chip, 3.15, ColorGroup.Green, Availability.Available, 12196, false, 0, 0, 0, 0, 1, "FWD 235 WR Pearl Green"));
            AddIngredient("5P718", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Yellow, Availability.Available, 12197, false, 0, 0, 0, 0, 1, "FWD 308 WR Classical Gold"));
            AddIngredient("5P750", new IngredientInfo(IngredientType.Flop_Chip, 2.97, ColorGroup.PinkRed, Availability.Available, 12198, false, 0, 0, 0, 0, 1, "FWD 504 Wine Red"));
            AddIngredient("5P775", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.White, Availability.Available, 12199, false, 0, 0, 0, 0, 1, "FWD 6005 Super Glossy White"));
            AddIngredient("5P779", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.PinkRed, Availability.Available, 12200, false, 0, 0, 0, 0, 1, "PYRISMA T40-21 SW RED"));
            AddIngredient("5P786", new IngredientInfo(IngredientType.Flop_Chip, 2.95, ColorGroup.White, Availability.Available, 12201, false, 0, 0, 0, 0, 1, "C-900S Chaos Dazzling Standard"));
            AddIngredient("5P800", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.White, Availability.Available, 12202, false, 0, 0, 0, 0, 1, "FWD 6003 Super Luster White"));
            AddIngredient("5P806", new IngredientInfo(IngredientType.Flop_Chip, 2.95, ColorGroup.Gold, Availability.Available, 12203, false, 0, 0, 0, 0, 1, "FWD 520 Bronze Satin"));
            AddIngredient("5P831", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Violet, Availability.Available, 12204, false, 0, 0, 0, 0, 1, "FWD 219 Pearl Purple"));
            // 5P838 is the only Flop_Chip entry with ColorGroup.Orange. The only other Orange
            // entries in the method are 5UD01 and P901-YJS-069, both Extender.
            AddIngredient("5P838", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.Orange, Availability.Available, 12205, false, 0, 0, 0, 0, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            AddIngredient("5P874", new IngredientInfo(IngredientType.Flop_Chip, 2.5, ColorGroup.White, Availability.Available, 12206, false, 0, 0, 0, 0, 1, "MIRAVAL 95311 WR SCENIC WHITE"));
            AddIngredient("5P898", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.PinkRed, Availability.Available, 12207, false, 0, 0, 0, 0, 1, "FWD 522 Red Brown Satin"));
            // 5P910 and 5P911 are identical Yellow entries at 3.95, apart from key, integer (12208
            // and 12209) and label.
            AddIngredient("5P910", new IngredientInfo(IngredientType.Flop_Chip, 3.95, ColorGroup.Yellow, Availability.Available, 12208, false, 0, 0, 0, 0, 1, "ME2040PS"));
            AddIngredient("5P911", new IngredientInfo(IngredientType.Flop_Chip, 3.95, ColorGroup.Yellow, Availability.Available, 12209, false, 0, 0, 0, 0, 1, "ME2025PS"));
            AddIngredient("5P998", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.White, Availability.Available, 12210, false, 0, 0, 0, 0, 1, "EXTERIOR POLAR WHITE FWD 151WR"));
            // 5PA32 ends the unbroken integer span at 12211. The Extender run that follows
            // continues with 12212 and stays contiguous up to 12229 at P901-YJS-070.
            AddIngredient("5PA32", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.Black, Availability.Available, 12211, false, 0, 0, 0, 0, 1, "COLOUR SERIES FWD4012"));
            // The P901 keys in this run have counterparts without the P later in the method, and
            // the two carry their own values. P901-BJS-002 takes 0.97 and 901-BJS-002 takes 0.96.
            // P901-AJS-072 takes 1 and 901-AJS-072 takes 0.97. A value edited in one line stays as
            // it was in the other.
            AddIngredient("P901-AJS-001", new IngredientInfo(IngredientType.Extender, 0.972, ColorGroup.Violet, Availability.Available, 12212, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET 246-1670 PASTE"));
            AddIngredient("P901-AJS-005", new IngredientInfo(IngredientType.Extender, 0.98, ColorGroup.Violet, Availability.Available, 12213, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET RL-NF PASTE"));
            AddIngredient("P901-AJS-007", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.BlueGroup, Availability.Available, 12214, false, 0, 0, 0, 0, 1, "ECO-COAT BLUE 15:2 PASTE"));
            AddIngredient("P901-AJS-061", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.Violet, Availability.Available, 12215, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET 19 PASTE"));
            AddIngredient("P901-AJS-072", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.Violet, Availability.Available, 12216, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET B PASTE"));
            AddIngredient("P901-BJS-002", new IngredientInfo(IngredientType.Extender, 0.97, ColorGroup.Black, Availability.Available, 12217, false, 0, 0, 0, 0, 1, "ECO-COAT BLACK PASTE"));
            AddIngredient("P901-RJS-012", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.PinkRed, Availability.Available, 12218, false, 0, 0, 0, 0, 1, "ECO-COAT RED L 3875 PASTE"));
            AddIngredient("P901-RJS-013", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.PinkRed, Availability.Available, 12219, false, 0, 0, 0, 0, 1, "ECO-COAT RED C PASTE"));
            AddIngredient("P901-RJS-015", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.PinkRed, Availability.Available, 12220, false, 0, 0, 0, 0, 1, "ECO-COAT RED OXIDE PASTE"));
            AddIngredient("P901-RJS-016", new IngredientInfo(IngredientType.Extender, 1.05, ColorGroup.PinkRed, Availability.Available, 12221, false, 0, 0, 0, 0, 1, "ECO-COAT RED TRANS. OXIDE PASTE"));
            AddIngredient("P901-RJS-018", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.PinkRed, Availability.Available, 12222, false, 0, 0, 0, 0, 1, "ECO-COAT RED A2B PASTE"));
            // ColorGroup.Pink is separate from PinkRed and appears only on P901-RJS-062 (0.97) and
            // its counterpart 901-RJS-062 (0.99). Every other red-group Extender uses PinkRed.
            AddIngredient("P901-RJS-062", new IngredientInfo(IngredientType.Extender, 0.97, ColorGroup.Pink, Availability.Available, 12223, false, 0, 0, 0, 0, 1, "ECO-COAT MAGENTA R PASTE"));
            // Three-decimal values here, 1.135 and 1.533, sit beside two-decimal values in the
            // counterpart entries 901-WJS-071 (1.14) and 901-WJS-075 (1.53). The counterparts
            // therefore differ by 0.005 and 0.003.
            AddIngredient("P901-WJS-071", new IngredientInfo(IngredientType.Extender, 1.135, ColorGroup.White, Availability.Available, 12224, false, 0, 0, 0, 0, 1, "ECO-COAT UV TITAN WHITE PASTE"));
            AddIngredient("P901-WJS-075", new IngredientInfo(IngredientType.Extender, 1.533, ColorGroup.White, Availability.Available, 12225, false, 0, 0, 0, 0, 1, "ECO-COAT TI-PURE R-960 PASTE"));
            AddIngredient("P901-YJS-011", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.Yellow, Availability.Available, 12226, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW H4G PASTE"));
            AddIngredient("P901-YJS-035", new IngredientInfo(IngredientType.Extender, 1.198, ColorGroup.Yellow, Availability.Available, 12227, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW IRON OXIDE PASTE"));
            AddIngredient("P901-YJS-069", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.Orange, Availability.Available, 12228, false, 0, 0, 0, 0, 1, "ECO-COAT ORANGE GP PASTE"));
            AddIngredient("P901-YJS-070", new IngredientInfo(IngredientType.Extender, 1.033, ColorGroup.Yellow, Availability.Available, 12229, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW L2140 HD PASTE"));
            // PDS5Z-02002(J) takes integer 12234, after 12229 on the previous call, so 12230 to
            // 12233 are not used by any entry in this method.
            AddIngredient("PDS5Z-02002(J)", new IngredientInfo(IngredientType.Extender, 0.94, ColorGroup.Black, Availability.Available, 12234, false, 0, 0, 0, 0, 1, "HFB BLACK DISP"));
            // The integers jump to 13635 here and step by 5 up to 13660 at 7M368. They then
            // continue with 13764, 13769, 13784 and 13789, so spacing within a run is not fixed.
            AddIngredient("970-CJS-6863", new IngredientInfo(IngredientType.Pattern, 1.019, ColorGroup.Red, Availability.Available, 13635, false, 0, 0, 0, 0, 1, "VM like UV Clear LG"));
            AddIngredient("970-CJS-6889", new IngredientInfo(IngredientType.Pattern, 1.019, ColorGroup.Red, Availability.Available, 13640, false, 0, 0, 0, 0, 1, "UV LG"));
            // Pattern entries also use short keys such as 8H282, 6S085, 2A462 and 7M368. 6S085
            // takes 1.98, close to 6S178 (1.9) and 6S325 (2) later; the only higher Pattern value
            // is 5P402 at 3.2.
            AddIngredient("8H282", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.Red, Availability.Available, 13645, false, 0, 0, 0, 0, 1, "BYK-358 N"));
            AddIngredient("6S085", new IngredientInfo(IngredientType.Pattern, 1.98, ColorGroup.Red, Availability.Available, 13650, false, 0, 0, 0, 0, 1, "NIPSIL E-220A"));
            AddIngredient("2A462", new IngredientInfo(IngredientType.Pattern, 0.91, ColorGroup.Red, Availability.Available, 13655, false, 0, 0, 0, 0, 1, "TECHNICAL RESIN A-308"));
            AddIngredient("7M368", new IngredientInfo(IngredientType.Pattern, 0.92, ColorGroup.Red, Availability.Available, 13660, false, 0, 0, 0, 0, 1, "RAC SR-100"));
            // The paired keys 970-CJS-6863 and 970-CJS-6889 take 1.019, and 970-CJS-6864 and
            // 970-CJS-6888 take 1.01. So the two members of each pair share a value.
            AddIngredient("970-CJS-6864", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.Red, Availability.Available, 13764, false, 0, 0, 0, 0, 1, "VM like UV Clear HG"));
            AddIngredient("970-CJS-6888", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.Red, Availability.Available, 13769, false, 0, 0, 0, 0, 1, "UV HG"));
            AddIngredient("970-CJS-6603", new IngredientInfo(IngredientType.Pattern, 0.96, ColorGroup.Red, Availability.Available, 13784, false, 0, 0, 0, 0, 1, "UV Silky Soft HG Clear"));
            AddIngredient("970-CJS-6604", new IngredientInfo(IngredientType.Pattern, 0.979, ColorGroup.Red, Availability.Available, 13789, false, 0, 0, 0, 0, 1, "UV Silky Soft Matt Clear"));
            // From here the integers step by exactly 5 on every call, from 15008 to 15743 at
            // 6M150. That stretch spans Extender, Pattern, Aluminium, Flop_Chip,
            // Pearlessence_Procedure and Additive entries. For example, 5A242 sits 47 calls below
            // this one and takes 15008 + 47 × 5 = 15243.
            AddIngredient("PDS5Z-01131(J)", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.Black, Availability.Available, 15008, false, 0, 0, 0, 0, 1, "2LLCP9039T BLACK PASTE"));
            AddIngredient("822AI-BJS-10750", new IngredientInfo(IngredientType.Extender, 1.02, ColorGroup.Black, Availability.Available, 15013, false, 0, 0, 0, 0, 1, "AI TCG BLACK PASTE"));
            AddIngredient("PDS5B-01119(J)", new IngredientInfo(IngredientType.Extender, 1.45, ColorGroup.BlueGroup, Availability.Available, 15018, false, 0, 0, 0, 0, 1, "AI TCG 2LLCP5022T BLUE PASTE"));
            AddIngredient("PDS5G-01121(J)", new IngredientInfo(IngredientType.Extender, 1.25, ColorGroup.Yellow, Availability.Available, 15023, false, 0, 0, 0, 0, 1, "2LLCP1032T YELLOW PASTE"));
            AddIngredient("822AI-WJS-10749", new IngredientInfo(IngredientType.Extender, 1.54, ColorGroup.White, Availability.Available, 15028, false, 0, 0, 0, 0, 1, "AI TCG WHITE PASTE"));
            // PDS5R-01118(J) takes 1.62, the highest second argument of any Extender entry. The
            // next highest are 822AI-WJS-10749 at 1.54 and P901-WJS-075 at 1.533.
            AddIngredient("PDS5R-01118(J)", new IngredientInfo(IngredientType.Extender, 1.62, ColorGroup.PinkRed, Availability.Available, 15033, false, 0, 0, 0, 0, 1, "2LLCP3055T RED PASTE"));
            // 822-RJS-11843 and 822-RJS-11844 share a label and the PinkRed group, but take 1 and
            // 0.97. The label does not fix the value.
            AddIngredient("822-RJS-11843", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.PinkRed, Availability.Available, 15038, false, 0, 0, 0, 0, 1, "2K PU Red Paste"));
            AddIngredient("822-RJS-11844", new IngredientInfo(IngredientType.Extender, 0.97, ColorGroup.PinkRed, Availability.Available, 15043, false, 0, 0, 0, 0, 1, "2K PU Red Paste"));
            AddIngredient("822-AJS-11845", new IngredientInfo(IngredientType.Extender, 0.98, ColorGroup.Violet, Availability.Available, 15048, false, 0, 0, 0, 0, 1, "2K PU Violet Paste"));
            AddIngredient("822-AJS-11846", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.BlueGroup, Availability.Available, 15053, false, 0, 0, 0, 0, 1, "2K PU Blue Paste"));
            // The 901- entries repeat the labels of the earlier P901- entries but carry their own
            // numbers. 901-BJS-002 takes 0.96 against 0.97, 901-WJS-075 takes 1.53 against 1.533,
            // and 901-YJS-011 takes 1.02 against 0.96. Integers differ as well: 15058 here against
            // 12217.
            AddIngredient("901-BJS-002", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.Black, Availability.Available, 15058, false, 0, 0, 0, 0, 1, "ECO-COAT BLACK PASTE"));
            AddIngredient("901-WJS-075", new IngredientInfo(IngredientType.Extender, 1.53, ColorGroup.White, Availability.Available, 15063, false, 0, 0, 0, 0, 1, "ECO-COAT TI-PURE R-960 PASTE"));
            AddIngredient("901-WJS-071", new IngredientInfo(IngredientType.Extender, 1.14, ColorGroup.White, Availability.Available, 15068, false, 0, 0, 0, 0, 1, "ECO-COAT UV TITAN WHITE PASTE"));
            // 901-RJS-018 takes 1 while P901-RJS-018 takes 0.96. 901-RJS-013 and P901-RJS-013 both
            // take 1. So some counterpart pairs agree and some do not.
            AddIngredient("901-RJS-018", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.PinkRed, Availability.Available, 15073, false, 0, 0, 0, 0, 1, "ECO-COAT RED A2B PASTE"));
            AddIngredient("901-RJS-013", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.PinkRed, Availability.Available, 15078, false, 0, 0, 0, 0, 1, "ECO-COAT RED C PASTE"));
            AddIngredient("901-RJS-062", new IngredientInfo(IngredientType.Extender, 0.99, ColorGroup.Pink, Availability.Available, 15083, false, 0, 0, 0, 0, 1, "ECO-COAT MAGENTA R PASTE"));
            AddIngredient("901-AJS-007", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.BlueGroup, Availability.Available, 15088, false, 0, 0, 0, 0, 1, "ECO-COAT BLUE 15:2 PASTE"));
            AddIngredient("901-AJS-072", new IngredientInfo(IngredientType.Extender, 0.97, ColorGroup.Violet, Availability.Available, 15093, false, 0, 0, 0, 0, 1, "ECO-COAT VIOLET B PASTE"));
            AddIngredient("901-YJS-035", new IngredientInfo(IngredientType.Extender, 1.2, ColorGroup.Yellow, Availability.Available, 15098, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW IRON OXIDE PASTE"));
            AddIngredient("901-YJS-011", new IngredientInfo(IngredientType.Extender, 1.02, ColorGroup.Yellow, Availability.Available, 15103, false, 0, 0, 0, 0, 1, "ECO-COAT YELLOW H4G PASTE"));
            // The Black keys 50-BJS-10151 and 50-BJS-10095 appear with the larger key number
            // first, taking 0.96 and 1.01. Their integers, 15108 and 15113, keep the call order
            // regardless of key order.
            AddIngredient("50-BJS-10151", new IngredientInfo(IngredientType.Extender, 0.96, ColorGroup.Black, Availability.Available, 15108, false, 0, 0, 0, 0, 1, "GU BLACK BASE"));
            AddIngredient("50-BJS-10095", new IngredientInfo(IngredientType.Extender, 1.01, ColorGroup.Black, Availability.Available, 15113, false, 0, 0, 0, 0, 1, "GU BLACK PASTE"));
            // 50-RJS-10154 and 50-RJS-10155 match in type, value, group and label. Only the key
            // and integer (15118 and 15123) set them apart.
            AddIngredient("50-RJS-10154", new IngredientInfo(IngredientType.Extender, 0.98, ColorGroup.PinkRed, Availability.Available, 15118, false, 0, 0, 0, 0, 1, "GU Red Paste"));
            AddIngredient("50-RJS-10155", new IngredientInfo(IngredientType.Extender, 0.98, ColorGroup.PinkRed, Availability.Available, 15123, false, 0, 0, 0, 0, 1, "GU Red Paste"));
            AddIngredient("5UE93", new IngredientInfo(IngredientType.Extender, 1.13, ColorGroup.PinkRed, Availability.Available, 15128, false, 0, 0, 0, 0, 1, "RED10669F nanometer Paste"));
            AddIngredient("5XP59", new IngredientInfo(IngredientType.Extender, 1.01, ColorGroup.PinkRed, Availability.Available, 15133, false, 0, 0, 0, 0, 1, "BAOHUI RED 689-1 nanometer Paste"));
            AddIngredient("5X888", new IngredientInfo(IngredientType.Extender, 0.95, ColorGroup.White, Availability.Available, 15138, false, 0, 0, 0, 0, 1, "NSP-CZ 051(D) WHITE nanometer Paste"));
            // This Pattern run uses ColorGroup.Red throughout, like every Pattern entry after the
            // first nine, and keeps the step of 5 in its integers.
            AddIngredient("50-CJS-10170", new IngredientInfo(IngredientType.Pattern, 0.96, ColorGroup.Red, Availability.Available, 15143, false, 0, 0, 0, 0, 1, "25% M345 Solution(In EAC)"));
            AddIngredient("50-CJS-2255", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 15148, false, 0, 0, 0, 0, 1, "ECO-COAT Intermediate Clear"));
            AddIngredient("W824-CJS-277", new IngredientInfo(IngredientType.Pattern, 0.96, ColorGroup.Red, Availability.Available, 15153, false, 0, 0, 0, 0, 1, "NU24-COAT HIGH GLOSS CLEAR"));
            AddIngredient("824-CJS-655", new IngredientInfo(IngredientType.Pattern, 1.02, ColorGroup.Red, Availability.Available, 15158, false, 0, 0, 0, 0, 1, "UA-COAT MATT CLEAR"));
            AddIngredient("970-CJS-662", new IngredientInfo(IngredientType.Pattern, 0.99, ColorGroup.Red, Availability.Available, 15163, false, 0, 0, 0, 0, 1, "UV HG CLEAR"));
            AddIngredient("970-CJS-277", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 15168, false, 0, 0, 0, 0, 1, "TM UV CLEAR OV4"));
            AddIngredient("970-CJS-288", new IngredientInfo(IngredientType.Pattern, 1.05, ColorGroup.Red, Availability.Available, 15173, false, 0, 0, 0, 0, 1, "OV4 TM UV MATT CLEAR"));
            // The label "KB UV LG Clear" is on 970-CJS-552(R) (1) and on 970-CJS-10134 (1.04). "KB
            // UV HG Clear" is on 970-CJS-10148 (0.98) and on 970-CJS-10135 (0.95). Each pair
            // therefore carries two different values under one label.
            AddIngredient("970-CJS-552(R)", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 15178, false, 0, 0, 0, 0, 1, "KB UV LG Clear"));
            AddIngredient("970-CJS-10148", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 15183, false, 0, 0, 0, 0, 1, "KB UV HG Clear"));
            AddIngredient("822-CJS-11635", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 15188, false, 0, 0, 0, 0, 1, "P822-CJS-11635"));
            AddIngredient("822-CJS-11649", new IngredientInfo(IngredientType.Pattern, 0.98, ColorGroup.Red, Availability.Available, 15193, false, 0, 0, 0, 0, 1, "Duraflex MG Clear"));
            // 822-CJS-12308 and 822-CJS-13231 share a label but take 0.94 and 1.02. Keys with a
            // trailing letter, such as 822-CJS-12559N, follow the same rule as 970-CJS-6371X: the
            // letter is part of the key.
            AddIngredient("822-CJS-12308", new IngredientInfo(IngredientType.Pattern, 0.94, ColorGroup.Red, Availability.Available, 15198, false, 0, 0, 0, 0, 1, "Duraflex LG"));
            AddIngredient("822-CJS-13231", new IngredientInfo(IngredientType.Pattern, 1.02, ColorGroup.Red, Availability.Available, 15203, false, 0, 0, 0, 0, 1, "Duraflex LG"));
            AddIngredient("822-CJS-12559N", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 15208, false, 0, 0, 0, 0, 1, "Duraflex Clear 5.5"));
            AddIngredient("970-CJS-10134", new IngredientInfo(IngredientType.Pattern, 1.04, ColorGroup.Red, Availability.Available, 15213, false, 0, 0, 0, 0, 1, "KB UV LG Clear"));
            AddIngredient("970-CJS-10135", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.Red, Availability.Available, 15218, false, 0, 0, 0, 0, 1, "KB UV HG Clear"));
            AddIngredient("822-CJS-723(J)", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 15223, false, 0, 0, 0, 0, 1, "JEDA FLEXIBLE VELVET"));
            AddIngredient("822-CJS-1580(J)", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 15228, false, 0, 0, 0, 0, 1, "Soft Feel LV TC"));
            AddIngredient("970M-CJS-6251", new IngredientInfo(IngredientType.Pattern, 0.97, ColorGroup.Red, Availability.Available, 15233, false, 0, 0, 0, 0, 1, "ANTI STAIN UV LG"));
            AddIngredient("970M-CJS-6252", new IngredientInfo(IngredientType.Pattern, 0.94, ColorGroup.Red, Availability.Available, 15238, false, 0, 0, 0, 0, 1, "ANTI STAIN UV MG"));
            // The second Aluminium run again passes ColorGroup.None on every call, with integers
            // 15243 to 15368 in steps of 5. As before, several entries share values.
            AddIngredient("5A242", new IngredientInfo(IngredientType.Aluminium, 1.42, ColorGroup.None, Availability.Available, 15243, false, 0, 0, 0, 0, 1, "Aluminum Slurry 108"));
            AddIngredient("5A861", new IngredientInfo(IngredientType.Aluminium, 1.16, ColorGroup.None, Availability.Available, 15248, false, 0, 0, 0, 0, 1, "LX-8528S"));
            AddIngredient("5AD20", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 15253, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA ZP 10778"));
            AddIngredient("5AC41", new IngredientInfo(IngredientType.Aluminium, 1.2, ColorGroup.None, Availability.Available, 15258, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE D451 RE"));
            AddIngredient("5AB69", new IngredientInfo(IngredientType.Aluminium, 1.15, ColorGroup.None, Availability.Available, 15263, false, 0, 0, 0, 0, 1, "D111RE ALUMINUM PASTE"));
            AddIngredient("5AF40", new IngredientInfo(IngredientType.Aluminium, 1.3, ColorGroup.None, Availability.Available, 15268, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE D851 BL"));
            AddIngredient("5AD83", new IngredientInfo(IngredientType.Aluminium, 1.2, ColorGroup.None, Availability.Available, 15273, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE D452BL"));
            // 5A322 (1.03), 5AA16 (0.96) and 5AD28 (1) are among the lowest Aluminium values in
            // this run. 5AC83, four calls further down, takes 1.93.
            AddIngredient("5A322", new IngredientInfo(IngredientType.Aluminium, 1.03, ColorGroup.None, Availability.Available, 15278, false, 0, 0, 0, 0, 1, "METALURE L-55700"));
            AddIngredient("5AD18", new IngredientInfo(IngredientType.Aluminium, 1.6, ColorGroup.None, Availability.Available, 15283, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE CF-290N"));
            AddIngredient("5AA16", new IngredientInfo(IngredientType.Aluminium, 0.96, ColorGroup.None, Availability.Available, 15288, false, 0, 0, 0, 0, 1, "STARBRITE 6108EAC ALUMINUM DISPERSION"));
            AddIngredient("5AD28", new IngredientInfo(IngredientType.Aluminium, 1, ColorGroup.None, Availability.Available, 15293, false, 0, 0, 0, 0, 1, "DECOMET VP/13187"));
            AddIngredient("5AC83", new IngredientInfo(IngredientType.Aluminium, 1.93, ColorGroup.None, Availability.Available, 15298, false, 0, 0, 0, 0, 1, "STAPA IL HYDROLAN S 1100 ALUMINIUM PASTE"));
            AddIngredient("5AD50", new IngredientInfo(IngredientType.Aluminium, 1.45, ColorGroup.None, Availability.Available, 15303, false, 0, 0, 0, 0, 1, "SBC AQ J9070 B5A"));
            AddIngredient("5A033", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 15308, false, 0, 0, 0, 0, 1, "STAPA IL HYDROLAN 2197"));
            AddIngredient("5AF16", new IngredientInfo(IngredientType.Aluminium, 1.58, ColorGroup.None, Availability.Available, 15313, false, 0, 0, 0, 0, 1, "LX-9808A ALUMINIUM PASTE"));
            // 5AF32, 5AF31, 5AF76 and 5AF62 all take 1.3. 5AF32 comes before 5AF31, so key order
            // is not kept here; the integers 15318 and 15323 still rise with the call order.
            AddIngredient("5AF32", new IngredientInfo(IngredientType.Aluminium, 1.3, ColorGroup.None, Availability.Available, 15318, false, 0, 0, 0, 0, 1, "AN-0931SE ALUMINUM PIGMENT"));
            AddIngredient("5AF31", new IngredientInfo(IngredientType.Aluminium, 1.3, ColorGroup.None, Availability.Available, 15323, false, 0, 0, 0, 0, 1, "AN-0920SE ALUMINIUM PIGMENT"));
            AddIngredient("5AF76", new IngredientInfo(IngredientType.Aluminium, 1.3, ColorGroup.None, Availability.Available, 15328, false, 0, 0, 0, 0, 1, "SBCAQJ9010"));
            AddIngredient("5AF62", new IngredientInfo(IngredientType.Aluminium, 1.3, ColorGroup.None, Availability.Available, 15333, false, 0, 0, 0, 0, 1, "L90084"));
            // 5AD38, 5AD21, 5AD62 and 5AD68 take 1.45, as does 5AD50 above. All five are identical
            // apart from key, integer and label.
            AddIngredient("5AD38", new IngredientInfo(IngredientType.Aluminium, 1.45, ColorGroup.None, Availability.Available, 15338, false, 0, 0, 0, 0, 1, "SBC AQ J6813 B3B"));
            AddIngredient("5A324", new IngredientInfo(IngredientType.Aluminium, 1.7, ColorGroup.None, Availability.Available, 15343, false, 0, 0, 0, 0, 1, "STAPA IL HYDROLAN 801 NO. 55900/G"));
            AddIngredient("5AD21", new IngredientInfo(IngredientType.Aluminium, 1.45, ColorGroup.None, Availability.Available, 15348, false, 0, 0, 0, 0, 1, "SBC AQ J6820 B3B"));
            AddIngredient("5A325", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 15353, false, 0, 0, 0, 0, 1, "STAPA IL HYDROLAN 501 NO. 55900/G"));
            AddIngredient("5A876", new IngredientInfo(IngredientType.Aluminium, 1.65, ColorGroup.None, Availability.Available, 15358, false, 0, 0, 0, 0, 1, "STAPA IL HYDROLAN 214 NO.55900/G"));
            AddIngredient("5AD62", new IngredientInfo(IngredientType.Aluminium, 1.45, ColorGroup.None, Availability.Available, 15363, false, 0, 0, 0, 0, 1, "SBC AQ J6843 B3B"));
            AddIngredient("5AD68", new IngredientInfo(IngredientType.Aluminium, 1.45, ColorGroup.None, Availability.Available, 15368, false, 0, 0, 0, 0, 1, "SBC AQ J 6852 B3B"));
            // The second Flop_Chip run begins at integer 15373 with a block of ColorGroup.White
            // entries, 5P306 through 5PA31. 5P989 and 5P973 follow at 2.65 in ColorGroup.Other.
            AddIngredient("5P306", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.White, Availability.Available, 15373, false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN SW"));
            AddIngredient("5P407", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.White, Availability.Available, 15378, false, 0, 0, 0, 0, 1, "IRIODIN 9119 POLAR WHITE SW"));
            AddIngredient("5P296", new IngredientInfo(IngredientType.Flop_Chip, 2.9, ColorGroup.White, Availability.Available, 15383, false, 0, 0, 0, 0, 1, "IRIODIN 9103 STERLING SILVER"));
            AddIngredient("5P672", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.White, Availability.Available, 15388, false, 0, 0, 0, 0, 1, "FWD6002 SUPER BRIGHT WHITE"));
            AddIngredient("5P686", new IngredientInfo(IngredientType.Flop_Chip, 2.85, ColorGroup.White, Availability.Available, 15393, false, 0, 0, 0, 0, 1, "FWD173 SERICEOUS PEARL"));
            AddIngredient("5P652", new IngredientInfo(IngredientType.Flop_Chip, 2.7, ColorGroup.White, Availability.Available, 15398, false, 0, 0, 0, 0, 1, "FWD103 ARGENT PEARL"));
            AddIngredient("5P474", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.White, Availability.Available, 15403, false, 0, 0, 0, 0, 1, "REFLEX FINE WHITE R-900D"));
            AddIngredient("5P489", new IngredientInfo(IngredientType.Flop_Chip, 3.25, ColorGroup.White, Availability.Available, 15408, false, 0, 0, 0, 0, 1, "CHAOS RUTILE FINE WHITE C-901D"));
            AddIngredient("5PA31", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.White, Availability.Available, 15413, false, 0, 0, 0, 0, 1, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            AddIngredient("5P989", new IngredientInfo(IngredientType.Flop_Chip, 2.65, ColorGroup.Other, Availability.Available, 15418, false, 0, 0, 0, 0, 1, "AXION RUTILE DAZZLING STANDARD AX-901K"));
            AddIngredient("5P973", new IngredientInfo(IngredientType.Flop_Chip, 2.65, ColorGroup.Other, Availability.Available, 15423, false, 0, 0, 0, 0, 1, "AXION RUTILE SHIMMERDING WHITE AX-901B"));
            AddIngredient("5P854", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.Yellow, Availability.Available, 15428, false, 0, 0, 0, 0, 1, "IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW"));
            AddIngredient("5P395", new IngredientInfo(IngredientType.Flop_Chip, 3.3, ColorGroup.PinkRed, Availability.Available, 15433, false, 0, 0, 0, 0, 1, "IRIODIN 97215 ULTRA RUTILE RED PEARL SW"));
            AddIngredient("5P442", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.Yellow, Availability.Available, 15438, false, 0, 0, 0, 0, 1, "IRIODIN 97217 ULTRA RUTILE COPPER PEARL"));
            AddIngredient("5P757", new IngredientInfo(IngredientType.Flop_Chip, 2.95, ColorGroup.PinkRed, Availability.Available, 15443, false, 0, 0, 0, 0, 1, "FWD 217 PEARL RED COPPER"));
            AddIngredient("5P552", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.Violet, Availability.Available, 15448, false, 0, 0, 0, 0, 1, "Iriodin 97219 Ultra Rutile Lilac PearlSW"));
            AddIngredient("5P619", new IngredientInfo(IngredientType.Flop_Chip, 3.35, ColorGroup.BlueGroup, Availability.Available, 15453, false, 0, 0, 0, 0, 1, "PYRISMA T40-27 SW INDIGO"));
            AddIngredient("5P698", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Violet, Availability.Available, 15458, false, 0, 0, 0, 0, 1, "FWD223 SATIN PURPLE"));
            AddIngredient("5P767", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.BlueGroup, Availability.Available, 15463, false, 0, 0, 0, 0, 1, "IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW"));
            AddIngredient("5P329", new IngredientInfo(IngredientType.Flop_Chip, 3.5, ColorGroup.Green, Availability.Available, 15468, false, 0, 0, 0, 0, 1, "IRIODIN 97235ULTRA RUTILE GREEN PEARL SW"));
            // 5A746 is another Flop_Chip entry with a 5A key, here with ColorGroup.Green and 3.6.
            // Its type, like every entry's, comes only from the first argument.
            AddIngredient("5A746", new IngredientInfo(IngredientType.Flop_Chip, 3.6, ColorGroup.Green, Availability.Available, 15473, false, 0, 0, 0, 0, 1, "XIRALLIC T60-25 SW COSMIC TURQUOISE"));
            AddIngredient("5P651", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.Green, Availability.Available, 15478, false, 0, 0, 0, 0, 1, "FWD231 SATIN GREEN"));
            AddIngredient("5P754", new IngredientInfo(IngredientType.Flop_Chip, 3.15, ColorGroup.Green, Availability.Available, 15483, false, 0, 0, 0, 0, 1, "FWD235 PEARL GREEN"));
            AddIngredient("5P712", new IngredientInfo(IngredientType.Flop_Chip, 3.15, ColorGroup.Green, Availability.Available, 15488, false, 0, 0, 0, 0, 1, "FWD 231 WR SATIN GREEN"));
            // The Yellow Flop_Chip entries 5P700, 5P671, 5P755 and 5P702 all take 3.05, while
            // 5P280 just above takes 2.9.
            AddIngredient("5P280", new IngredientInfo(IngredientType.Flop_Chip, 2.9, ColorGroup.Yellow, Availability.Available, 15493, false, 0, 0, 0, 0, 1, "IRIODIN 9307 STAR GOLD SW"));
            AddIngredient("5P700", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Yellow, Availability.Available, 15498, false, 0, 0, 0, 0, 1, "FWD300 PEARLESCENT GOLD"));
            AddIngredient("5P671", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Yellow, Availability.Available, 15503, false, 0, 0, 0, 0, 1, "FWD302 SATIN GOLD"));
            AddIngredient("5P755", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Yellow, Availability.Available, 15508, false, 0, 0, 0, 0, 1, "FWD323 ROYAL SATIN"));
            AddIngredient("5P702", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.Yellow, Availability.Available, 15513, false, 0, 0, 0, 0, 1, "FWD 303 ROYAL GOLD"));
            AddIngredient("5P573", new IngredientInfo(IngredientType.Flop_Chip, 2.9, ColorGroup.PinkRed, Availability.Available, 15518, false, 0, 0, 0, 0, 1, "COLORSTREAM F10-51 LAVA RED"));
            AddIngredient("5P439", new IngredientInfo(IngredientType.Flop_Chip, 3.5, ColorGroup.PinkRed, Availability.Available, 15523, false, 0, 0, 0, 0, 1, "IRIODIN 9524 RED SATIN SW"));
            AddIngredient("5P350", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.PinkRed, Availability.Available, 15528, false, 0, 0, 0, 0, 1, "IRIODIN 9504 RED SW"));
            AddIngredient("5P344", new IngredientInfo(IngredientType.Flop_Chip, 3.3, ColorGroup.PinkRed, Availability.Available, 15533, false, 0, 0, 0, 0, 1, "IRIODIN 9505 RED VIOLET SW"));
            AddIngredient("5P679", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.PinkRed, Availability.Available, 15538, false, 0, 0, 0, 0, 1, "FWD 524 WINE RED SATIN"));
            AddIngredient("5P773", new IngredientInfo(IngredientType.Flop_Chip, 3, ColorGroup.Violet, Availability.Available, 15543, false, 0, 0, 0, 0, 1, "FWD 525 MAUVE SATIN"));
            AddIngredient("5P349", new IngredientInfo(IngredientType.Flop_Chip, 3.2, ColorGroup.PinkRed, Availability.Available, 15548, false, 0, 0, 0, 0, 1, "IRIODIN 9502 RED-BROWN SW"));
            AddIngredient("5P772", new IngredientInfo(IngredientType.Flop_Chip, 2.95, ColorGroup.Gold, Availability.Available, 15553, false, 0, 0, 0, 0, 1, "FWD 500 BRONZE"));
            AddIngredient("5P701", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.BlueGroup, Availability.Available, 15558, false, 0, 0, 0, 0, 1, "FWD425B GEMSTONES BLUE"));
            AddIngredient("5P753", new IngredientInfo(IngredientType.Flop_Chip, 3.05, ColorGroup.BlueGroup, Availability.Available, 15563, false, 0, 0, 0, 0, 1, "FWD 427 COBALT BLUE"));
            // 5P941 is the only Flop_Chip entry with ColorGroup.Red. Other Flop_Chip entries in
            // red groups, such as 5P439 and 5P350, pass PinkRed, so the group is set per call and
            // not by type.
            AddIngredient("5P941", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.Red, Availability.Available, 15568, false, 0, 0, 0, 0, 1, "COLOUR SERIES FWD 422B"));
            AddIngredient("5P805", new IngredientInfo(IngredientType.Flop_Chip, 3.1, ColorGroup.Violet, Availability.Available, 15573, false, 0, 0, 0, 0, 1, "FWD 419B INVARIABLE PURPLE"));
            AddIngredient("5P548", new IngredientInfo(IngredientType.Flop_Chip, 3.15, ColorGroup.Other, Availability.Available, 15578, false, 0, 0, 0, 0, 1, "IRIODIN 9612 SILVERGREY FINE SATIN SW"));
            AddIngredient("5P931", new IngredientInfo(IngredientType.Flop_Chip, 3.35, ColorGroup.Black, Availability.Available, 15583, false, 0, 0, 0, 0, 1, "CHAOS FINE BLACK PEARL C-119D"));
            AddIngredient("5P782", new IngredientInfo(IngredientType.Flop_Chip, 3.65, ColorGroup.Black, Availability.Available, 15588, false, 0, 0, 0, 0, 1, "CHAOS OCEAN BLACK C-118K"));
            // T003362 has a key format unlike its neighbours. It matches 5P967 further down in
            // type, value (3.25), group and label, but the integers differ: 15593 here against
            // 42405 there.
            AddIngredient("T003362", new IngredientInfo(IngredientType.Flop_Chip, 3.25, ColorGroup.Black, Availability.Available, 15593, false, 0, 0, 0, 0, 1, "CHAOS SUPER BLACK PEARL C-119S"));
            // 50-XSG-285 repeats the 0.89 and label of 50-XS-285, but with ColorGroup.Red instead
            // of None. It is a separate entry.
            AddIngredient("50-XSG-285", new IngredientInfo(IngredientType.Pattern, 0.89, ColorGroup.Red, Availability.Available, 15598, false, 0, 0, 0, 0, 1, "CATALYST No. 1"));
            AddIngredient("1P283", new IngredientInfo(IngredientType.Pattern, 0.99, ColorGroup.Red, Availability.Available, 15603, false, 0, 0, 0, 0, 1, "7770"));
            AddIngredient("7E021", new IngredientInfo(IngredientType.Pattern, 0.87, ColorGroup.Red, Availability.Available, 15608, false, 0, 0, 0, 0, 1, "ISOPROPYL ACETATE"));
            AddIngredient("480-XJS-10184", new IngredientInfo(IngredientType.Pattern, 0.88, ColorGroup.Red, Availability.Available, 15613, false, 0, 0, 0, 0, 1, "THINNER 10184"));
            // 822-JJS-10362 and 822-JJS-11575 both take 1.01. W822-JJS-972, three calls further
            // down, takes 0.91 under a similar label form, so values are not shared by label
            // pattern.
            AddIngredient("822-JJS-10362", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.Red, Availability.Available, 15618, false, 0, 0, 0, 0, 1, "HARDENER 10362"));
            AddIngredient("822-JJS-11575", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.Red, Availability.Available, 15623, false, 0, 0, 0, 0, 1, "Hardener 11575"));
            AddIngredient("480-XJS-847", new IngredientInfo(IngredientType.Pattern, 0.88, ColorGroup.Red, Availability.Available, 15628, false, 0, 0, 0, 0, 1, "THINNER 847"));
            AddIngredient("W822-JJS-972", new IngredientInfo(IngredientType.Pattern, 0.91, ColorGroup.Red, Availability.Available, 15633, false, 0, 0, 0, 0, 1, "HARDENER 972"));
            AddIngredient("480-XJS-196", new IngredientInfo(IngredientType.Pattern, 0.89, ColorGroup.Red, Availability.Available, 15638, false, 0, 0, 0, 0, 1, "G-COAT THINNER 196"));
            AddIngredient("7E002", new IngredientInfo(IngredientType.Pattern, 0.9, ColorGroup.Red, Availability.Available, 15643, false, 0, 0, 0, 0, 1, "solvent"));
            AddIngredient("Q480-XJS-469", new IngredientInfo(IngredientType.Pattern, 0.83, ColorGroup.Red, Availability.Available, 15648, false, 0, 0, 0, 0, 1, "THINNER 469"));
            AddIngredient("480-XJS-10329", new IngredientInfo(IngredientType.Pattern, 0.92, ColorGroup.Red, Availability.Available, 15653, false, 0, 0, 0, 0, 1, "Thinner 10329"));
            AddIngredient("50-CJS-10098", new IngredientInfo(IngredientType.Pattern, 0.94, ColorGroup.Red, Availability.Available, 15658, false, 0, 0, 0, 0, 1, "10% PC-950-T Solution"));
            // 6S178 (1.9) and 6S325 (2) are among the highest Pattern values, next to 6S085
            // (1.98). The only higher Pattern value is 5P402 at 3.2.
            AddIngredient("6S178", new IngredientInfo(IngredientType.Pattern, 1.9, ColorGroup.Red, Availability.Available, 15663, false, 0, 0, 0, 0, 1, "ACEMATT OK 607"));
            AddIngredient("8S391", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 15668, false, 0, 0, 0, 0, 1, "BYK-SILCLEAN 3700"));
            AddIngredient("8S115", new IngredientInfo(IngredientType.Pattern, 0.92, ColorGroup.Red, Availability.Available, 15673, false, 0, 0, 0, 0, 1, "BYK-370"));
            AddIngredient("4W928", new IngredientInfo(IngredientType.Pattern, 0.9, ColorGroup.Red, Availability.Available, 15678, false, 0, 0, 0, 0, 1, "CERAMAT 258"));
            AddIngredient("8B226", new IngredientInfo(IngredientType.Pattern, 0.97, ColorGroup.Red, Availability.Available, 15683, false, 0, 0, 0, 0, 1, "8B226 additive"));
            AddIngredient("8E609", new IngredientInfo(IngredientType.Pattern, 1.06, ColorGroup.Red, Availability.Available, 15688, false, 0, 0, 0, 0, 1, "DISPERBYK-103/BYK-DISPERSANT-103"));
            AddIngredient("8H214", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.Red, Availability.Available, 15693, false, 0, 0, 0, 0, 1, "BYK ES-80"));
            AddIngredient("6S325", new IngredientInfo(IngredientType.Pattern, 2, ColorGroup.Red, Availability.Available, 15698, false, 0, 0, 0, 0, 1, "NIPSIL E-1011 matting agent"));
            // This is the first Pearlessence_Procedure entry. Every Pearlessence_Procedure call in
            // the method passes a nonzero third value among the four numbers, from 0.1 up to 0.8,
            // whereas Pattern, Extender, Aluminium and Flop_Chip calls pass 0 there.
            AddIngredient("6M013", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.17, ColorGroup.Red, Availability.Available, 15703, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S50 texture agent"));
            AddIngredient("8M254", new IngredientInfo(IngredientType.Pattern, 0.97, ColorGroup.Red, Availability.Available, 15708, false, 0, 0, 0, 0, 1, "MITTEL 6821 texture agent"));
            AddIngredient("6M188", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.17, ColorGroup.Red, Availability.Available, 15713, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S100"));
            AddIngredient("6M034", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.17, ColorGroup.Red, Availability.Available, 15718, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S250"));
            AddIngredient("6M017", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.86, ColorGroup.Red, Availability.Available, 15723, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 140S"));
            // 6M018 is an Additive entry, between two Pearlessence_Procedure entries, and carries
            // 0.15 in that third position. It is the only entry outside Pearlessence_Procedure
            // with a nonzero value there.
            AddIngredient("6M018", new IngredientInfo(IngredientType.Additive, 0.86, ColorGroup.Red, Availability.Available, 15728, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200S"));
            AddIngredient("6M114", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.86, ColorGroup.Red, Availability.Available, 15733, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 200SF"));
            AddIngredient("6M101", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.86, ColorGroup.Red, Availability.Available, 15738, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 270S"));
            AddIngredient("6M150", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.86, ColorGroup.Red, Availability.Available, 15743, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 325S"));
            // The integer steps from 15748 here to 15758 on the next call, skipping 15753. It then
            // goes from 15768 to 15788, so the step of 5 ends at this point.
            AddIngredient("50-CJS-1833", new IngredientInfo(IngredientType.Pattern, 1.28, ColorGroup.Red, Availability.Available, 15748, false, 0, 0, 0, 0, 1, "Minex 10 Intermediate Clear"));
            AddIngredient("822-CJS-60090", new IngredientInfo(IngredientType.Pattern, 1.028, ColorGroup.Red, Availability.Available, 15758, false, 0, 0, 0, 0, 1, "SRP V2 PU LG"));
            AddIngredient("970-CJS-7050", new IngredientInfo(IngredientType.Pattern, 0.95, ColorGroup.Red, Availability.Available, 15763, false, 0, 0, 0, 0, 1, "UV LG"));
            AddIngredient("970-CJS-6601", new IngredientInfo(IngredientType.Pattern, 1.01, ColorGroup.Red, Availability.Available, 15768, false, 0, 0, 0, 0, 1, "LC UV Clear (LG)"));
            AddIngredient("4W517", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.9, ColorGroup.Red, Availability.Available, 15788, false, 0, 0, 0.15, 0, 1, "HIGH FLAT T-10P-5"));
            // 901-RJS-015 takes 1.23 while its counterpart P901-RJS-015 takes 1. Integers restart
            // in steps of one here, 18862 to 18867.
            AddIngredient("901-RJS-015", new IngredientInfo(IngredientType.Extender, 1.23, ColorGroup.PinkRed, Availability.Available, 18862, false, 0, 0, 0, 0, 1, "ECO-COAT RED OXIDE PASTE"));
            // P50-XJS-271 carries 0.3 in the third of the four numbers, twice the 0.15 of most
            // Pearlessence_Procedure entries.
            AddIngredient("P50-XJS-271", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.88, ColorGroup.Red, Availability.Available, 18863, false, 0, 0, 0.3, 0, 1, "DISPARLON 6900-20X SOLUTION"));
            AddIngredient("822-AJS-186", new IngredientInfo(IngredientType.Extender, 1.05, ColorGroup.BlueGroup, Availability.Available, 18864, false, 0, 0, 0, 0, 1, "U-COAT(U3)BLUE GS BASE"));
            AddIngredient("822-AJS-187", new IngredientInfo(IngredientType.Extender, 1.02, ColorGroup.Violet, Availability.Available, 18865, false, 0, 0, 0, 0, 1, "U-COAT(U3) CARBAZOLE VIOLET"));
            AddIngredient("5UD58", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.Black, Availability.Available, 18866, false, 0, 0, 0, 0, 1, "SSAP BLACK 720 DC"));
            AddIngredient("P50-XJS-357", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.93, ColorGroup.Red, Availability.Available, 18867, false, 0, 0, 0.15, 0, 1, "HAL4301020 FC-430 SOLUTION"));
            // The integer jumps from 18867 to 18900 and then rises by one per call to 18911 at
            // P50-CJS-10093.
            AddIngredient("901-BJS-192", new IngredientInfo(IngredientType.Extender, 0.98, ColorGroup.Black, Availability.Available, 18900, false, 0, 0, 0, 0, 1, "HF 1023 BLACK PASTE"));
            AddIngredient("822-CJS-11650", new IngredientInfo(IngredientType.Pattern, 0.96, ColorGroup.Red, Availability.Available, 18901, false, 0, 0, 0, 0, 1, "Duraflex HG Clear"));
            AddIngredient("822-YJS-10234", new IngredientInfo(IngredientType.Extender, 1.07, ColorGroup.Yellow, Availability.Available, 18902, false, 0, 0, 0, 0, 1, "U-COAT YELLOW PASTE"));
            // P50-CJS-10018 carries 0.8, the largest third value among the four numbers anywhere
            // in the method. The smallest nonzero value, 0.1, is on P50-CJS-10028 and 50-CJS-350.
            AddIngredient("P50-CJS-10018", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.13, ColorGroup.Red, Availability.Available, 18903, false, 0, 0, 0.8, 0, 1, "6008 INTERMEDIATE"));
            // 6S146 is a Pearlessence_Procedure entry with a second argument of 2.1, the highest
            // of any entry of that type; the rest lie between 0.86 and 1.17.
            AddIngredient("6S146", new IngredientInfo(IngredientType.Pearlessence_Procedure, 2.1, ColorGroup.Red, Availability.Available, 18904, false, 0, 0, 0.15, 0, 1, "SYLOID 7000"));
            AddIngredient("5XA23", new IngredientInfo(IngredientType.Extender, 0.87, ColorGroup.Violet, Availability.Available, 18905, false, 0, 0, 0, 0, 1, "NSP-CZ704(D) VIOLET"));
            AddIngredient("7G004", new IngredientInfo(IngredientType.Pattern, 0.9, ColorGroup.Red, Availability.Available, 18906, false, 0, 0, 0, 0, 1, "Glycol Ether EB(Butyl Cellosolve)"));
            AddIngredient("8S095", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.93, ColorGroup.Red, Availability.Available, 18907, false, 0, 0, 0.15, 0, 1, "BYK 306"));
            // PW824-CJS-277 shares its label with W824-CJS-277 but takes 0.97 against 0.96, under
            // integers 18908 and 15153.
            AddIngredient("PW824-CJS-277", new IngredientInfo(IngredientType.Pattern, 0.97, ColorGroup.Red, Availability.Available, 18908, false, 0, 0, 0, 0, 1, "NU24-COAT HIGH GLOSS CLEAR"));
            AddIngredient("P50-CJS-10028", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.99, ColorGroup.Red, Availability.Available, 18909, false, 0, 0, 0.1, 0, 1, "R 972 INTERMEDIATE"));
            // 5AD43 at 0.76 is the lowest Aluminium value in the method. Like every Aluminium
            // entry, it passes ColorGroup.None.
            AddIngredient("5AD43", new IngredientInfo(IngredientType.Aluminium, 0.76, ColorGroup.None, Availability.Available, 18910, false, 0, 0, 0, 0, 1, "MEOXAL F120-58 CWT WAHIBA ORANGE"));
            AddIngredient("P50-CJS-10093", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.07, ColorGroup.Red, Availability.Available, 18911, false, 0, 0, 0.3, 0, 1, "Antirub 806 Intermediate"));
            // The integers jump from 18911 to 18959 and rise by one per call up to 18963.
            AddIngredient("822-CJS-685", new IngredientInfo(IngredientType.Pattern, 1.04, ColorGroup.Red, Availability.Available, 18959, false, 0, 0, 0, 0, 1, "2K PU FLEX 102 CLEAR"));
            AddIngredient("5PB01", new IngredientInfo(IngredientType.Flop_Chip, 3.9, ColorGroup.BlueGroup, Availability.Available, 18960, false, 0, 0, 0, 0, 1, "ADAMAS AE-781K-OP SPLENDOR BLUE"));
            AddIngredient("970-CJS-10448", new IngredientInfo(IngredientType.Pattern, 1, ColorGroup.Red, Availability.Available, 18961, false, 0, 0, 0, 0, 1, "KB UV AW Clear"));
            AddIngredient("970-CJS-628", new IngredientInfo(IngredientType.Pattern, 1.02, ColorGroup.Red, Availability.Available, 18962, false, 0, 0, 0, 0, 1, "UV COB CLEAR 5"));
            // 5P402 passes IngredientType.Pattern although other 5P keys are Flop_Chip, and its
            // 3.2 is the highest Pattern value. The type again comes only from the first argument.
            AddIngredient("5P402", new IngredientInfo(IngredientType.Pattern, 3.2, ColorGroup.Red, Availability.Available, 18963, false, 0, 0, 0, 0, 1, "PYRISMA T40-26 SW MAGENTA"));
            // 6M147, 6M167, 6M187, 6M008 and 6M201 repeat the 1.17 and 0.15 of 6M013, 6M188 and
            // 6M034 above. Their integers are irregular: 41161, 41163, 41172, 41181, 41183.
            AddIngredient("6M147", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.17, ColorGroup.Red, Availability.Available, 41161, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S150"));
            AddIngredient("6M167", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.17, ColorGroup.Red, Availability.Available, 41163, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S200"));
            AddIngredient("6M187", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.17, ColorGroup.Red, Availability.Available, 41172, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S300"));
            AddIngredient("6M008", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.17, ColorGroup.Red, Availability.Available, 41181, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S400"));
            AddIngredient("6M201", new IngredientInfo(IngredientType.Pearlessence_Procedure, 1.17, ColorGroup.Red, Availability.Available, 41183, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S500"));
            // 970-CJS-10533 and 970-CJS-10532 are Additive entries with 0 in the third of the four
            // numbers. Only 6M018 among Additive entries carries a nonzero value there.
            AddIngredient("970-CJS-10533", new IngredientInfo(IngredientType.Additive, 1.03, ColorGroup.Red, Availability.Available, 41185, false, 0, 0, 0, 0, 1, "UV LG Clear"));
            AddIngredient("970-CJS-10532", new IngredientInfo(IngredientType.Additive, 1.03, ColorGroup.Red, Availability.Available, 41187, false, 0, 0, 0, 0, 1, "UV HG Clear"));
            // 5A968 takes the label "Aluminium" and 1.42. The five 5AG entries at the end share
            // that label but take 1.4, so the label does not fix the value.
            AddIngredient("5A968", new IngredientInfo(IngredientType.Aluminium, 1.42, ColorGroup.None, Availability.Available, 42389, false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient("822-YJS-232", new IngredientInfo(IngredientType.Extender, 1.25, ColorGroup.Yellow, Availability.Available, 42390, false, 0, 0, 0, 0, 1, "U-COAT(U3) YELLOW OXIDE"));
            // 50-CJS-350 is a Pearlessence_Procedure entry with 0.9 and a third value of 0.1. The
            // earlier 50-CSG-350, with a similar label, is Pattern with 0.904 and 0 there; the
            // keys differ in one letter.
            AddIngredient("50-CJS-350", new IngredientInfo(IngredientType.Pearlessence_Procedure, 0.9, ColorGroup.Red, Availability.Available, 42400, false, 0, 0, 0.1, 0, 1, "CAB 381-20 SOLUTION"));
            AddIngredient("822-AJS-188", new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.Violet, Availability.Available, 42402, false, 0, 0, 0, 0, 1, "U-COAT(U3)QUINACRIDONE VIOLET"));
            // 5P967 duplicates T003362's type, value and label under a different key and integer.
            // Each is its own call.
            AddIngredient("5P967", new IngredientInfo(IngredientType.Flop_Chip, 3.25, ColorGroup.Black, Availability.Available, 42405, false, 0, 0, 0, 0, 1, "CHAOS SUPER BLACK PEARL C-119S"));
            // From 5UF84 to 5UG01 the integers step by exactly 10: 42544, 42554, and so on up to
            // 42664, which is 12 steps of 10 from 42544.
            AddIngredient("5UF84", new IngredientInfo(IngredientType.Extender, 1.07, ColorGroup.Green, Availability.Available, 42544, false, 0, 0, 0, 0, 1, "PG 47F"));
            AddIngredient("5UF85", new IngredientInfo(IngredientType.Extender, 1.05, ColorGroup.PinkRed, Availability.Available, 42554, false, 0, 0, 0, 0, 1, "PR 125"));
            AddIngredient("5UF89", new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.PinkRed, Availability.Available, 42564, false, 0, 0, 0, 0, 1, "PR 689"));
            AddIngredient("5UF90", new IngredientInfo(IngredientType.Extender, 1.03, ColorGroup.PinkRed, Availability.Available, 42574, false, 0, 0, 0, 0, 1, "P0 228F1"));
            AddIngredient("5UF91", new IngredientInfo(IngredientType.Extender, 1, ColorGroup.PinkRed, Availability.Available, 42584, false, 0, 0, 0, 0, 1, "PR 649"));
            AddIngredient("5UF92", new IngredientInfo(IngredientType.Extender, 0.97, ColorGroup.Yellow, Availability.Available, 42594, false, 0, 0, 0, 0, 1, "PY 213"));
            AddIngredient("5UF94", new IngredientInfo(IngredientType.Extender, 1.02, ColorGroup.PinkRed, Availability.Available, 42604, false, 0, 0, 0, 0, 1, "PR 681"));
            AddIngredient("5UF95", new IngredientInfo(IngredientType.Extender, 0.99, ColorGroup.Violet, Availability.Available, 42614, false, 0, 0, 0, 0, 1, "PP 730"));
            AddIngredient("5UF96", new IngredientInfo(IngredientType.Extender, 1.04, ColorGroup.BlueGroup, Availability.Available, 42624, false, 0, 0, 0, 0, 1, "PB 733"));
            AddIngredient("5UF97", new IngredientInfo(IngredientType.Extender, 1.02, ColorGroup.BlueGroup, Availability.Available, 42634, false, 0, 0, 0, 0, 1, "PB633"));
            AddIngredient("5UF98", new IngredientInfo(IngredientType.Extender, 0.99, ColorGroup.PinkRed, Availability.Available, 42644, false, 0, 0, 0, 0, 1, "PR 659"));
            AddIngredient("5UF99", new IngredientInfo(IngredientType.Extender, 1.05, ColorGroup.White, Availability.Available, 42654, false, 0, 0, 0, 0, 1, "PW 197"));
            AddIngredient("5UG01", new IngredientInfo(IngredientType.Extender, 1.04, ColorGroup.Black, Availability.Available, 42664, false, 0, 0, 0, 0, 1, "PBK 528"));
            // The last five calls step their integers by 9, from 42743 to 42779. They pass the
            // same type, value, group and label. The keys jump from 5AG23 to 5AG25.
            AddIngredient("5AG20", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 42743, false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient("5AG21", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 42752, false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient("5AG22", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 42761, false, 0, 0, 0, 0, 1, "Aluminium"));
            AddIngredient("5AG23", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 42770, false, 0, 0, 0, 0, 1, "Aluminium"));
            // 42779 is the highest integer in the method. A call added after this one with a
            // larger integer keeps the strictly rising order that holds from the first call to
            // here.
            AddIngredient("5AG25", new IngredientInfo(IngredientType.Aluminium, 1.4, ColorGroup.None, Availability.Available, 42779, false, 0, 0, 0, 0, 1, "Aluminium"));
        }
    }
}

/*
 * Defines one product as a sealed subclass of ZENBEZAProduct whose work is almost all data: two
 * overridden properties return fixed answers, the constructor registers a settings type, and two
 * protected overrides fill an ingredient table and a conversion-factor table. Every key in both
 * tables is a string constant from the nested Toners class, so the two tables agree on spelling
 * only because they share those constants. Nothing in this file calls InitializeIngredients or
 * InitializeConversionFactors, so when and in what order they run is decided by the base class.
 * The conversion step runs every registration, collects each boolean result, and throws if any
 * result is false.
 */
#region

using System;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
#endregion

namespace JALRILIX.Products
{
    /// <summary>
    /// DALDARA EWB-595/597
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class APCEWB_595_597
        : ZENBEZAProduct
    {
        #region Properties/Indexers/Events

        /// <summary>
        /// Gets wherever or not the product is a dervied product or
        /// not (i.e. multi-toner product).
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Returns a constant, so the answer never depends on instance state or on which
            // ingredients were registered; changing it changes the answer for every caller that
            // reads this override.
            get { return true; }
        }

        /// <summary>
        /// Gets the introdcution date of the product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Builds a new DateTime from fixed year, month and day parts on each read, with no
            // time of day and Kind Unspecified, so repeated reads compare equal; DateTime is a
            // value type, so a caller cannot change the stored answer through the returned value.
            get { return new DateTime(2008, 1, 1); }
        }

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Internal, so only code in the same assembly can create this product; the base
        /// constructor receives a number, the display name also shown in the class summary, and a
        /// short code, and it runs before the body below.
        /// </summary>
        internal APCEWB_595_597()
            : base(58, "DALDARA EWB-595/597", "EWB595")
        {
            // Passes only a type pair, the IFormulationSettings interface first and the
            // product-specific settings class second, and does so after the base constructor has
            // finished, so any base state the registration relies on already exists.
            RegisterServiceByType<IFormulationSettings, APCEWB_595_597FormulationSettings>();
        }

        #endregion

        #region Methods/Operators

        /// <summary>
        /// Initializes ingredient collection.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call pairs a Toners constant with an IngredientInfo built from twelve
            // positional arguments: in every call the sixth is false and the seventh, ninth and
            // tenth are 0.0, while the type, the second argument, the group, the availability, the
            // fifth integer and the trailing description change from entry to entry. Entries are
            // written in rising order of the fifth argument, so this first call, with 92, is the
            // only one below 1000. How AddIngredient handles a repeated key is decided in the base
            // class, not here.
            AddIngredient(Toners._B7Z114, new IngredientInfo(IngredientType.Toner, 1.247, (ColorGroup)35, Availability.Active, 92, false, 0.0, 0, 0.0, 0.0, 1.0, "Black"));
            // Starts the Toner entries whose fifth argument counts up by one from 1001; this entry
            // and the ten after it share group 166. Its matching conversion call is one of the few
            // in this early range that uses the three-argument form.
            AddIngredient(Toners._B7G163, new IngredientInfo(IngredientType.Toner, 1.176, (ColorGroup)166, Availability.Active, 1001, false, 0.0, 0, 0.0, 0.0, 1.0, "Irgazin Yellow  L 0800"));
            // Second argument 1.794, well above the 1.176 of the previous entry although both are
            // in group 166; the matching conversion call passes false as its fourth argument.
            AddIngredient(Toners._B3G528, new IngredientInfo(IngredientType.Toner, 1.794, (ColorGroup)166, Availability.Active, 1002, false, 0.0, 0, 0.0, 0.0, 1.0, "DCC Yellow 14247"));
            // At 1.109 this is the smallest second argument among the group-166 toners; the fifth
            // argument keeps stepping by one and is now 1003.
            AddIngredient(Toners._B3G290, new IngredientInfo(IngredientType.Toner, 1.109, (ColorGroup)166, Availability.Active, 1003, false, 0.0, 0, 0.0, 0.0, 1.0, "Bayfast Yellow Y5688"));
            // A B7-prefixed key placed among B3 keys; order follows the fifth argument, not the
            // prefix. Unlike B7G163 three entries up, its conversion call passes false.
            AddIngredient(Toners._B7G452, new IngredientInfo(IngredientType.Toner, 1.248, (ColorGroup)166, Availability.Active, 1004, false, 0.0, 0, 0.0, 0.0, 1.0, "Fanchon Yellow 139 279-5740"));
            // Group 166 with 1.129; the key text comes from the Toners constant, so AddIngredient
            // and AddConversionFactor receive the identical string.
            AddIngredient(Toners._B3G169, new IngredientInfo(IngredientType.Toner, 1.129, (ColorGroup)166, Availability.Active, 1005, false, 0.0, 0, 0.0, 0.0, 1.0, "Hostaperm Yellow H3G"));
            // The value 1.208 recurs later on B7R256 and B3Z054, so the second argument alone does
            // not identify an ingredient; the key does.
            AddIngredient(Toners._B3G154, new IngredientInfo(IngredientType.Toner, 1.208, (ColorGroup)166, Availability.Active, 1006, false, 0.0, 0, 0.0, 0.0, 1.0, "Novoperm Yellow HR 70"));
            // Fifth argument 1007; from 1001 onward these values rise by exactly one per line
            // through the early toners, effect pigments and aluminium entries.
            AddIngredient(Toners._B3G093, new IngredientInfo(IngredientType.Toner, 1.264, (ColorGroup)166, Availability.Active, 1007, false, 0.0, 0, 0.0, 0.0, 1.0, "Irgazin Yellow L 2040"));
            // 1.799 is the second-largest second argument among the group-166 toners, just below
            // the 1.849 of B3G447 two entries further on.
            AddIngredient(Toners._B3G678, new IngredientInfo(IngredientType.Toner, 1.799, (ColorGroup)166, Availability.Active, 1008, false, 0.0, 0, 0.0, 0.0, 1.0, "Heucodur Yellow 5R"));
            // Still group 166, now with 1.632; its conversion call passes false like most keys in
            // this early range.
            AddIngredient(Toners._B3G117, new IngredientInfo(IngredientType.Toner, 1.632, (ColorGroup)166, Availability.Active, 1009, false, 0.0, 0, 0.0, 0.0, 1.0, "Bayferrox 3910"));
            // 1.849 is the largest second argument in group 166; among all Toner entries only
            // B3R912, B3T068 and B7T068 pass a larger value.
            AddIngredient(Toners._B3G447, new IngredientInfo(IngredientType.Toner, 1.849, (ColorGroup)166, Availability.Active, 1010, false, 0.0, 0, 0.0, 0.0, 1.0, "Bayferrox 943"));
            // Last of the eleven group-166 toners; its conversion call uses the three-argument
            // form, as do only B7G163 and B3D170 among keys numbered 1001 to 1155.
            AddIngredient(Toners._B3G214, new IngredientInfo(IngredientType.Toner, 1.332, (ColorGroup)166, Availability.Active, 1011, false, 0.0, 0, 0.0, 0.0, 1.0, "Sicotrans Yellow L 1916"));
            // The group switches to 127 for this entry and the next, which shows the group is set
            // per call and is not derived from the key or from the Toner type.
            AddIngredient(Toners._B7S035, new IngredientInfo(IngredientType.Toner, 1.141, (ColorGroup)127, Availability.Active, 1012, false, 0.0, 0, 0.0, 0.0, 1.0, "Irgazin Cosmoray Orange L 2950"));
            // Second and last group-127 toner in this run, with 1.233; the following block
            // switches to group 141.
            AddIngredient(Toners._B3S047, new IngredientInfo(IngredientType.Toner, 1.233, (ColorGroup)127, Availability.Active, 1013, false, 0.0, 0, 0.0, 0.0, 1.0, "Novoperm Orange HL 70"));
            // Opens the group-141 toners. The block runs to B3R613, pauses for the two group-37
            // entries B3R192 and B3D170, resumes at B3R912 and ends at B3R228.
            AddIngredient(Toners._B3R157, new IngredientInfo(IngredientType.Toner, 1.384, (ColorGroup)141, Availability.Active, 1014, false, 0.0, 0, 0.0, 0.0, 1.0, "Hostaperm Scarlet GO"));
            // Second argument 1.215. A phasing-out Toner entry under key 0SP231 later carries a
            // description ending in the same text but passes 1.251 and its own fifth argument, so
            // both are kept as separate keys.
            AddIngredient(Toners._B3RB03, new IngredientInfo(IngredientType.Toner, 1.215, (ColorGroup)141, Availability.Active, 1015, false, 0.0, 0, 0.0, 0.0, 1.0, "Cinilex DPP Red SR1C"));
            // Group 141 with 1.187; B7 and B3 keys interleave here because the order follows the
            // fifth argument, now 1016.
            AddIngredient(Toners._B7R138, new IngredientInfo(IngredientType.Toner, 1.187, (ColorGroup)141, Availability.Active, 1016, false, 0.0, 0, 0.0, 0.0, 1.0, "Cinilex DPP Red ST"));
            // 1.159 with fifth argument 1017; the conversion entry for this key passes false as
            // its fourth argument.
            AddIngredient(Toners._B3R297, new IngredientInfo(IngredientType.Toner, 1.159, (ColorGroup)141, Availability.Active, 1017, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliogen Red L 4039"));
            // 1.168 is only 0.009 above the previous entry's value; no rounding happens in this
            // method, and the literal goes to IngredientInfo as written.
            AddIngredient(Toners._B7R810, new IngredientInfo(IngredientType.Toner, 1.168, (ColorGroup)141, Availability.Active, 1018, false, 0.0, 0, 0.0, 0.0, 1.0, "Cinilex Red SR3C"));
            // Group 141 with 1.112; the description differs in wording from its neighbours but the
            // group stays the same, because the group comes only from the cast integer.
            AddIngredient(Toners._B3R298, new IngredientInfo(IngredientType.Toner, 1.112, (ColorGroup)141, Availability.Active, 1019, false, 0.0, 0, 0.0, 0.0, 1.0, "Cinquasia Magenta L 4530"));
            // 1.089 is the smallest second argument among the group-141 toners; the fifth argument
            // is 1020.
            AddIngredient(Toners._B7R599, new IngredientInfo(IngredientType.Toner, 1.089, (ColorGroup)141, Availability.Active, 1020, false, 0.0, 0, 0.0, 0.0, 1.0, "Hostaperm Red P2GL-WD"));
            // 1.208 again, the same value as B3G154 and B3Z054; only the key and the fifth
            // argument, 1021, tell these entries apart in code.
            AddIngredient(Toners._B7R256, new IngredientInfo(IngredientType.Toner, 1.208, (ColorGroup)141, Availability.Active, 1021, false, 0.0, 0, 0.0, 0.0, 1.0, "Quindo Magenta 202 (228-6843)"));
            // Group 141 with 1.126 and fifth argument 1022; its conversion call passes false.
            AddIngredient(Toners._B3R066, new IngredientInfo(IngredientType.Toner, 1.126, (ColorGroup)141, Availability.Active, 1022, false, 0.0, 0, 0.0, 0.0, 1.0, "Hostaperm Pink E"));
            // 1.119, close to the 1.126 just above; each value is stored independently, and no
            // value in this table is derived from another.
            AddIngredient(Toners._B7R853, new IngredientInfo(IngredientType.Toner, 1.119, (ColorGroup)141, Availability.Active, 1023, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliogen Red L 3875"));
            // Group 141 with 1.148; fifth argument 1024 keeps the step of one.
            AddIngredient(Toners._B3R367, new IngredientInfo(IngredientType.Toner, 1.148, (ColorGroup)141, Availability.Active, 1024, false, 0.0, 0, 0.0, 0.0, 1.0, "Perrindo Maroon 179 229-6436"));
            // 1.091, the second smallest in the group-141 toners after B7R599's 1.089; last entry
            // before two group-37 toners interrupt the block.
            AddIngredient(Toners._B3R613, new IngredientInfo(IngredientType.Toner, 1.091, (ColorGroup)141, Availability.Active, 1025, false, 0.0, 0, 0.0, 0.0, 1.0, "Irgazin Rubine L 4025"));
            // Group 37 here, the same group used later by the blue-described toners, although this
            // key keeps the R letter; the group does not follow the key letters.
            AddIngredient(Toners._B3R192, new IngredientInfo(IngredientType.Toner, 1.165, (ColorGroup)37, Availability.Active, 1026, false, 0.0, 0, 0.0, 0.0, 1.0, "Quindo Violet 19 (228-6926)"));
            // Group 37 with 1.141; its conversion call uses the three-argument form, unlike the
            // neighbouring keys, which pass false.
            AddIngredient(Toners._B3D170, new IngredientInfo(IngredientType.Toner, 1.141, (ColorGroup)37, Availability.Active, 1027, false, 0.0, 0, 0.0, 0.0, 1.0, "Hostaperm Violet RL Spec"));
            // 2.059, the largest second argument among the group-141 toners and nearly double the
            // 1.091 of B3R613.
            AddIngredient(Toners._B3R912, new IngredientInfo(IngredientType.Toner, 2.059, (ColorGroup)141, Availability.Active, 1028, false, 0.0, 0, 0.0, 0.0, 1.0, "Ferroxide Red 216M"));
            // Back in group 141 with 1.481; fifth argument 1029.
            AddIngredient(Toners._B3R132, new IngredientInfo(IngredientType.Toner, 1.481, (ColorGroup)141, Availability.Active, 1029, false, 0.0, 0, 0.0, 0.0, 1.0, "Sicotrans Red L 2915 D"));
            // Last group-141 toner in the early run, with 1.293; the next entry moves to group 39.
            AddIngredient(Toners._B3R228, new IngredientInfo(IngredientType.Toner, 1.293, (ColorGroup)141, Availability.Active, 1030, false, 0.0, 0, 0.0, 0.0, 1.0, "Cappoxyt Red 4435 B"));
            // The only Toner entry with group 39; other group-39 entries in this method are effect
            // pigments such as 5P588, 5P349 and 5A692 and their B3 counterparts.
            AddIngredient(Toners._B3D047, new IngredientInfo(IngredientType.Toner, 1.144, (ColorGroup)39, Availability.Active, 1031, false, 0.0, 0, 0.0, 0.0, 1.0, "Hostaperm Brown HFR 01"));
            // Group 37 with 1.173. A later Active entry under B7B189 repeats this description with
            // 1.214 and fifth argument 5711, so the two prefixes are distinct ingredients with
            // distinct values.
            AddIngredient(Toners._B3B189, new IngredientInfo(IngredientType.Toner, 1.173, (ColorGroup)37, Availability.Active, 1032, false, 0.0, 0, 0.0, 0.0, 1.0, "Sunfast Blue 248-0615"));
            // Group 37 with 1.167; fifth argument 1033.
            AddIngredient(Toners._B3B157, new IngredientInfo(IngredientType.Toner, 1.167, (ColorGroup)37, Availability.Active, 1033, false, 0.0, 0, 0.0, 0.0, 1.0, "Heliogen Blue L 7101 F"));
            // 1.107, the lowest second argument among the group-37 toners in this run.
            AddIngredient(Toners._B3B177, new IngredientInfo(IngredientType.Toner, 1.107, (ColorGroup)37, Availability.Active, 1034, false, 0.0, 0, 0.0, 0.0, 1.0, "Palomar Blue 248-4806"));
            // Group 37 with 1.243, the highest among the B3B keys in this run.
            AddIngredient(Toners._B3B283, new IngredientInfo(IngredientType.Toner, 1.243, (ColorGroup)37, Availability.Active, 1035, false, 0.0, 0, 0.0, 0.0, 1.0, "Palomar Turquoise 264-4900"));
            // 1.189 with fifth argument 1036; its conversion call passes false.
            AddIngredient(Toners._B3B153, new IngredientInfo(IngredientType.Toner, 1.189, (ColorGroup)37, Availability.Active, 1036, false, 0.0, 0, 0.0, 0.0, 1.0, "Sunfast Blue 248-4707"));
            // Group 37 with 1.196; values in this block stay between 1.107 and 1.243.
            AddIngredient(Toners._B3B155, new IngredientInfo(IngredientType.Toner, 1.196, (ColorGroup)37, Availability.Active, 1037, false, 0.0, 0, 0.0, 0.0, 1.0, "Heliogen Blue L 6700 F"));
            // A B7 key inside the B3B block, placed by its fifth argument, 1038; the conversion
            // call passes false.
            AddIngredient(Toners._B7B975, new IngredientInfo(IngredientType.Toner, 1.139, (ColorGroup)37, Availability.Active, 1038, false, 0.0, 0, 0.0, 0.0, 1.0, "Heliogen Blue L 6950"));
            // 1.122 here; a later entry under B7B260 repeats this description but passes 1.0 and
            // fifth argument 5712.
            AddIngredient(Toners._B3B260, new IngredientInfo(IngredientType.Toner, 1.122, (ColorGroup)37, Availability.Active, 1039, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliogen Blue L 6482"));
            // Group 79 starts with 1.5, the first of two group-79 toners.
            AddIngredient(Toners._B3V058, new IngredientInfo(IngredientType.Toner, 1.5, (ColorGroup)79, Availability.Active, 1040, false, 0.0, 0, 0.0, 0.0, 1.0, "Monastral Green 6Y-C"));
            // Second group-79 toner, with 1.313; its conversion call passes false.
            AddIngredient(Toners._B3V294, new IngredientInfo(IngredientType.Toner, 1.313, (ColorGroup)79, Availability.Active, 1041, false, 0.0, 0, 0.0, 0.0, 1.0, "Heliogen Green L 8735"));
            // Group 35, shared with B7Z114 at the top of the method; second argument 1.208.
            AddIngredient(Toners._B3Z054, new IngredientInfo(IngredientType.Toner, 1.208, (ColorGroup)35, Availability.Active, 1042, false, 0.0, 0, 0.0, 0.0, 1.0, "Printex G Powder"));
            // 1.064 here; the later B7Z110 entry repeats this description with 1.06 and fifth
            // argument 5713.
            AddIngredient(Toners._B3Z110, new IngredientInfo(IngredientType.Toner, 1.064, (ColorGroup)35, Availability.Active, 1043, false, 0.0, 0, 0.0, 0.0, 1.0, "Colour Black FW 200 Powder"));
            // 1.117 here; the later B7Z415 entry repeats this description with 1.0 and fifth
            // argument 5714.
            AddIngredient(Toners._B3Z415, new IngredientInfo(IngredientType.Toner, 1.117, (ColorGroup)35, Availability.Active, 1044, false, 0.0, 0, 0.0, 0.0, 1.0, "Emperor 2000"));
            // Group 164 with 2.121. The next line repeats this description under B7T068 with 2.28,
            // so a description is not a unique key.
            AddIngredient(Toners._B3T068, new IngredientInfo(IngredientType.Toner, 2.121, (ColorGroup)164, Availability.Active, 1045, false, 0.0, 0, 0.0, 0.0, 1.0, "Kronos 2310"));
            // 2.28 is the largest second argument of any Toner entry; only the key and fifth
            // argument, 1046, separate it from B3T068 above.
            AddIngredient(Toners._B7T068, new IngredientInfo(IngredientType.Toner, 2.28, (ColorGroup)164, Availability.Active, 1046, false, 0.0, 0, 0.0, 0.0, 1.0, "Kronos 2310"));
            // Last toner of the early run, fifth argument 1047; the next entry starts the effect
            // pigments at 1048.
            AddIngredient(Toners._B3T193, new IngredientInfo(IngredientType.Toner, 1.739, (ColorGroup)164, Availability.Active, 1047, false, 0.0, 0, 0.0, 0.0, 1.0, "Titanium Dioxide MT-700HD"));
            // First effect pigment, group 164 with 3.1. Its B3P371 counterpart repeats the
            // description and group, passes 1.11, and has fifth argument 1048 + 156 = 1204; that
            // offset of 156 holds for each 5-prefixed entry from here through 5A782.
            AddIngredient(Toners._5P371, new IngredientInfo(IngredientType.EffectPigment, 3.1, (ColorGroup)164, Availability.Active, 1048, false, 0.0, 0, 0.0, 0.0, 1.0, "Magnapearl Exterior CFS 3103"));
            // Group 164 with 3.1; the B3P306 counterpart passes 1.11 with fifth argument 1049 +
            // 156 = 1205.
            AddIngredient(Toners._5P306, new IngredientInfo(IngredientType.EffectPigment, 3.1, (ColorGroup)164, Availability.Active, 1049, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9111 Rutile Fine Satin SW"));
            // 3.1 again; the counterpart B3P320 is at 1050 + 156 = 1206 with 1.11.
            AddIngredient(Toners._5P320, new IngredientInfo(IngredientType.EffectPigment, 3.1, (ColorGroup)164, Availability.Active, 1050, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9121 Rutile Lustre Satin SW"));
            // 3.2 in group 164; B3P514 mirrors it at 1051 + 156 = 1207.
            AddIngredient(Toners._5P514, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)164, Availability.Active, 1051, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Fine Pearl 1303V"));
            // 2.9 in group 164, the lowest so far in this block; B3P296 mirrors it at 1208.
            AddIngredient(Toners._5P296, new IngredientInfo(IngredientType.EffectPigment, 2.9, (ColorGroup)164, Availability.Active, 1052, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9103 Sterling Silver SW"));
            // Group changes to 78 with 2.9; B3P330 keeps group 78 and sits at 1053 + 156 = 1209.
            AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.EffectPigment, 2.9, (ColorGroup)78, Availability.Active, 1053, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9602 Silver-Grey SW"));
            // Group 78 with 3.0; the B3P254 counterpart is at 1210.
            AddIngredient(Toners._5P254, new IngredientInfo(IngredientType.EffectPigment, 3.0, (ColorGroup)78, Availability.Active, 1054, false, 0.0, 0, 0.0, 0.0, 1.0, "Black Olive Exterior 0C03Z"));
            // Group 166 with 3.2; B3P325 mirrors group and description at 1055 + 156 = 1211.
            AddIngredient(Toners._5P325, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)166, Availability.Active, 1055, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9201 Rutile Fine Gold SW"));
            // 3.1 in group 166; B3P606 mirrors it at 1212.
            AddIngredient(Toners._5P606, new IngredientInfo(IngredientType.EffectPigment, 3.1, (ColorGroup)166, Availability.Active, 1056, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9205 Rutile Platinum Gold SW"));
            // 3.3 in group 166; B3P367 is its counterpart at 1213.
            AddIngredient(Toners._5P367, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)166, Availability.Active, 1057, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Gold 2303Z"));
            // 3.3 in group 166; B3P326 mirrors it at 1058 + 156 = 1214.
            AddIngredient(Toners._5P326, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)166, Availability.Active, 1058, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9323 Royal Gold Satin SW"));
            // 3.2 in group 166; B3P312 is at 1215.
            AddIngredient(Toners._5P312, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)166, Availability.Active, 1059, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9303 Royal Gold SW"));
            // Group 39 with 3.4; B3P588 keeps group 39 at 1060 + 156 = 1216.
            AddIngredient(Toners._5P588, new IngredientInfo(IngredientType.EffectPigment, 3.4, (ColorGroup)39, Availability.Active, 1060, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9522 Red-Brown Satin SW"));
            // Group 39 with 3.2; B3P349 mirrors it at 1217.
            AddIngredient(Toners._5P349, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)39, Availability.Active, 1061, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9502 Red-Brown SW"));
            // Group 127 with 3.3; B3P131 is at 1062 + 156 = 1218.
            AddIngredient(Toners._5P131, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)127, Availability.Active, 1062, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior CFS Fine Orange 339 V"));
            // Group 127 with 3.3; B3P513 mirrors it at 1219.
            AddIngredient(Toners._5P513, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)127, Availability.Active, 1063, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Fine Orange 3303V"));
            // Group 127 with 3.3; B3P643 mirrors it at 1220.
            AddIngredient(Toners._5P643, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)127, Availability.Active, 1064, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Orange 3303Z"));
            // Group 141 begins for effect pigments with 3.5; B3P439 is at 1065 + 156 = 1221.
            AddIngredient(Toners._5P439, new IngredientInfo(IngredientType.EffectPigment, 3.5, (ColorGroup)141, Availability.Active, 1065, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9524 Red Satin SW"));
            // Group 141 with 3.2; B3P350 mirrors it at 1222.
            AddIngredient(Toners._5P350, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)141, Availability.Active, 1066, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9504 Red SW"));
            // 3.8, the largest value among the 5P group-141 pigments; B3P343 is at 1223 with 1.11.
            AddIngredient(Toners._5P343, new IngredientInfo(IngredientType.EffectPigment, 3.8, (ColorGroup)141, Availability.Active, 1067, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Fine Russet 4503V"));
            // Passes 1.0 while the group-141 pigments around it pass values from 3.1 to 3.8; the
            // B3P477 counterpart passes 1.11 at 1068 + 156 = 1224.
            AddIngredient(Toners._5P477, new IngredientInfo(IngredientType.EffectPigment, 1.0, (ColorGroup)141, Availability.Active, 1068, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Russet 4503Z"));
            // Group 141 with 3.2; B3P384 mirrors it at 1225.
            AddIngredient(Toners._5P384, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)141, Availability.Active, 1069, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9211 Rutile Fine Red SW"));
            // Group 141 with 3.2; B3P740 is at 1070 + 156 = 1226.
            AddIngredient(Toners._5P740, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)141, Availability.Active, 1070, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9215 Rutile Red Pearl SW"));
            // 3.3 in group 141; B3P321 mirrors it at 1227.
            AddIngredient(Toners._5P321, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)141, Availability.Active, 1071, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Red 4303Z"));
            // 3.39, a value with two decimals; B3P340 passes 1.11 at 1228.
            AddIngredient(Toners._5P340, new IngredientInfo(IngredientType.EffectPigment, 3.39, (ColorGroup)141, Availability.Active, 1072, false, 0.0, 0, 0.0, 0.0, 1.0, "Lumina Exterior Red 4303D"));
            // 3.1 in group 141; B3P615 mirrors it at 1073 + 156 = 1229.
            AddIngredient(Toners._5P615, new IngredientInfo(IngredientType.EffectPigment, 3.1, (ColorGroup)141, Availability.Active, 1073, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma F80-51 SW Ferric Red"));
            // 3.25 in group 141; B3P549 mirrors it at 1230.
            AddIngredient(Toners._5P549, new IngredientInfo(IngredientType.EffectPigment, 3.25, (ColorGroup)141, Availability.Active, 1074, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin GP Rutile Red WNT"));
            // Group 79 inside the group-141 run; its B3P295 counterpart uses group 79 as well, at
            // 1075 + 156 = 1231.
            AddIngredient(Toners._5P295, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)79, Availability.Active, 1075, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9507 Scarab Red SW"));
            // Back to group 141 with 3.6; B3P347 mirrors it at 1232.
            AddIngredient(Toners._5P347, new IngredientInfo(IngredientType.EffectPigment, 3.6, (ColorGroup)141, Availability.Active, 1076, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9525 Red Violet Satin SW"));
            // Group 141 with 3.3; B3P344 is at 1233.
            AddIngredient(Toners._5P344, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)141, Availability.Active, 1077, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9505 Red-Violet SW"));
            // Group 37 begins for effect pigments with 3.3; B3P332 mirrors it at 1078 + 156 =
            // 1234.
            AddIngredient(Toners._5P332, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)37, Availability.Active, 1078, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9223 Rutile Fine Lilac SW"));
            // Group 37 with 3.2; B3P294 is at 1235.
            AddIngredient(Toners._5P294, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)37, Availability.Active, 1079, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9219 Rutile Lilac Pearl SW"));
            // Passes 1.0 where its group-37 neighbours pass 3.2 to 3.6; the B3P388 counterpart
            // passes 1.11 at 1236. The description keeps its trailing space, so it is not trimmed
            // here.
            AddIngredient(Toners._5P388, new IngredientInfo(IngredientType.EffectPigment, 1.0, (ColorGroup)37, Availability.Active, 1080, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior 5303 V (CFS) Mearlin Fine Violet "));
            // Group 37 with 3.3; B3P316 mirrors it at 1081 + 156 = 1237.
            AddIngredient(Toners._5P316, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)37, Availability.Active, 1081, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Violet 5303Z"));
            // 3.2 in group 37; B3P319 is at 1238.
            AddIngredient(Toners._5P319, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)37, Availability.Active, 1082, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9225 Rutile Blue Pearl SW"));
            // 3.3 in group 37; B3P307 mirrors it at 1239.
            AddIngredient(Toners._5P307, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)37, Availability.Active, 1083, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9221 Rutile Fine Blue SW"));
            // 3.6 in group 37; B3P029 mirrors it at 1084 + 156 = 1240.
            AddIngredient(Toners._5P029, new IngredientInfo(IngredientType.EffectPigment, 3.6, (ColorGroup)37, Availability.Active, 1084, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Fine Blue 639V"));
            // 3.3 in group 37; B3P315 is at 1241.
            AddIngredient(Toners._5P315, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)37, Availability.Active, 1085, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Blue 6303Z"));
            // 3.2 in group 37. The next entry shares most of this description but not all of it,
            // and each keeps its own key and counterpart, here B3P767 at 1242.
            AddIngredient(Toners._5P767, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)37, Availability.Active, 1086, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 97225 Ultra Rutile Blue Pearl SW"));
            // Group 37 with 3.2; the description differs from the previous line only in its
            // ending, and B3P255 mirrors it at 1243.
            AddIngredient(Toners._5P255, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)37, Availability.Active, 1087, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 97225 Ultra Rutile Blue Pearl WR II"));
            // 3.49 in group 37; B3P323 passes 1.11 at 1088 + 156 = 1244.
            AddIngredient(Toners._5P323, new IngredientInfo(IngredientType.EffectPigment, 3.49, (ColorGroup)37, Availability.Active, 1088, false, 0.0, 0, 0.0, 0.0, 1.0, "Lumina Exterior Red Blue 6303D"));
            // 3.2 in group 37; B3P735 mirrors it at 1245.
            AddIngredient(Toners._5P735, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)37, Availability.Active, 1089, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9440 SW Colibri Blue Green"));
            // 3.4 in group 37; B3P076 mirrors it at 1246.
            AddIngredient(Toners._5P076, new IngredientInfo(IngredientType.EffectPigment, 3.4, (ColorGroup)37, Availability.Active, 1090, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Blue Green 7289Z"));
            // Group 79 with 3.4; B3P668 keeps group 79 at 1091 + 156 = 1247.
            AddIngredient(Toners._5P668, new IngredientInfo(IngredientType.EffectPigment, 3.4, (ColorGroup)79, Availability.Active, 1091, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9231 SW Rutile Fine Green"));
            // Group 79 with 3.3; B3P293 mirrors it at 1248.
            AddIngredient(Toners._5P293, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)79, Availability.Active, 1092, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9235 Rutile Green Pearl SW"));
            // Group 79 with 3.3; B3P032 is at 1249.
            AddIngredient(Toners._5P032, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)79, Availability.Active, 1093, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Bright Green 8289X"));
            // Group 79 with 3.4; B3P317 mirrors it at 1094 + 156 = 1250.
            AddIngredient(Toners._5P317, new IngredientInfo(IngredientType.EffectPigment, 3.4, (ColorGroup)79, Availability.Active, 1094, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Green 8303Z"));
            // Group 79 with 3.4; B3P292 is at 1251.
            AddIngredient(Toners._5P292, new IngredientInfo(IngredientType.EffectPigment, 3.4, (ColorGroup)79, Availability.Active, 1095, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9444 Moss Green SW"));
            // Group 127 with 3.2; B3P838 repeats the full description, including its leading
            // digits, at 1252.
            AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)127, Availability.Active, 1096, false, 0.0, 0, 0.0, 0.0, 1.0, "158146 Pyrisma M40-58 SW Ambercup Orange"));
            // Group 37 with 3.25; B3P216 mirrors it at 1097 + 156 = 1253.
            AddIngredient(Toners._5P216, new IngredientInfo(IngredientType.EffectPigment, 3.25, (ColorGroup)37, Availability.Active, 1097, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-23 SW Color Space Blue"));
            // Group 79 with 3.35; B3P617 mirrors it at 1254.
            AddIngredient(Toners._5P617, new IngredientInfo(IngredientType.EffectPigment, 3.35, (ColorGroup)79, Availability.Active, 1098, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-24 SW Color Space Green"));
            // Group 166 with 3.2; B3P629 mirrors it at 1255.
            AddIngredient(Toners._5P629, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)166, Availability.Active, 1099, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-20 SW Color Space Yellow"));
            // Group 37 with 3.25; B3P402 keeps group 37 at 1100 + 156 = 1256.
            AddIngredient(Toners._5P402, new IngredientInfo(IngredientType.EffectPigment, 3.25, (ColorGroup)37, Availability.Active, 1100, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-26 SW Color Space Magenta"));
            // Group 37 with 3.25; B3P616 mirrors it at 1257.
            AddIngredient(Toners._5P616, new IngredientInfo(IngredientType.EffectPigment, 3.25, (ColorGroup)37, Availability.Active, 1101, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-22 SW Color Space Violet"));
            // Group 37 with 3.35; B3P619 is at 1258.
            AddIngredient(Toners._5P619, new IngredientInfo(IngredientType.EffectPigment, 3.35, (ColorGroup)37, Availability.Active, 1102, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-27 SW Color Space Indigo"));
            // First use of group 161; the B3P618 counterpart keeps group 161 at 1103 + 156 = 1259.
            AddIngredient(Toners._5P618, new IngredientInfo(IngredientType.EffectPigment, 3.35, (ColorGroup)161, Availability.Active, 1103, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-25 SW Color Space Turquoise"));
            // The key carries an A after the 5, yet the type is EffectPigment, so the type is set
            // per call and not read from the key. B3AB92 mirrors it at 1260.
            AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.EffectPigment, 3.8, (ColorGroup)164, Availability.Active, 1104, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T61-10 WNT Micro Silver Exterior Pigment"));
            // 3.9 in group 164; B3A676 mirrors it at 1261.
            AddIngredient(Toners._5A676, new IngredientInfo(IngredientType.EffectPigment, 3.9, (ColorGroup)164, Availability.Active, 1105, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-10 SW Crystal Silver"));
            // 4.0 in group 166; B3A677 is at 1106 + 156 = 1262.
            AddIngredient(Toners._5A677, new IngredientInfo(IngredientType.EffectPigment, 4.0, (ColorGroup)166, Availability.Active, 1106, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-20 SW Sunbeam Gold"));
            // 3.9 in group 141; B3A798 mirrors it at 1263.
            AddIngredient(Toners._5A798, new IngredientInfo(IngredientType.EffectPigment, 3.9, (ColorGroup)141, Availability.Active, 1107, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-21 SW Solaris Red"));
            // 3.8 in group 37; B3A162 mirrors it at 1264.
            AddIngredient(Toners._5A162, new IngredientInfo(IngredientType.EffectPigment, 3.8, (ColorGroup)37, Availability.Active, 1108, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-22 WNT Amethyst Dream"));
            // 3.8 in group 37; B3A704 is at 1109 + 156 = 1265.
            AddIngredient(Toners._5A704, new IngredientInfo(IngredientType.EffectPigment, 3.8, (ColorGroup)37, Availability.Active, 1109, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-23 SW Galaxy Blue"));
            // 4.0 in group 79; B3A731 mirrors it at 1266.
            AddIngredient(Toners._5A731, new IngredientInfo(IngredientType.EffectPigment, 4.0, (ColorGroup)79, Availability.Active, 1110, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-24 SW Stellar Green"));
            // Group 161 with 3.6, the second user of that group; B3A746 mirrors it at 1267.
            AddIngredient(Toners._5A746, new IngredientInfo(IngredientType.EffectPigment, 3.6, (ColorGroup)161, Availability.Active, 1111, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-25 SW Cosmic Turquoise"));
            // Group 39 with 4.1; B3A692 keeps group 39 at 1112 + 156 = 1268.
            AddIngredient(Toners._5A692, new IngredientInfo(IngredientType.EffectPigment, 4.1, (ColorGroup)39, Availability.Active, 1112, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic F60-50 SW Fireside Copper"));
            // 4.2 is the largest second argument in this method; the B3A678 counterpart passes
            // 1.11 at 1269.
            AddIngredient(Toners._5A678, new IngredientInfo(IngredientType.EffectPigment, 4.2, (ColorGroup)141, Availability.Active, 1113, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic F60-51 SW Radiant Red"));
            // 3.8 in group 166; B3AD72 mirrors it at 1270.
            AddIngredient(Toners._5AD72, new IngredientInfo(IngredientType.EffectPigment, 3.8, (ColorGroup)166, Availability.Active, 1114, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic NXT M260-30 SW Leonis Gold"));
            // 4.0 in group 78; B3AD69 mirrors it at 1115 + 156 = 1271.
            AddIngredient(Toners._5AD69, new IngredientInfo(IngredientType.EffectPigment, 4.0, (ColorGroup)78, Availability.Active, 1115, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic NXT M260-60 WNT Panthera Silver"));
            // Back to 5P keys with 2.7 in group 141; B3P311 mirrors it at 1272.
            AddIngredient(Toners._5P311, new IngredientInfo(IngredientType.EffectPigment, 2.7, (ColorGroup)141, Availability.Active, 1116, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream T20-01 WNT Viola Fantasy"));
            // 2.8 in group 79; B3P612 is at 1273.
            AddIngredient(Toners._5P612, new IngredientInfo(IngredientType.EffectPigment, 2.8, (ColorGroup)79, Availability.Active, 1117, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream T20-02 WNT Arctic Fire"));
            // 2.4 in group 78; B3P614 mirrors it at 1118 + 156 = 1274.
            AddIngredient(Toners._5P614, new IngredientInfo(IngredientType.EffectPigment, 2.4, (ColorGroup)78, Availability.Active, 1118, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream T20-04 WNT Lapis Sunlight"));
            // 2.7 in group 79; B3P523 mirrors it at 1275.
            AddIngredient(Toners._5P523, new IngredientInfo(IngredientType.EffectPigment, 2.7, (ColorGroup)79, Availability.Active, 1119, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream T20-03 WNT Tropic Sunrise"));
            // 3.0 in group 141; B3P921 is at 1276.
            AddIngredient(Toners._5P921, new IngredientInfo(IngredientType.EffectPigment, 3.0, (ColorGroup)141, Availability.Active, 1120, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream F20-51 SW Lava Red"));
            // Group 35 with 2.25. Its counterpart B3Z229 is the only B3 mirror in this block that
            // does not pass 1.11; it passes 1.093 at 1121 + 156 = 1277.
            AddIngredient(Toners._5Z229, new IngredientInfo(IngredientType.EffectPigment, 2.25, (ColorGroup)35, Availability.Active, 1121, false, 0.0, 0, 0.0, 0.0, 1.0, "Graphitan 7525"));
            // 2.4 in group 164; B3P744 mirrors it at 1278.
            AddIngredient(Toners._5P744, new IngredientInfo(IngredientType.EffectPigment, 2.4, (ColorGroup)164, Availability.Active, 1122, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX C001"));
            // 2.72 in group 141; B3P933 mirrors it at 1279.
            AddIngredient(Toners._5P933, new IngredientInfo(IngredientType.EffectPigment, 2.72, (ColorGroup)141, Availability.Active, 1123, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX C241"));
            // 2.59 in group 37; B3P875 is at 1124 + 156 = 1280.
            AddIngredient(Toners._5P875, new IngredientInfo(IngredientType.EffectPigment, 2.59, (ColorGroup)37, Availability.Active, 1124, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX C261"));
            // 2.4 in group 164; B3P917 mirrors it at 1281.
            AddIngredient(Toners._5P917, new IngredientInfo(IngredientType.EffectPigment, 2.4, (ColorGroup)164, Availability.Active, 1125, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX B001"));
            // 2.8 in group 37; B3P947 mirrors it at 1282.
            AddIngredient(Toners._5P947, new IngredientInfo(IngredientType.EffectPigment, 2.8, (ColorGroup)37, Availability.Active, 1126, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX B261"));
            // 2.81 in group 37; B3P925 is at 1127 + 156 = 1283.
            AddIngredient(Toners._5P925, new IngredientInfo(IngredientType.EffectPigment, 2.81, (ColorGroup)37, Availability.Active, 1127, false, 0.0, 0, 0.0, 0.0, 1.0, "Chromaflair Blue/Red 280WR"));
            // Last 5-prefixed effect pigment in this run, 2.81 in group 79; B3P923 mirrors it at
            // 1284.
            AddIngredient(Toners._5P923, new IngredientInfo(IngredientType.EffectPigment, 2.81, (ColorGroup)79, Availability.Active, 1128, false, 0.0, 0, 0.0, 0.0, 1.0, "Chromaflair Green/Purple 190WR"));
            // Aluminium entries begin; each in this block writes its group as (ColorGroup)0. The
            // key has no 5A prefix, and its counterpart is B3T0365 at 1129 + 156 = 1285 with 1.11.
            AddIngredient(Toners._T0365, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1129, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 9165"));
            // 1.65 is the most common second argument in this aluminium block; B3A797 mirrors it
            // at 1286.
            AddIngredient(Toners._5A797, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1130, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 9160"));
            // 1.65 again; B3A784 is at 1131 + 156 = 1287.
            AddIngredient(Toners._5A784, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1131, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 9157"));
            // 1.4, the other common value in this block; B3A334 mirrors it at 1288.
            AddIngredient(Toners._5A334, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1132, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 8154"));
            // 1.4 with fifth argument 1133; B3A800 is at 1289.
            AddIngredient(Toners._5A800, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1133, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 1071"));
            // 1.4; B3A301 mirrors it at 1134 + 156 = 1290.
            AddIngredient(Toners._5A301, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1134, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2197"));
            // 1.65; B3A785 is at 1291.
            AddIngredient(Toners._5A785, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1135, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2192"));
            // The description differs from the next entry's only in its letter pair, while the key
            // and value stay separate; B3A874 mirrors it at 1292.
            AddIngredient(Toners._5A874, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1136, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL Hydrolan 2156"));
            // 1.65 with fifth argument 1137; B3A341 is at 1293.
            AddIngredient(Toners._5A341, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1137, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2156"));
            // 1.65; B3A787 mirrors it at 1138 + 156 = 1294.
            AddIngredient(Toners._5A787, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1138, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2154"));
            // 1.4; B3A783 is at 1295.
            AddIngredient(Toners._5A783, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1139, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2153"));
            // 1.65; B3A938 mirrors it at 1296.
            AddIngredient(Toners._5A938, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1140, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 214"));
            // 1.65; the description holds a double space, kept as written, and B3A876 repeats it
            // at 1141 + 156 = 1297.
            AddIngredient(Toners._5A876, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1141, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL  Hydrolan 214"));
            // 1.45 is the only value of its kind in this block; B3A988 is at 1298.
            AddIngredient(Toners._5A988, new IngredientInfo(IngredientType.Aluminium, 1.45, (ColorGroup)0, Availability.Active, 1142, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL  Hydrolan 212"));
            // 1.08 is the lowest in this block apart from 5AD73's 0.8; B3A323 mirrors it at 1299.
            AddIngredient(Toners._5A323, new IngredientInfo(IngredientType.Aluminium, 1.08, (ColorGroup)0, Availability.Active, 1143, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa Aloxal PM 2010"));
            // 1.5; B3A511 is at 1144 + 156 = 1300.
            AddIngredient(Toners._5A511, new IngredientInfo(IngredientType.Aluminium, 1.5, (ColorGroup)0, Availability.Active, 1144, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa Aloxal PM 3010"));
            // 1.5 with a description from a different family than its Stapa neighbours, still
            // typed Aluminium because the type is given per call; B3A384 mirrors it at 1301.
            AddIngredient(Toners._5A384, new IngredientInfo(IngredientType.Aluminium, 1.5, (ColorGroup)0, Availability.Active, 1145, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Gold L2020"));
            // 1.4; B3AC53 is at 1302.
            AddIngredient(Toners._5AC53, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1146, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Gold L2024"));
            // 1.54; B3AB34 mirrors it at 1147 + 156 = 1303.
            AddIngredient(Toners._5AB34, new IngredientInfo(IngredientType.Aluminium, 1.54, (ColorGroup)0, Availability.Active, 1147, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Brilliant Gold L2050"));
            // 1.5; B3A565 is at 1304.
            AddIngredient(Toners._5A565, new IngredientInfo(IngredientType.Aluminium, 1.5, (ColorGroup)0, Availability.Active, 1148, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Orange L2800"));
            // 1.4; B3AB65 mirrors it at 1305.
            AddIngredient(Toners._5AB65, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1149, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Orange L2804"));
            // 1.4; B3AE37 is at 1150 + 156 = 1306.
            AddIngredient(Toners._5AE37, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1150, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Brilliant Orange L2854"));
            // 1.7 is the largest second argument in this aluminium block; B3AD53 mirrors it at
            // 1307.
            AddIngredient(Toners._5AD53, new IngredientInfo(IngredientType.Aluminium, 1.7, (ColorGroup)0, Availability.Active, 1151, false, 0.0, 0, 0.0, 0.0, 1.0, "Meoxal F120-30 CWT Taklamakan Gold"));
            // 0.8 is the smallest Aluminium value in this method; B3AD73 passes 1.11 at 1308.
            AddIngredient(Toners._5AD73, new IngredientInfo(IngredientType.Aluminium, 0.8, (ColorGroup)0, Availability.Active, 1152, false, 0.0, 0, 0.0, 0.0, 1.0, "Meoxal F121-51 CWT Atacama Red"));
            // 1.65; B3A786 mirrors it at 1153 + 156 = 1309.
            AddIngredient(Toners._5A786, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1153, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 701"));
            // 1.65; B3A816 is at 1310.
            AddIngredient(Toners._5A816, new IngredientInfo(IngredientType.Aluminium, 1.65, (ColorGroup)0, Availability.Active, 1154, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 501"));
            // Last aluminium entry of the block, fifth argument 1155; B3A782 closes the mirrored
            // set at 1155 + 156 = 1311.
            AddIngredient(Toners._5A782, new IngredientInfo(IngredientType.Aluminium, 1.4, (ColorGroup)0, Availability.Active, 1155, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 161"));
            // Additives begin. A bare 0 is accepted where ColorGroup is expected because C# lets
            // the constant zero convert to any enum, so it equals the (ColorGroup)0 written on the
            // aluminium entries.
            AddIngredient(Toners._1H069, new IngredientInfo(IngredientType.Additive, 1.0, 0, Availability.Active, 1156, false, 0.0, 0, 0.0, 0.0, 1.0, "1H069 ACRYLIC (CO)POLYMERS DISPERSED"));
            // 1.06 with fifth argument 1157; the conversion call for this key passes false.
            AddIngredient(Toners._1H690, new IngredientInfo(IngredientType.Additive, 1.06, 0, Availability.Active, 1157, false, 0.0, 0, 0.0, 0.0, 1.0, "1H690 ACRYLIC (CO)POLYMERS DISPERSED"));
            // 1.04; the description is passed exactly as written, shorter ending included.
            AddIngredient(Toners._2W009, new IngredientInfo(IngredientType.Additive, 1.04, 0, Availability.Active, 1158, false, 0.0, 0, 0.0, 0.0, 1.0, "2W009 - Aliphatic, polyester-polycarbona"));
            // 1.06 with fifth argument 1159, the same value as 1H690 and 2W029.
            AddIngredient(Toners._2W025, new IngredientInfo(IngredientType.Additive, 1.06, 0, Availability.Active, 1159, false, 0.0, 0, 0.0, 0.0, 1.0, "2W025 WATERTHINNABLE RESINS"));
            // 1.06 again; only the key and fifth argument, 1160, distinguish it from 2W025 in
            // numeric terms.
            AddIngredient(Toners._2W029, new IngredientInfo(IngredientType.Additive, 1.06, 0, Availability.Active, 1160, false, 0.0, 0, 0.0, 0.0, 1.0, "2W029 WATERTHINNABLE RESINS"));
            // 1.07, matched later by 2W135 and 2W391.
            AddIngredient(Toners._2W036, new IngredientInfo(IngredientType.Additive, 1.07, 0, Availability.Active, 1161, false, 0.0, 0, 0.0, 0.0, 1.0, "2W036 - AQUEOUS POLYESTER POLYURETHANE D"));
            // 1.057, given to three decimals like several additives in this block.
            AddIngredient(Toners._2W058, new IngredientInfo(IngredientType.Additive, 1.057, 0, Availability.Active, 1162, false, 0.0, 0, 0.0, 0.0, 1.0, "2W058 - aliphatic polyurethane resin dis"));
            // 1.04 with fifth argument 1163; its conversion call passes false.
            AddIngredient(Toners._2W133, new IngredientInfo(IngredientType.Additive, 1.04, 0, Availability.Active, 1163, false, 0.0, 0, 0.0, 0.0, 1.0, "2W133 WATERTHINNABLE RESINS"));
            // 1.07 with fifth argument 1164; the next entry skips to 1166.
            AddIngredient(Toners._2W135, new IngredientInfo(IngredientType.Additive, 1.07, 0, Availability.Active, 1164, false, 0.0, 0, 0.0, 0.0, 1.0, "2W135 WATERTHINNABLE RESINS"));
            // The fifth argument steps by two here, from 1164 to 1166; no entry in this method
            // uses 1165.
            AddIngredient(Toners._6B173, new IngredientInfo(IngredientType.Additive, 1.4, 0, Availability.Active, 1166, false, 0.0, 0, 0.0, 0.0, 1.0, "6B173 - AQUEOUS PREPARATION CONTAINING B"));
            // 0.81 begins a run of values below 1.0 for the keys starting with 7.
            AddIngredient(Toners._7A003, new IngredientInfo(IngredientType.Additive, 0.81, 0, Availability.Active, 1167, false, 0.0, 0, 0.0, 0.0, 1.0, "7A003 ALCOHOLS"));
            // 0.785 with fifth argument 1168.
            AddIngredient(Toners._7A006, new IngredientInfo(IngredientType.Additive, 0.785, 0, Availability.Active, 1168, false, 0.0, 0, 0.0, 0.0, 1.0, "7A006 ALCOHOLS"));
            // 0.804; its conversion call passes false.
            AddIngredient(Toners._7A021, new IngredientInfo(IngredientType.Additive, 0.804, 0, Availability.Active, 1169, false, 0.0, 0, 0.0, 0.0, 1.0, "7A021 Alcohols"));
            // 0.83, the highest of the 7A values in this run.
            AddIngredient(Toners._7A029, new IngredientInfo(IngredientType.Additive, 0.83, 0, Availability.Active, 1170, false, 0.0, 0, 0.0, 0.0, 1.0, "7A029 ALCOHOLS"));
            // 0.903; 7G keys start here with values from 0.9 to 0.96.
            AddIngredient(Toners._7G004, new IngredientInfo(IngredientType.Additive, 0.903, 0, Availability.Active, 1171, false, 0.0, 0, 0.0, 0.0, 1.0, "7G004 GLYCOL ESTERS"));
            // 0.953 with fifth argument 1172.
            AddIngredient(Toners._7G006, new IngredientInfo(IngredientType.Additive, 0.953, 0, Availability.Active, 1172, false, 0.0, 0, 0.0, 0.0, 1.0, "7G006 GLYCOL ESTERS"));
            // 0.95, close to the 0.953 above, each kept as its own literal.
            AddIngredient(Toners._7G026, new IngredientInfo(IngredientType.Additive, 0.95, 0, Availability.Active, 1173, false, 0.0, 0, 0.0, 0.0, 1.0, "7G026 Glycol ESTERS"));
            // 0.96, the largest of the 7G values in this run.
            AddIngredient(Toners._7G038, new IngredientInfo(IngredientType.Additive, 0.96, 0, Availability.Active, 1174, false, 0.0, 0, 0.0, 0.0, 1.0, "7G038 GLYCOL ESTERS"));
            // 0.9 with fifth argument 1175.
            AddIngredient(Toners._7G062, new IngredientInfo(IngredientType.Additive, 0.9, 0, Availability.Active, 1175, false, 0.0, 0, 0.0, 0.0, 1.0, "7G062 GLYCOL ESTERS"));
            // 0.75 is the smallest second argument of any entry in this method.
            AddIngredient(Toners._7L006, new IngredientInfo(IngredientType.Additive, 0.75, 0, Availability.Active, 1176, false, 0.0, 0, 0.0, 0.0, 1.0, "7L006 Aliphatic hydrocarbons"));
            // 0.999 with fifth argument 1177; its conversion call passes false.
            AddIngredient(Toners._7Z007, new IngredientInfo(IngredientType.Additive, 0.999, 0, Availability.Active, 1177, false, 0.0, 0, 0.0, 0.0, 1.0, "7Z007 Deionized Water"));
            // 1.05; 8-prefixed additive keys start here.
            AddIngredient(Toners._8E890, new IngredientInfo(IngredientType.Additive, 1.05, 0, Availability.Active, 1178, false, 0.0, 0, 0.0, 0.0, 1.0, "8E890 EMULSIFIERS AND WETTING AGENTS"));
            // 0.965 with fifth argument 1179.
            AddIngredient(Toners._8EC54, new IngredientInfo(IngredientType.Additive, 0.965, 0, Availability.Active, 1179, false, 0.0, 0, 0.0, 0.0, 1.0, "8EC54 - NON-IONIC ORGANIC SURFACTANT"));
            // 1.01; its conversion call passes false.
            AddIngredient(Toners._8G062, new IngredientInfo(IngredientType.Additive, 1.01, 0, Availability.Active, 1180, false, 0.0, 0, 0.0, 0.0, 1.0, "8G062 POLYOLS"));
            // 0.9 with fifth argument 1181.
            AddIngredient(Toners._8H220, new IngredientInfo(IngredientType.Additive, 0.9, 0, Availability.Active, 1181, false, 0.0, 0, 0.0, 0.0, 1.0, "8H220 Auxiliary substances (other)"));
            // 0.91; close to the entry above but stored separately.
            AddIngredient(Toners._8H500, new IngredientInfo(IngredientType.Additive, 0.91, 0, Availability.Active, 1182, false, 0.0, 0, 0.0, 0.0, 1.0, "8H500 AUXILIARY SUBSTANCES (OTHER)"));
            // 0.995 with fifth argument 1183.
            AddIngredient(Toners._8HB27, new IngredientInfo(IngredientType.Additive, 0.995, 0, Availability.Active, 1183, false, 0.0, 0, 0.0, 0.0, 1.0, "8HB27 AUXILIARY SUBSTANCES (OTHER)"));
            // 1.037; its conversion call passes false.
            AddIngredient(Toners._8S516, new IngredientInfo(IngredientType.Additive, 1.037, 0, Availability.Active, 1184, false, 0.0, 0, 0.0, 0.0, 1.0, "8S516 SILICONE FLUIDS"));
            // 1.03 with fifth argument 1185.
            AddIngredient(Toners._8T013, new IngredientInfo(IngredientType.Additive, 1.03, 0, Availability.Active, 1185, false, 0.0, 0, 0.0, 0.0, 1.0, "8T013 THICKENERS, THIXOTROPY AGENTS"));
            // 1.03 like the entry above. Its conversion call uses the three-argument form, while
            // the additives around it pass false.
            AddIngredient(Toners._8T266, new IngredientInfo(IngredientType.Additive, 1.03, 0, Availability.Active, 1186, false, 0.0, 0, 0.0, 0.0, 1.0, "8T296 THICKENERS, THIXOTROPY AGENTS"));
            // The C prefix and trailing A make this a separate key from 1H690, with its own value,
            // 1.028, and fifth argument 1187.
            AddIngredient(Toners._C1H690A, new IngredientInfo(IngredientType.Additive, 1.028, 0, Availability.Active, 1187, false, 0.0, 0, 0.0, 0.0, 1.0, "C1H690A TRA INTM NEUT ADHESION PROMOTER"));
            // 0.974 with fifth argument 1188.
            AddIngredient(Toners._C7G007, new IngredientInfo(IngredientType.Additive, 0.974, 0, Availability.Active, 1188, false, 0.0, 0, 0.0, 0.0, 1.0, "C7G007 tra INTM wett W / BG"));
            // 0.987; its conversion call passes false.
            AddIngredient(Toners._C8A033, new IngredientInfo(IngredientType.Additive, 0.987, 0, Availability.Active, 1189, false, 0.0, 0, 0.0, 0.0, 1.0, "C8A033 TRA SOLU DALDARA DMEA SOLUTION 10%"));
            // 1.012; the next entry's key adds a trailing A and is a separate ingredient.
            AddIngredient(Toners._C8T060, new IngredientInfo(IngredientType.Additive, 1.012, 0, Availability.Active, 1190, false, 0.0, 0, 0.0, 0.0, 1.0, "C8T060 WHI INTM RHEO VERDICKER"));
            // 1.002, distinct from C8T060's 1.012.
            AddIngredient(Toners._C8T060A, new IngredientInfo(IngredientType.Additive, 1.002, 0, Availability.Active, 1191, false, 0.0, 0, 0.0, 0.0, 1.0, "C8T060A TRA INTM RHEO VERDICKER PH 8"));
            // 1.003 with fifth argument 1192.
            AddIngredient(Toners._C8T395, new IngredientInfo(IngredientType.Additive, 1.003, 0, Availability.Active, 1192, false, 0.0, 0, 0.0, 0.0, 1.0, "C8T395 WHI INTM RHEO VERDICKER"));
            // 1.0; the trailing A again marks a key separate from C8T395.
            AddIngredient(Toners._C8T395A, new IngredientInfo(IngredientType.Additive, 1.0, 0, Availability.Active, 1193, false, 0.0, 0, 0.0, 0.0, 1.0, "C8T395A TRA SOLU DALDARA VERDICKER PH 8,0"));
            // 1.036 with fifth argument 1194; the same value appears on C9460 and C9460A.
            AddIngredient(Toners._C8U244, new IngredientInfo(IngredientType.Additive, 1.036, 0, Availability.Active, 1194, false, 0.0, 0, 0.0, 0.0, 1.0, "C8U244 YEL INTM UVAB TINUVIN 400"));
            // 1.212, the largest value in this additive block apart from 6B173's 1.4.
            AddIngredient(Toners._C91095, new IngredientInfo(IngredientType.Additive, 1.212, 0, Availability.Active, 1195, false, 0.0, 0, 0.0, 0.0, 1.0, "DALDARA C91095 WHITE 500 K"));
            // 1.205 with fifth argument 1196.
            AddIngredient(Toners._C91302, new IngredientInfo(IngredientType.Additive, 1.205, 0, Availability.Active, 1196, false, 0.0, 0, 0.0, 0.0, 1.0, "C91302 MASTERBATCH WHITE 2 -1000K"));
            // 1.012, the same value as C8T060.
            AddIngredient(Toners._C9412, new IngredientInfo(IngredientType.Additive, 1.012, 0, Availability.Active, 1197, false, 0.0, 0, 0.0, 0.0, 1.0, "C9412 TRA INTM DALDARA LAPONITE RD 2% F HBC"));
            // 1.048 with fifth argument 1198.
            AddIngredient(Toners._C9428, new IngredientInfo(IngredientType.Additive, 1.048, 0, Availability.Active, 1198, false, 0.0, 0, 0.0, 0.0, 1.0, "C9428 TRA INTM NEUT CONVERTER 900 K"));
            // 1.075; its conversion call passes false.
            AddIngredient(Toners._C9429, new IngredientInfo(IngredientType.Additive, 1.075, 0, Availability.Active, 1199, false, 0.0, 0, 0.0, 0.0, 1.0, "C9429 TRA INTM MATT PASTE"));
            // 1.037 with fifth argument 1200.
            AddIngredient(Toners._C9437, new IngredientInfo(IngredientType.Additive, 1.037, 0, Availability.Active, 1200, false, 0.0, 0, 0.0, 0.0, 1.0, "C9437 TRA CLBS DALDARA CONVERTER HBC M0 900K"));
            // 1.046 with fifth argument 1201.
            AddIngredient(Toners._C9439, new IngredientInfo(IngredientType.Additive, 1.046, 0, Availability.Active, 1201, false, 0.0, 0, 0.0, 0.0, 1.0, "C9439 tra INTM neut Converter 200 K"));
            // 1.069; its conversion call passes false.
            AddIngredient(Toners._C9445, new IngredientInfo(IngredientType.Additive, 1.069, 0, Availability.Active, 1202, false, 0.0, 0, 0.0, 0.0, 1.0, "C9445 TRA INTM RHEO CONVERTER THIX 20 K"));
            // Ends the additive block at 1203. A later Active entry under C9460A passes the same
            // 1.036 but group (ColorGroup)1 instead of 0.
            AddIngredient(Toners._C9460, new IngredientInfo(IngredientType.Additive, 1.036, 0, Availability.Active, 1203, false, 0.0, 0, 0.0, 0.0, 1.0, "C9460 TRA INTM RHEO CONVERTER THIX 180 K"));
            // Starts the B3 mirror set: the same description, type and group as 5P371 and the same
            // order as the 5-prefixed block, with the second argument fixed at 1.11 and the fifth
            // argument 1048 + 156 = 1204.
            AddIngredient(Toners._B3P371, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1204, false, 0.0, 0, 0.0, 0.0, 1.0, "Magnapearl Exterior CFS 3103"));
            // Mirrors 5P306, 3.1 there and 1.11 here; fifth argument 1049 + 156 = 1205.
            AddIngredient(Toners._B3P306, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1205, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9111 Rutile Fine Satin SW"));
            // Mirrors 5P320; fifth argument 1206.
            AddIngredient(Toners._B3P320, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1206, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9121 Rutile Lustre Satin SW"));
            // Mirrors 5P514, whose value is 3.2; 1051 + 156 = 1207.
            AddIngredient(Toners._B3P514, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1207, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Fine Pearl 1303V"));
            // Mirrors 5P296 in group 164; fifth argument 1208.
            AddIngredient(Toners._B3P296, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1208, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9103 Sterling Silver SW"));
            // Mirrors 5P330 and keeps group 78; 1053 + 156 = 1209.
            AddIngredient(Toners._B3P330, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)78, Availability.Active, 1209, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9602 Silver-Grey SW"));
            // Mirrors 5P254 in group 78; fifth argument 1210.
            AddIngredient(Toners._B3P254, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)78, Availability.Active, 1210, false, 0.0, 0, 0.0, 0.0, 1.0, "Black Olive Exterior 0C03Z"));
            // Mirrors 5P325 in group 166; 1055 + 156 = 1211.
            AddIngredient(Toners._B3P325, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 1211, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9201 Rutile Fine Gold SW"));
            // Mirrors 5P606; fifth argument 1212.
            AddIngredient(Toners._B3P606, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 1212, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9205 Rutile Platinum Gold SW"));
            // Mirrors 5P367, 3.3 there; fifth argument 1213.
            AddIngredient(Toners._B3P367, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 1213, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Gold 2303Z"));
            // Mirrors 5P326; 1058 + 156 = 1214.
            AddIngredient(Toners._B3P326, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 1214, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9323 Royal Gold Satin SW"));
            // Mirrors 5P312; fifth argument 1215.
            AddIngredient(Toners._B3P312, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 1215, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9303 Royal Gold SW"));
            // Mirrors 5P588 and keeps group 39; 1060 + 156 = 1216.
            AddIngredient(Toners._B3P588, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)39, Availability.Active, 1216, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9522 Red-Brown Satin SW"));
            // Mirrors 5P349 in group 39; fifth argument 1217.
            AddIngredient(Toners._B3P349, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)39, Availability.Active, 1217, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9502 Red-Brown SW"));
            // Mirrors 5P131 in group 127; 1062 + 156 = 1218.
            AddIngredient(Toners._B3P131, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)127, Availability.Active, 1218, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior CFS Fine Orange 339 V"));
            // Mirrors 5P513; fifth argument 1219.
            AddIngredient(Toners._B3P513, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)127, Availability.Active, 1219, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Fine Orange 3303V"));
            // Mirrors 5P643; fifth argument 1220.
            AddIngredient(Toners._B3P643, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)127, Availability.Active, 1220, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Orange 3303Z"));
            // Mirrors 5P439, 3.5 there, in group 141; 1065 + 156 = 1221.
            AddIngredient(Toners._B3P439, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1221, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9524 Red Satin SW"));
            // Mirrors 5P350; fifth argument 1222.
            AddIngredient(Toners._B3P350, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1222, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9504 Red SW"));
            // Mirrors 5P343, 3.8 there; fifth argument 1223.
            AddIngredient(Toners._B3P343, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1223, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Fine Russet 4503V"));
            // Mirrors 5P477, which passes 1.0, while this entry passes 1.11 like its neighbours;
            // 1068 + 156 = 1224.
            AddIngredient(Toners._B3P477, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1224, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Russet 4503Z"));
            // Mirrors 5P384; fifth argument 1225.
            AddIngredient(Toners._B3P384, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1225, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9211 Rutile Fine Red SW"));
            // Mirrors 5P740; fifth argument 1226.
            AddIngredient(Toners._B3P740, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1226, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9215 Rutile Red Pearl SW"));
            // Mirrors 5P321; 1071 + 156 = 1227.
            AddIngredient(Toners._B3P321, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1227, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Red 4303Z"));
            // Mirrors 5P340, 3.39 there; fifth argument 1228.
            AddIngredient(Toners._B3P340, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1228, false, 0.0, 0, 0.0, 0.0, 1.0, "Lumina Exterior Red 4303D"));
            // Mirrors 5P615; fifth argument 1229.
            AddIngredient(Toners._B3P615, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1229, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma F80-51 SW Ferric Red"));
            // Mirrors 5P549, 3.25 there; 1074 + 156 = 1230.
            AddIngredient(Toners._B3P549, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1230, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin GP Rutile Red WNT"));
            // Mirrors 5P295 and keeps its group 79; fifth argument 1231.
            AddIngredient(Toners._B3P295, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1231, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9507 Scarab Red SW"));
            // Mirrors 5P347 in group 141; fifth argument 1232.
            AddIngredient(Toners._B3P347, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1232, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9525 Red Violet Satin SW"));
            // Mirrors 5P344; 1077 + 156 = 1233.
            AddIngredient(Toners._B3P344, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1233, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9505 Red-Violet SW"));
            // Mirrors 5P332 in group 37; fifth argument 1234.
            AddIngredient(Toners._B3P332, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1234, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9223 Rutile Fine Lilac SW"));
            // Mirrors 5P294; fifth argument 1235.
            AddIngredient(Toners._B3P294, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1235, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9219 Rutile Lilac Pearl SW"));
            // Mirrors 5P388, including the trailing space in the description; 1080 + 156 = 1236.
            AddIngredient(Toners._B3P388, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1236, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior 5303 V (CFS) Mearlin Fine Violet "));
            // Mirrors 5P316; fifth argument 1237.
            AddIngredient(Toners._B3P316, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1237, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Violet 5303Z"));
            // Mirrors 5P319; fifth argument 1238.
            AddIngredient(Toners._B3P319, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1238, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9225 Rutile Blue Pearl SW"));
            // Mirrors 5P307; 1083 + 156 = 1239.
            AddIngredient(Toners._B3P307, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1239, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9221 Rutile Fine Blue SW"));
            // Mirrors 5P029, 3.6 there; fifth argument 1240.
            AddIngredient(Toners._B3P029, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1240, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Fine Blue 639V"));
            // Mirrors 5P315; fifth argument 1241.
            AddIngredient(Toners._B3P315, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1241, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Blue 6303Z"));
            // Mirrors 5P767; 1086 + 156 = 1242.
            AddIngredient(Toners._B3P767, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1242, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 97225 Ultra Rutile Blue Pearl SW"));
            // Mirrors 5P255; fifth argument 1243.
            AddIngredient(Toners._B3P255, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1243, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 97225 Ultra Rutile Blue Pearl WR II"));
            // Mirrors 5P323, 3.49 there; fifth argument 1244.
            AddIngredient(Toners._B3P323, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1244, false, 0.0, 0, 0.0, 0.0, 1.0, "Lumina Exterior Red Blue 6303D"));
            // Mirrors 5P735; 1089 + 156 = 1245.
            AddIngredient(Toners._B3P735, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1245, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9440 SW Colibri Blue Green"));
            // Mirrors 5P076 in group 37; fifth argument 1246.
            AddIngredient(Toners._B3P076, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1246, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Blue Green 7289Z"));
            // Mirrors 5P668 in group 79; fifth argument 1247.
            AddIngredient(Toners._B3P668, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1247, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9231 SW Rutile Fine Green"));
            // Mirrors 5P293; 1092 + 156 = 1248.
            AddIngredient(Toners._B3P293, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1248, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9235 Rutile Green Pearl SW"));
            // Mirrors 5P032; fifth argument 1249.
            AddIngredient(Toners._B3P032, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1249, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior Bright Green 8289X"));
            // Mirrors 5P317; fifth argument 1250.
            AddIngredient(Toners._B3P317, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1250, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior CFS Super Green 8303Z"));
            // Mirrors 5P292; 1095 + 156 = 1251.
            AddIngredient(Toners._B3P292, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1251, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 9444 Moss Green SW"));
            // Mirrors 5P838 in group 127; fifth argument 1252.
            AddIngredient(Toners._B3P838, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)127, Availability.Active, 1252, false, 0.0, 0, 0.0, 0.0, 1.0, "158146 Pyrisma M40-58 SW Ambercup Orange"));
            // Mirrors 5P216 in group 37; fifth argument 1253.
            AddIngredient(Toners._B3P216, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1253, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-23 SW Color Space Blue"));
            // Mirrors 5P617 in group 79; 1098 + 156 = 1254.
            AddIngredient(Toners._B3P617, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1254, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-24 SW Color Space Green"));
            // Mirrors 5P629 in group 166; fifth argument 1255.
            AddIngredient(Toners._B3P629, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 1255, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-20 SW Color Space Yellow"));
            // Mirrors 5P402 in group 37; fifth argument 1256.
            AddIngredient(Toners._B3P402, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1256, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-26 SW Color Space Magenta"));
            // Mirrors 5P616; 1101 + 156 = 1257.
            AddIngredient(Toners._B3P616, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1257, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-22 SW Color Space Violet"));
            // Mirrors 5P619; fifth argument 1258.
            AddIngredient(Toners._B3P619, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1258, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-27 SW Color Space Indigo"));
            // Mirrors 5P618 and keeps group 161; fifth argument 1259.
            AddIngredient(Toners._B3P618, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)161, Availability.Active, 1259, false, 0.0, 0, 0.0, 0.0, 1.0, "Pyrisma T40-25 SW Color Space Turquoise"));
            // Mirrors 5AB92, still typed EffectPigment despite the A in the key; 1104 + 156 =
            // 1260.
            AddIngredient(Toners._B3AB92, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1260, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T61-10 WNT Micro Silver Exterior Pigment"));
            // Mirrors 5A676, 3.9 there; fifth argument 1261.
            AddIngredient(Toners._B3A676, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1261, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-10 SW Crystal Silver"));
            // Mirrors 5A677, 4.0 there, in group 166; fifth argument 1262.
            AddIngredient(Toners._B3A677, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 1262, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-20 SW Sunbeam Gold"));
            // Mirrors 5A798 in group 141; 1107 + 156 = 1263.
            AddIngredient(Toners._B3A798, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1263, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-21 SW Solaris Red"));
            // Mirrors 5A162 in group 37; fifth argument 1264.
            AddIngredient(Toners._B3A162, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1264, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-22 WNT Amethyst Dream"));
            // Mirrors 5A704; fifth argument 1265.
            AddIngredient(Toners._B3A704, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1265, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-23 SW Galaxy Blue"));
            // Mirrors 5A731 in group 79; 1110 + 156 = 1266.
            AddIngredient(Toners._B3A731, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1266, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-24 SW Stellar Green"));
            // Mirrors 5A746 in group 161; fifth argument 1267.
            AddIngredient(Toners._B3A746, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)161, Availability.Active, 1267, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic T60-25 SW Cosmic Turquoise"));
            // Mirrors 5A692 in group 39, 4.1 there; fifth argument 1268.
            AddIngredient(Toners._B3A692, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)39, Availability.Active, 1268, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic F60-50 SW Fireside Copper"));
            // Mirrors 5A678, whose 4.2 is the largest value in the method, while this entry passes
            // 1.11; 1113 + 156 = 1269.
            AddIngredient(Toners._B3A678, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1269, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic F60-51 SW Radiant Red"));
            // Mirrors 5AD72 in group 166; fifth argument 1270.
            AddIngredient(Toners._B3AD72, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 1270, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic NXT M260-30 SW Leonis Gold"));
            // Mirrors 5AD69 in group 78; fifth argument 1271.
            AddIngredient(Toners._B3AD69, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)78, Availability.Active, 1271, false, 0.0, 0, 0.0, 0.0, 1.0, "Xirallic NXT M260-60 WNT Panthera Silver"));
            // Mirrors 5P311, 2.7 there; 1116 + 156 = 1272.
            AddIngredient(Toners._B3P311, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1272, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream T20-01 WNT Viola Fantasy"));
            // Mirrors 5P612 in group 79; fifth argument 1273.
            AddIngredient(Toners._B3P612, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1273, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream T20-02 WNT Arctic Fire"));
            // Mirrors 5P614 in group 78; fifth argument 1274.
            AddIngredient(Toners._B3P614, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)78, Availability.Active, 1274, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream T20-04 WNT Lapis Sunlight"));
            // Mirrors 5P523; 1119 + 156 = 1275.
            AddIngredient(Toners._B3P523, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1275, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream T20-03 WNT Tropic Sunrise"));
            // Mirrors 5P921 in group 141; fifth argument 1276.
            AddIngredient(Toners._B3P921, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1276, false, 0.0, 0, 0.0, 0.0, 1.0, "Colorstream F20-51 SW Lava Red"));
            // Mirrors 5Z229 in group 35 but passes 1.093 rather than the 1.11 used by its B3
            // neighbours; fifth argument 1277.
            AddIngredient(Toners._B3Z229, new IngredientInfo(IngredientType.EffectPigment, 1.093, (ColorGroup)35, Availability.Active, 1277, false, 0.0, 0, 0.0, 0.0, 1.0, "Graphitan 7525"));
            // Mirrors 5P744 in group 164; 1122 + 156 = 1278.
            AddIngredient(Toners._B3P744, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1278, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX C001"));
            // Mirrors 5P933 in group 141; fifth argument 1279.
            AddIngredient(Toners._B3P933, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)141, Availability.Active, 1279, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX C241"));
            // Mirrors 5P875 in group 37; fifth argument 1280.
            AddIngredient(Toners._B3P875, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1280, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX C261"));
            // Mirrors 5P917; 1125 + 156 = 1281.
            AddIngredient(Toners._B3P917, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)164, Availability.Active, 1281, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX B001"));
            // Mirrors 5P947; fifth argument 1282.
            AddIngredient(Toners._B3P947, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1282, false, 0.0, 0, 0.0, 0.0, 1.0, "Luxan CFX B261"));
            // Mirrors 5P925, 2.81 there; fifth argument 1283.
            AddIngredient(Toners._B3P925, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)37, Availability.Active, 1283, false, 0.0, 0, 0.0, 0.0, 1.0, "Chromaflair Blue/Red 280WR"));
            // Last B3 effect-pigment mirror, of 5P923 in group 79; 1128 + 156 = 1284.
            AddIngredient(Toners._B3P923, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)79, Availability.Active, 1284, false, 0.0, 0, 0.0, 0.0, 1.0, "Chromaflair Green/Purple 190WR"));
            // Aluminium mirrors begin; this one mirrors T0365 with (ColorGroup)0 and 1.11 at 1129
            // + 156 = 1285. The key keeps the T letter after the B3 prefix.
            AddIngredient(Toners._B3T0365, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1285, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 9165"));
            // Mirrors 5A797, 1.65 there; fifth argument 1286.
            AddIngredient(Toners._B3A797, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1286, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 9160"));
            // Mirrors 5A784; fifth argument 1287.
            AddIngredient(Toners._B3A784, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1287, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 9157"));
            // Mirrors 5A334, 1.4 there; 1132 + 156 = 1288.
            AddIngredient(Toners._B3A334, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1288, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 8154"));
            // Mirrors 5A800; fifth argument 1289.
            AddIngredient(Toners._B3A800, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1289, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 1071"));
            // Mirrors 5A301; fifth argument 1290.
            AddIngredient(Toners._B3A301, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1290, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2197"));
            // Mirrors 5A785; 1135 + 156 = 1291.
            AddIngredient(Toners._B3A785, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1291, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2192"));
            // Mirrors 5A874; fifth argument 1292.
            AddIngredient(Toners._B3A874, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1292, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL Hydrolan 2156"));
            // Mirrors 5A341; fifth argument 1293.
            AddIngredient(Toners._B3A341, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1293, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2156"));
            // Mirrors 5A787; 1138 + 156 = 1294.
            AddIngredient(Toners._B3A787, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1294, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2154"));
            // Mirrors 5A783; fifth argument 1295.
            AddIngredient(Toners._B3A783, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1295, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 2153"));
            // Mirrors 5A938; fifth argument 1296.
            AddIngredient(Toners._B3A938, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1296, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 214"));
            // Mirrors 5A876, keeping the double space in the description; 1141 + 156 = 1297.
            AddIngredient(Toners._B3A876, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1297, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL  Hydrolan 214"));
            // Mirrors 5A988, 1.45 there; fifth argument 1298.
            AddIngredient(Toners._B3A988, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1298, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL  Hydrolan 212"));
            // Mirrors 5A323, 1.08 there; fifth argument 1299.
            AddIngredient(Toners._B3A323, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1299, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa Aloxal PM 2010"));
            // Mirrors 5A511; 1144 + 156 = 1300.
            AddIngredient(Toners._B3A511, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1300, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa Aloxal PM 3010"));
            // Mirrors 5A384; fifth argument 1301.
            AddIngredient(Toners._B3A384, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1301, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Gold L2020"));
            // Mirrors 5AC53; fifth argument 1302.
            AddIngredient(Toners._B3AC53, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1302, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Gold L2024"));
            // Mirrors 5AB34, 1.54 there; 1147 + 156 = 1303.
            AddIngredient(Toners._B3AB34, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1303, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Brilliant Gold L2050"));
            // Mirrors 5A565; fifth argument 1304.
            AddIngredient(Toners._B3A565, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1304, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Orange L2800"));
            // Mirrors 5AB65; fifth argument 1305.
            AddIngredient(Toners._B3AB65, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1305, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Orange L2804"));
            // Mirrors 5AE37; 1150 + 156 = 1306.
            AddIngredient(Toners._B3AE37, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1306, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Brilliant Orange L2854"));
            // Mirrors 5AD53, 1.7 there; fifth argument 1307.
            AddIngredient(Toners._B3AD53, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1307, false, 0.0, 0, 0.0, 0.0, 1.0, "Meoxal F120-30 CWT Taklamakan Gold"));
            // Mirrors 5AD73, whose 0.8 is the lowest Aluminium value, while this entry passes
            // 1.11; fifth argument 1308.
            AddIngredient(Toners._B3AD73, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1308, false, 0.0, 0, 0.0, 0.0, 1.0, "Meoxal F121-51 CWT Atacama Red"));
            // Mirrors 5A786; 1153 + 156 = 1309.
            AddIngredient(Toners._B3A786, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1309, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 701"));
            // Mirrors 5A816; fifth argument 1310.
            AddIngredient(Toners._B3A816, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1310, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 501"));
            // Last B3 mirror, of 5A782, at 1155 + 156 = 1311; the next entry jumps to 4403.
            AddIngredient(Toners._B3A782, new IngredientInfo(IngredientType.Aluminium, 1.11, (ColorGroup)0, Availability.Active, 1311, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 161"));
            // One of only two entries whose eighth argument is 1 instead of 0; it also passes 1.1
            // and a bare 0 group. The B3 key takes the lower fifth argument, 4403.
            AddIngredient(Toners._B3AF06, new IngredientInfo(IngredientType.Aluminium, 1.1, 0, Availability.Active, 4403, false, 0.0, 1, 0.0, 0.0, 1.0, "EMR-D46BLA"));
            // Shares the description, 1.1 value and eighth argument 1 with B3AF06 above, at fifth
            // argument 4405; both conversion calls use the three-argument form.
            AddIngredient(Toners._5AF06, new IngredientInfo(IngredientType.Aluminium, 1.1, 0, Availability.Active, 4405, false, 0.0, 1, 0.0, 0.0, 1.0, "EMR-D46BLA"));
            // A separate key from C9460, with the same 1.036 but group (ColorGroup)1 where C9460
            // passes 0; its conversion call uses the three-argument form.
            AddIngredient(Toners._C9460A, new IngredientInfo(IngredientType.Additive, 1.036, (ColorGroup)1, Availability.Active, 5027, false, 0.0, 0, 0.0, 0.0, 1.0, "C9460A tra INTM rheo Converter thix 180K"));
            // One of four entries whose eleventh argument is 0.0 instead of 1.0; the others are
            // B3M382, 8S043 and 2W405. Passes 2.1 at 5081.
            AddIngredient(Toners._5M382, new IngredientInfo(IngredientType.EffectPigment, 2.1, (ColorGroup)78, Availability.Active, 5081, false, 0.0, 0, 0.0, 0.0, 0.0, "Metashine 2025 PSTM"));
            // B3 counterpart of 5M382 with the usual 1.11 and the same 0.0 eleventh argument; here
            // the fifth argument is 5083, 5081 + 2, not + 156.
            AddIngredient(Toners._B3M382, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)78, Availability.Active, 5083, false, 0.0, 0, 0.0, 0.0, 0.0, "Metashine 2025 PSTM"));
            // Also passes 0.0 as its eleventh argument, with group (ColorGroup)1 and 1.081.
            AddIngredient(Toners._8S043, new IngredientInfo(IngredientType.Additive, 1.081, (ColorGroup)1, Availability.Active, 5110, false, 0.0, 0, 0.0, 0.0, 0.0, "8S043 SILICONE FLUIDS"));
            // First PhasingOut entry; this run continues to 0SP231 at 5520, with fifth arguments
            // rising by one from 5494. Its conversion call uses the three-argument form.
            AddIngredient(Toners._2M112, new IngredientInfo(IngredientType.Additive, 1.2, (ColorGroup)1, Availability.PhasingOut, 5494, false, 0.0, 0, 0.0, 0.0, 1.0, "2M112 Melamine resins"));
            // PhasingOut with group (ColorGroup)1 and 1.04; the description holds a double space,
            // kept as written.
            AddIngredient(Toners._2W312, new IngredientInfo(IngredientType.Additive, 1.04, (ColorGroup)1, Availability.PhasingOut, 5495, false, 0.0, 0, 0.0, 0.0, 1.0, "2W312  WATERTHINNABLE RESINS"));
            // PhasingOut Aluminium with 1.5 and a bare 0 group; no B3 counterpart is registered
            // for this key in this method.
            AddIngredient(Toners._5A875, new IngredientInfo(IngredientType.Aluminium, 1.5, 0, Availability.PhasingOut, 5496, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL Hydrolan 2153"));
            // PhasingOut Aluminium with 1.5, fifth argument 5497.
            AddIngredient(Toners._5A987, new IngredientInfo(IngredientType.Aluminium, 1.5, 0, Availability.PhasingOut, 5497, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa BG Hydrolan 1021"));
            // PhasingOut Aluminium with 1.65; the description reuses a number seen on an Active
            // key under a different letter pair.
            AddIngredient(Toners._5AA44, new IngredientInfo(IngredientType.Aluminium, 1.65, 0, Availability.PhasingOut, 5498, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL Hydrolan 9157"));
            // Key looks like the 5A aluminium keys but the type is EffectPigment, with group 127
            // and 1.5; the type is set per call.
            AddIngredient(Toners._5AC78, new IngredientInfo(IngredientType.EffectPigment, 1.5, (ColorGroup)127, Availability.PhasingOut, 5499, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom Brilliant Orange L 2850"));
            // PhasingOut EffectPigment in group 141 with 3.2, fifth argument 5500.
            AddIngredient(Toners._5P183, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)141, Availability.PhasingOut, 5500, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin GP red WR II"));
            // PhasingOut EffectPigment in group 141 with 3.3.
            AddIngredient(Toners._5P314, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)141, Availability.PhasingOut, 5501, false, 0.0, 0, 0.0, 0.0, 1.0, "Mearlin Exterior red russet 559Z"));
            // PhasingOut EffectPigment in group 79 with 3.5.
            AddIngredient(Toners._5P329, new IngredientInfo(IngredientType.EffectPigment, 3.5, (ColorGroup)79, Availability.PhasingOut, 5502, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 97235 Ultra Rutile Green Pearl SW"));
            // EffectPigment with group (ColorGroup)0, unlike the Active effect pigments above,
            // which each carry a nonzero group.
            AddIngredient(Toners._5P346, new IngredientInfo(IngredientType.EffectPigment, 2.9, (ColorGroup)0, Availability.PhasingOut, 5503, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliocrom bleu silver L 6000"));
            // Another EffectPigment with group (ColorGroup)0, 3.2, fifth argument 5504.
            AddIngredient(Toners._5P404, new IngredientInfo(IngredientType.EffectPigment, 3.2, (ColorGroup)0, Availability.PhasingOut, 5504, false, 0.0, 0, 0.0, 0.0, 1.0, "Iriodin 225 WNT"));
            // PhasingOut additive with 0.815 and a bare 0 group.
            AddIngredient(Toners._7A005, new IngredientInfo(IngredientType.Additive, 0.815, 0, Availability.PhasingOut, 5505, false, 0.0, 0, 0.0, 0.0, 1.0, "7A005 Alcohols"));
            // Same 0.815 as the line above; the separate key and fifth argument, 5506, keep them
            // apart.
            AddIngredient(Toners._7A053, new IngredientInfo(IngredientType.Additive, 0.815, 0, Availability.PhasingOut, 5506, false, 0.0, 0, 0.0, 0.0, 1.0, "7A053 Alcohols"));
            // PhasingOut additive with 0.95; its conversion call uses the three-argument form.
            AddIngredient(Toners._7E011, new IngredientInfo(IngredientType.Additive, 0.95, 0, Availability.PhasingOut, 5507, false, 0.0, 0, 0.0, 0.0, 1.0, "7E011 Esters"));
            // 0.78, between 7L006's 0.75 and the 0.785 of 7A006.
            AddIngredient(Toners._7L005, new IngredientInfo(IngredientType.Additive, 0.78, 0, Availability.PhasingOut, 5508, false, 0.0, 0, 0.0, 0.0, 1.0, "7L005 Aliphatic hydrocarbons"));
            // PhasingOut additive with 0.95, fifth argument 5509.
            AddIngredient(Toners._8H028, new IngredientInfo(IngredientType.Additive, 0.95, 0, Availability.PhasingOut, 5509, false, 0.0, 0, 0.0, 0.0, 1.0, "8H028 Auxiliary substances (other)"));
            // 0.95 again, fifth argument 5510.
            AddIngredient(Toners._8H471, new IngredientInfo(IngredientType.Additive, 0.95, 0, Availability.PhasingOut, 5510, false, 0.0, 0, 0.0, 0.0, 1.0, "8H471 Auxiliary substances (other)"));
            // 0.94, fifth argument 5511.
            AddIngredient(Toners._8H509, new IngredientInfo(IngredientType.Additive, 0.94, 0, Availability.PhasingOut, 5511, false, 0.0, 0, 0.0, 0.0, 1.0, "8H509 Auxiliary substances (other)"));
            // PhasingOut additive with 1.03, fifth argument 5512; its key differs from 8T266
            // above.
            AddIngredient(Toners._8T296, new IngredientInfo(IngredientType.Additive, 1.03, 0, Availability.PhasingOut, 5512, false, 0.0, 0, 0.0, 0.0, 1.0, "8T296 Thickeners, thixotropy agents"));
            // PhasingOut Aluminium with 1.65 and a bare 0 group, fifth argument 5513.
            AddIngredient(Toners._5AB27, new IngredientInfo(IngredientType.Aluminium, 1.65, 0, Availability.PhasingOut, 5513, false, 0.0, 0, 0.0, 0.0, 1.0, "Stapa IL Hydrolan 2192"));
            // PhasingOut additive with 0.973; the description uses a bracketed ratio, passed as
            // plain text.
            AddIngredient(Toners._C7G004, new IngredientInfo(IngredientType.Additive, 0.973, 0, Availability.PhasingOut, 5514, false, 0.0, 0, 0.0, 0.0, 1.0, "C7G004 MEZCLA AGUA / BUTILGLICOL  [3:1]"));
            // An Additive with a nonzero group, (ColorGroup)164, and 1.361, fifth argument 5515.
            AddIngredient(Toners._B5T068, new IngredientInfo(IngredientType.Additive, 1.361, (ColorGroup)164, Availability.PhasingOut, 5515, false, 0.0, 0, 0.0, 0.0, 1.0, "B5T068 65-99901 2K PUR MS DECKLACK WEISS"));
            // PhasingOut additive with 1.044; its conversion call uses the three-argument form.
            AddIngredient(Toners._C9413, new IngredientInfo(IngredientType.Additive, 1.044, 0, Availability.PhasingOut, 5516, false, 0.0, 0, 0.0, 0.0, 1.0, "C9413 TRA DISP DALDARA HBC CONVERTER THIX"));
            // PhasingOut Toner in group 37; 0.967 is the smallest second argument of any Toner
            // entry.
            AddIngredient(Toners._B6B160, new IngredientInfo(IngredientType.Toner, 0.967, (ColorGroup)37, Availability.PhasingOut, 5517, false, 0.0, 0, 0.0, 0.0, 1.0, "B6B160 blu DISP CL60 Paliogen B. L6480"));
            // PhasingOut additive with 0.895, fifth argument 5518.
            AddIngredient(Toners._C8H173, new IngredientInfo(IngredientType.Additive, 0.895, 0, Availability.PhasingOut, 5518, false, 0.0, 0, 0.0, 0.0, 1.0, "C8H173 ZUSATZMITTEL FUR HYDRO"));
            // PhasingOut additive with 1.049, fifth argument 5519.
            AddIngredient(Toners._C9418, new IngredientInfo(IngredientType.Additive, 1.049, 0, Availability.PhasingOut, 5519, false, 0.0, 0, 0.0, 0.0, 1.0, "C9418 TRA DISP DALDARA WB CONVERTER THIX"));
            // Last PhasingOut entry, a Toner in group 141 with 1.251 at 5520. The Toners constant
            // needs a leading underscore because an identifier cannot begin with a digit.
            AddIngredient(Toners._0SP231, new IngredientInfo(IngredientType.Toner, 1.251, (ColorGroup)141, Availability.PhasingOut, 5520, false, 0.0, 0, 0.0, 0.0, 1.0, "21036/0SP231 SPARC Cinilex DPP Red SR1C"));
            // Availability returns to Active at fifth argument 5521; the key is all digits, so its
            // Toners constant also starts with an underscore.
            AddIngredient(Toners._110214, new IngredientInfo(IngredientType.Additive, 1.013, 0, Availability.Active, 5521, false, 0.0, 0, 0.0, 0.0, 1.0, "110214 000000 TRA INTM AWP CLAY THICK"));
            // One of the two entries typed Polymer, with group (ColorGroup)1, 1.1, and 0.0 as its
            // eleventh argument.
            AddIngredient(Toners._2W405, new IngredientInfo(IngredientType.Polymer, 1.1, (ColorGroup)1, Availability.Active, 5532, false, 0.0, 0, 0.0, 0.0, 0.0, "2W405 - POLYESTER-POLYURETHANE DISPERSIO"));
            // The other Polymer entry, with 1.05 and the usual 1.0 eleventh argument, fifth
            // argument 5540.
            AddIngredient(Toners._2W428, new IngredientInfo(IngredientType.Polymer, 1.05, (ColorGroup)1, Availability.Active, 5540, false, 0.0, 0, 0.0, 0.0, 1.0, "2W428 - ALIPHATIC URETHANE-ACRYL-HYBRID"));
            // Active additive with 0.814, fifth argument 5541; its conversion call uses the
            // three-argument form.
            AddIngredient(Toners._7A033, new IngredientInfo(IngredientType.Additive, 0.814, 0, Availability.Active, 5541, false, 0.0, 0, 0.0, 0.0, 1.0, "7A033 ALCOHOLS"));
            // Additive with group (ColorGroup)1 and 1.012, fifth argument 5542.
            AddIngredient(Toners._4W877, new IngredientInfo(IngredientType.Additive, 1.012, (ColorGroup)1, Availability.Active, 5542, false, 0.0, 0, 0.0, 0.0, 1.0, "4W877 WAXES"));
            // Additive with group (ColorGroup)1 and 1.02.
            AddIngredient(Toners._8H863, new IngredientInfo(IngredientType.Additive, 1.02, (ColorGroup)1, Availability.Active, 5543, false, 0.0, 0, 0.0, 0.0, 1.0, "8H863 Auxiliary substances (other)"));
            // Additive with group (ColorGroup)1 and 0.985, fifth argument 5544.
            AddIngredient(Toners._092411, new IngredientInfo(IngredientType.Additive, 0.985, (ColorGroup)1, Availability.Active, 5544, false, 0.0, 0, 0.0, 0.0, 1.0, "092411 000000 Pripol Intermediate"));
            // Additive with group (ColorGroup)1 and 0.949; it comes first in the sorted conversion
            // list because its key begins with 0.
            AddIngredient(Toners._092405, new IngredientInfo(IngredientType.Additive, 0.949, (ColorGroup)1, Availability.Active, 5545, false, 0.0, 0, 0.0, 0.0, 1.0, "092405 000000 TRA INTM RHEO ADDMIX1AW246"));
            // Additive with a bare 0 group and 1.05, fifth argument 5546; the next block jumps to
            // 5711.
            AddIngredient(Toners._7A017, new IngredientInfo(IngredientType.Additive, 1.05, 0, Availability.Active, 5546, false, 0.0, 0, 0.0, 0.0, 1.0, "7A017 Alcohols"));
            // Repeats the description of B3B189 with 1.214 instead of 1.173, at 5711.
            AddIngredient(Toners._B7B189, new IngredientInfo(IngredientType.Toner, 1.214, (ColorGroup)37, Availability.Active, 5711, false, 0.0, 0, 0.0, 0.0, 1.0, "Sunfast Blue 248-0615"));
            // Repeats the description of B3B260 but passes 1.0 instead of 1.122, at 5712.
            AddIngredient(Toners._B7B260, new IngredientInfo(IngredientType.Toner, 1.0, (ColorGroup)37, Availability.Active, 5712, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliogen Blue L 6482"));
            // Repeats the description of B3Z110 with 1.06 instead of 1.064, at 5713.
            AddIngredient(Toners._B7Z110, new IngredientInfo(IngredientType.Toner, 1.06, (ColorGroup)35, Availability.Active, 5713, false, 0.0, 0, 0.0, 0.0, 1.0, "Colour Black FW 200 Powder"));
            // Repeats the description of B3Z415 but passes 1.0 instead of 1.117, at 5714; each of
            // these four B7 keys uses the three-argument conversion form.
            AddIngredient(Toners._B7Z415, new IngredientInfo(IngredientType.Toner, 1.0, (ColorGroup)35, Availability.Active, 5714, false, 0.0, 0, 0.0, 0.0, 1.0, "Emperor 2000"));
            // Additive with group (ColorGroup)1 and 1.07, fifth argument 5721.
            AddIngredient(Toners._2W391, new IngredientInfo(IngredientType.Additive, 1.07, (ColorGroup)1, Availability.Active, 5721, false, 0.0, 0, 0.0, 0.0, 1.0, "2W391 WATERTHINNABLE RESINS"));
            // Additive with group (ColorGroup)1 and 1.166; the fifth argument jumps to 6410.
            AddIngredient(Toners._8U018, new IngredientInfo(IngredientType.Additive, 1.166, (ColorGroup)1, Availability.Active, 6410, false, 0.0, 0, 0.0, 0.0, 1.0, "8U018 UV ABSORBERS AND INITIATORS"));
            // Additive with a bare 0 group and 0.884, fifth argument 6411.
            AddIngredient(Toners._7G032, new IngredientInfo(IngredientType.Additive, 0.884, 0, Availability.Active, 6411, false, 0.0, 0, 0.0, 0.0, 1.0, "7G032 GLYCOL ESTERS"));
            // EffectPigment in group 166 with 3.3, fifth argument 14061; its B3 counterpart
            // follows directly.
            AddIngredient(Toners._5P547, new IngredientInfo(IngredientType.EffectPigment, 3.3, (ColorGroup)166, Availability.Active, 14061, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior CFS Super Brass 2323Z"));
            // B3 counterpart of 5P547 with 1.11; the fifth argument is 14061 + 1 = 14062 here, not
            // the + 156 used in the earlier mirrored block.
            AddIngredient(Toners._B3P547, new IngredientInfo(IngredientType.EffectPigment, 1.11, (ColorGroup)166, Availability.Active, 14062, false, 0.0, 0, 0.0, 0.0, 1.0, "Exterior CFS Super Brass 2323Z"));
            // Toner in group 37 with 1.15, fifth argument 14139; its conversion call uses the
            // three-argument form.
            AddIngredient(Toners._B7B112, new IngredientInfo(IngredientType.Toner, 1.15, (ColorGroup)37, Availability.Active, 14139, false, 0.0, 0, 0.0, 0.0, 1.0, "Paliogen Blue L 6400 (EH1900)"));
            // The Toners constant replaces the hyphen in the key string with an underscore, since
            // a hyphen is not allowed in an identifier; the stored key keeps the hyphen.
            AddIngredient(Toners._40_20676, new IngredientInfo(IngredientType.Additive, 1.343, 0, Availability.Active, 16280, false, 0.0, 0, 0.0, 0.0, 1.0, "05-3688-592593 WHI DISP Talkumpaste 3688"));
            // EffectPigment in group 164 passing 1.0, fifth argument 18265; its conversion call
            // uses the three-argument form.
            AddIngredient(Toners._5P689, new IngredientInfo(IngredientType.EffectPigment, 1.0, (ColorGroup)164, Availability.Active, 18265, false, 0.0, 0, 0.0, 0.0, 1.0, "Glacier Exterior Frost White S1303D (EH568)"));
            // Aluminium entries begin at 32500 and step by two to 32510. The 5AG keys pass 1.4 and
            // the B3AG keys 1.11.
            AddIngredient(Toners._5AG81, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32500, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral EMR-D-161"));
            // 1.4 at 32502; its conversion call passes false, while the B3AG85 counterpart uses
            // the three-argument form.
            AddIngredient(Toners._5AG85, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32502, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral EMR-DM110"));
            // Counterpart of 5AG81 with 1.11 at 32500 + 4 = 32504.
            AddIngredient(Toners._B3AG81, new IngredientInfo(IngredientType.Aluminium, 1.11, 0, Availability.Active, 32504, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral EMR-D-161"));
            // Counterpart of 5AG85 with 1.11 at 32506.
            AddIngredient(Toners._B3AG85, new IngredientInfo(IngredientType.Aluminium, 1.11, 0, Availability.Active, 32506, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral EMR-DM110"));
            // 1.4 at 32508; the counterpart uses the B6 prefix rather than B3.
            AddIngredient(Toners._5AG65, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32508, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL EMERAL EMR D-125"));
            // B6 counterpart of 5AG65, passing 1.1 rather than the 1.11 of the B3AG keys, at
            // 32510.
            AddIngredient(Toners._B6AG65, new IngredientInfo(IngredientType.Aluminium, 1.1, 0, Availability.Active, 32510, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL EMERALD EMR D-125"));
            // 1.4 at 32513, three above the previous entry rather than two.
            AddIngredient(Toners._5AG82, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32513, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL EMR DF-580"));
            // Counterpart of 5AG82 with 1.11 at 32513 + 2 = 32515.
            AddIngredient(Toners._B3AG82, new IngredientInfo(IngredientType.Aluminium, 1.11, 0, Availability.Active, 32515, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL EMR DF-580"));
            // 1.4 at 32517.
            AddIngredient(Toners._5AG69, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32517, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL EMR D-8880"));
            // Counterpart of 5AG69 with 1.11 at 32519; the next entry jumps to 32688.
            AddIngredient(Toners._B3AG69, new IngredientInfo(IngredientType.Aluminium, 1.11, 0, Availability.Active, 32519, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL EMR D-8880"));
            // 1.4 at 32688, and from here to the end the fifth argument steps by two.
            AddIngredient(Toners._5AG68, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32688, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral D-762E"));
            // Counterpart of 5AG68 with 1.11 at 32690.
            AddIngredient(Toners._B3AG68, new IngredientInfo(IngredientType.Aluminium, 1.11, 0, Availability.Active, 32690, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral D-762E"));
            // 1.4 at 32692.
            AddIngredient(Toners._5AG70, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32692, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral D-764E"));
            // Counterpart of 5AG70 with 1.11 at 32694.
            AddIngredient(Toners._B3AG70, new IngredientInfo(IngredientType.Aluminium, 1.11, 0, Availability.Active, 32694, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral D-764E"));
            // 1.4 at 32696.
            AddIngredient(Toners._5AG66, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32696, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral D-767E"));
            // Counterpart of 5AG66 with 1.11 at 32698.
            AddIngredient(Toners._B3AG66, new IngredientInfo(IngredientType.Aluminium, 1.11, 0, Availability.Active, 32698, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral D-767E"));
            // 1.4 at 32700; each conversion call for this group of aluminium keys uses the
            // three-argument form except 5AG85.
            AddIngredient(Toners._5AG67, new IngredientInfo(IngredientType.Aluminium, 1.4, 0, Availability.Active, 32700, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral D-8188"));
            // Last ingredient; 32702 is the largest fifth argument in the method, following the
            // rising order that the whole list keeps.
            AddIngredient(Toners._B3AG67, new IngredientInfo(IngredientType.Aluminium, 1.11, 0, Availability.Active, 32702, false, 0.0, 0, 0.0, 0.0, 1.0, "TOYAL Emeral D-8188"));
        }

        /// <summary>
        /// Initializes color conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each key is registered as a factor of 1 from itself to itself. An array initializer
            // evaluates every element in order and never stops early, so every AddConversionFactor
            // call runs before LINQ Contains checks for any false result. Some calls pass false as
            // a fourth argument, and the rest use the three-argument form, whose behaviour is set
            // in the base class. The keys appear in the same sorted order as the Toners constants
            // rather than in ingredient order, and nothing here checks them against the ingredient
            // table.
            if (new bool[]
                    {
                        AddConversionFactor(Toners._092405, Toners._092405, 1),
                        AddConversionFactor(Toners._092411, Toners._092411, 1),
                        AddConversionFactor(Toners._0SP231, Toners._0SP231, 1),
                        AddConversionFactor(Toners._110214, Toners._110214, 1),
                        AddConversionFactor(Toners._1H069, Toners._1H069, 1, false),
                        AddConversionFactor(Toners._1H690, Toners._1H690, 1, false),
                        AddConversionFactor(Toners._2M112, Toners._2M112, 1),
                        AddConversionFactor(Toners._2W009, Toners._2W009, 1, false),
                        AddConversionFactor(Toners._2W025, Toners._2W025, 1, false),
                        AddConversionFactor(Toners._2W029, Toners._2W029, 1, false),
                        AddConversionFactor(Toners._2W036, Toners._2W036, 1, false),
                        AddConversionFactor(Toners._2W058, Toners._2W058, 1, false),
                        AddConversionFactor(Toners._2W133, Toners._2W133, 1, false),
                        AddConversionFactor(Toners._2W135, Toners._2W135, 1, false),
                        AddConversionFactor(Toners._2W312, Toners._2W312, 1),
                        AddConversionFactor(Toners._2W391, Toners._2W391, 1),
                        AddConversionFactor(Toners._2W405, Toners._2W405, 1),
                        AddConversionFactor(Toners._2W428, Toners._2W428, 1),
                        AddConversionFactor(Toners._40_20676, Toners._40_20676, 1),
                        AddConversionFactor(Toners._4W877, Toners._4W877, 1),
                        AddConversionFactor(Toners._5A162, Toners._5A162, 1, false),
                        AddConversionFactor(Toners._5A301, Toners._5A301, 1, false),
                        AddConversionFactor(Toners._5A323, Toners._5A323, 1, false),
                        AddConversionFactor(Toners._5A334, Toners._5A334, 1, false),
                        AddConversionFactor(Toners._5A341, Toners._5A341, 1, false),
                        AddConversionFactor(Toners._5A384, Toners._5A384, 1, false),
                        AddConversionFactor(Toners._5A511, Toners._5A511, 1, false),
                        AddConversionFactor(Toners._5A565, Toners._5A565, 1, false),
                        AddConversionFactor(Toners._5A676, Toners._5A676, 1, false),
                        AddConversionFactor(Toners._5A677, Toners._5A677, 1, false),
                        AddConversionFactor(Toners._5A678, Toners._5A678, 1, false),
                        AddConversionFactor(Toners._5A692, Toners._5A692, 1, false),
                        AddConversionFactor(Toners._5A704, Toners._5A704, 1, false),
                        AddConversionFactor(Toners._5A731, Toners._5A731, 1, false),
                        AddConversionFactor(Toners._5A746, Toners._5A746, 1, false),
                        AddConversionFactor(Toners._5A782, Toners._5A782, 1, false),
                        AddConversionFactor(Toners._5A783, Toners._5A783, 1, false),
                        AddConversionFactor(Toners._5A784, Toners._5A784, 1, false),
                        AddConversionFactor(Toners._5A785, Toners._5A785, 1, false),
                        AddConversionFactor(Toners._5A786, Toners._5A786, 1, false),
                        AddConversionFactor(Toners._5A787, Toners._5A787, 1, false),
                        AddConversionFactor(Toners._5A797, Toners._5A797, 1, false),
                        AddConversionFactor(Toners._5A798, Toners._5A798, 1, false),
                        AddConversionFactor(Toners._5A800, Toners._5A800, 1, false),
                        AddConversionFactor(Toners._5A816, Toners._5A816, 1, false),
                        AddConversionFactor(Toners._5A874, Toners._5A874, 1, false),
                        AddConversionFactor(Toners._5A875, Toners._5A875, 1),
                        AddConversionFactor(Toners._5A876, Toners._5A876, 1, false),
                        AddConversionFactor(Toners._5A938, Toners._5A938, 1, false),
                        AddConversionFactor(Toners._5A987, Toners._5A987, 1),
                        AddConversionFactor(Toners._5A988, Toners._5A988, 1, false),
                        AddConversionFactor(Toners._5AA44, Toners._5AA44, 1),
                        AddConversionFactor(Toners._5AB27, Toners._5AB27, 1),
                        AddConversionFactor(Toners._5AB34, Toners._5AB34, 1, false),
                        AddConversionFactor(Toners._5AB65, Toners._5AB65, 1, false),
                        AddConversionFactor(Toners._5AB92, Toners._5AB92, 1, false),
                        AddConversionFactor(Toners._5AC53, Toners._5AC53, 1, false),
                        AddConversionFactor(Toners._5AC78, Toners._5AC78, 1),
                        AddConversionFactor(Toners._5AD53, Toners._5AD53, 1, false),
                        AddConversionFactor(Toners._5AD69, Toners._5AD69, 1, false),
                        AddConversionFactor(Toners._5AD72, Toners._5AD72, 1, false),
                        AddConversionFactor(Toners._5AD73, Toners._5AD73, 1, false),
                        AddConversionFactor(Toners._5AE37, Toners._5AE37, 1, false),
                        AddConversionFactor(Toners._5AF06, Toners._5AF06, 1),
                        AddConversionFactor(Toners._5AG65, Toners._5AG65, 1),
                        AddConversionFactor(Toners._5AG66, Toners._5AG66, 1),
                        AddConversionFactor(Toners._5AG67, Toners._5AG67, 1),
                        AddConversionFactor(Toners._5AG68, Toners._5AG68, 1),
                        AddConversionFactor(Toners._5AG69, Toners._5AG69, 1),
                        AddConversionFactor(Toners._5AG70, Toners._5AG70, 1),
                        AddConversionFactor(Toners._5AG81, Toners._5AG81, 1),
                        AddConversionFactor(Toners._5AG82, Toners._5AG82, 1),
                        AddConversionFactor(Toners._5AG85, Toners._5AG85, 1, false),
                        AddConversionFactor(Toners._5M382, Toners._5M382, 1),
                        AddConversionFactor(Toners._5P029, Toners._5P029, 1, false),
                        AddConversionFactor(Toners._5P032, Toners._5P032, 1, false),
                        AddConversionFactor(Toners._5P076, Toners._5P076, 1, false),
                        AddConversionFactor(Toners._5P131, Toners._5P131, 1, false),
                        AddConversionFactor(Toners._5P183, Toners._5P183, 1),
                        AddConversionFactor(Toners._5P216, Toners._5P216, 1, false),
                        AddConversionFactor(Toners._5P254, Toners._5P254, 1, false),
                        AddConversionFactor(Toners._5P255, Toners._5P255, 1, false),
                        AddConversionFactor(Toners._5P292, Toners._5P292, 1, false),
                        AddConversionFactor(Toners._5P293, Toners._5P293, 1, false),
                        AddConversionFactor(Toners._5P294, Toners._5P294, 1, false),
                        AddConversionFactor(Toners._5P295, Toners._5P295, 1, false),
                        AddConversionFactor(Toners._5P296, Toners._5P296, 1, false),
                        AddConversionFactor(Toners._5P306, Toners._5P306, 1, false),
                        AddConversionFactor(Toners._5P307, Toners._5P307, 1, false),
                        AddConversionFactor(Toners._5P311, Toners._5P311, 1, false),
                        AddConversionFactor(Toners._5P312, Toners._5P312, 1, false),
                        AddConversionFactor(Toners._5P314, Toners._5P314, 1),
                        AddConversionFactor(Toners._5P315, Toners._5P315, 1, false),
                        AddConversionFactor(Toners._5P316, Toners._5P316, 1, false),
                        AddConversionFactor(Toners._5P317, Toners._5P317, 1, false),
                        AddConversionFactor(Toners._5P319, Toners._5P319, 1, false),
                        AddConversionFactor(Toners._5P320, Toners._5P320, 1, false),
                        AddConversionFactor(Toners._5P321, Toners._5P321, 1, false),
                        AddConversionFactor(Toners._5P323, Toners._5P323, 1, false),
                        AddConversionFactor(Toners._5P325, Toners._5P325, 1, false),
                        AddConversionFactor(Toners._5P326, Toners._5P326, 1, false),
                        AddConversionFactor(Toners._5P329, Toners._5P329, 1),
                        AddConversionFactor(Toners._5P330, Toners._5P330, 1, false),
                        AddConversionFactor(Toners._5P332, Toners._5P332, 1, false),
                        AddConversionFactor(Toners._5P340, Toners._5P340, 1, false),
                        AddConversionFactor(Toners._5P343, Toners._5P343, 1, false),
                        AddConversionFactor(Toners._5P344, Toners._5P344, 1, false),
                        AddConversionFactor(Toners._5P346, Toners._5P346, 1),
                        AddConversionFactor(Toners._5P347, Toners._5P347, 1, false),
                        AddConversionFactor(Toners._5P349, Toners._5P349, 1, false),
                        AddConversionFactor(Toners._5P350, Toners._5P350, 1, false),
                        AddConversionFactor(Toners._5P367, Toners._5P367, 1, false),
                        AddConversionFactor(Toners._5P371, Toners._5P371, 1, false),
                        AddConversionFactor(Toners._5P384, Toners._5P384, 1, false),
                        AddConversionFactor(Toners._5P388, Toners._5P388, 1, false),
                        AddConversionFactor(Toners._5P402, Toners._5P402, 1, false),
                        AddConversionFactor(Toners._5P404, Toners._5P404, 1),
                        AddConversionFactor(Toners._5P439, Toners._5P439, 1, false),
                        AddConversionFactor(Toners._5P477, Toners._5P477, 1, false),
                        AddConversionFactor(Toners._5P513, Toners._5P513, 1, false),
                        AddConversionFactor(Toners._5P514, Toners._5P514, 1, false),
                        AddConversionFactor(Toners._5P523, Toners._5P523, 1, false),
                        AddConversionFactor(Toners._5P547, Toners._5P547, 1),
                        AddConversionFactor(Toners._5P549, Toners._5P549, 1, false),
                        AddConversionFactor(Toners._5P588, Toners._5P588, 1, false),
                        AddConversionFactor(Toners._5P606, Toners._5P606, 1, false),
                        AddConversionFactor(Toners._5P612, Toners._5P612, 1, false),
                        AddConversionFactor(Toners._5P614, Toners._5P614, 1, false),
                        AddConversionFactor(Toners._5P615, Toners._5P615, 1, false),
                        AddConversionFactor(Toners._5P616, Toners._5P616, 1, false),
                        AddConversionFactor(Toners._5P617, Toners._5P617, 1, false),
                        AddConversionFactor(Toners._5P618, Toners._5P618, 1, false),
                        AddConversionFactor(Toners._5P619, Toners._5P619, 1, false),
                        AddConversionFactor(Toners._5P629, Toners._5P629, 1, false),
                        AddConversionFactor(Toners._5P643, Toners._5P643, 1, false),
                        AddConversionFactor(Toners._5P668, Toners._5P668, 1, false),
                        AddConversionFactor(Toners._5P689, Toners._5P689, 1),
                        AddConversionFactor(Toners._5P735, Toners._5P735, 1, false),
                        AddConversionFactor(Toners._5P740, Toners._5P740, 1, false),
                        AddConversionFactor(Toners._5P744, Toners._5P744, 1, false),
                        AddConversionFactor(Toners._5P767, Toners._5P767, 1, false),
                        AddConversionFactor(Toners._5P838, Toners._5P838, 1, false),
                        AddConversionFactor(Toners._5P875, Toners._5P875, 1, false),
                        AddConversionFactor(Toners._5P917, Toners._5P917, 1, false),
                        AddConversionFactor(Toners._5P921, Toners._5P921, 1, false),
                        AddConversionFactor(Toners._5P923, Toners._5P923, 1, false),
                        AddConversionFactor(Toners._5P925, Toners._5P925, 1, false),
                        AddConversionFactor(Toners._5P933, Toners._5P933, 1, false),
                        AddConversionFactor(Toners._5P947, Toners._5P947, 1, false),
                        AddConversionFactor(Toners._5Z229, Toners._5Z229, 1, false),
                        AddConversionFactor(Toners._6B173, Toners._6B173, 1, false),
                        AddConversionFactor(Toners._7A003, Toners._7A003, 1, false),
                        AddConversionFactor(Toners._7A005, Toners._7A005, 1),
                        AddConversionFactor(Toners._7A006, Toners._7A006, 1, false),
                        AddConversionFactor(Toners._7A017, Toners._7A017, 1),
                        AddConversionFactor(Toners._7A021, Toners._7A021, 1, false),
                        AddConversionFactor(Toners._7A029, Toners._7A029, 1, false),
                        AddConversionFactor(Toners._7A033, Toners._7A033, 1),
                        AddConversionFactor(Toners._7A053, Toners._7A053, 1),
                        AddConversionFactor(Toners._7E011, Toners._7E011, 1),
                        AddConversionFactor(Toners._7G004, Toners._7G004, 1, false),
                        AddConversionFactor(Toners._7G006, Toners._7G006, 1, false),
                        AddConversionFactor(Toners._7G026, Toners._7G026, 1, false),
                        AddConversionFactor(Toners._7G032, Toners._7G032, 1),
                        AddConversionFactor(Toners._7G038, Toners._7G038, 1, false),
                        AddConversionFactor(Toners._7G062, Toners._7G062, 1, false),
                        AddConversionFactor(Toners._7L005, Toners._7L005, 1),
                        AddConversionFactor(Toners._7L006, Toners._7L006, 1, false),
                        AddConversionFactor(Toners._7Z007, Toners._7Z007, 1, false),
                        AddConversionFactor(Toners._8E890, Toners._8E890, 1, false),
                        AddConversionFactor(Toners._8EC54, Toners._8EC54, 1, false),
                        AddConversionFactor(Toners._8G062, Toners._8G062, 1, false),
                        AddConversionFactor(Toners._8H028, Toners._8H028, 1),
                        AddConversionFactor(Toners._8H220, Toners._8H220, 1, false),
                        AddConversionFactor(Toners._8H471, Toners._8H471, 1),
                        AddConversionFactor(Toners._8H500, Toners._8H500, 1, false),
                        AddConversionFactor(Toners._8H509, Toners._8H509, 1),
                        AddConversionFactor(Toners._8H863, Toners._8H863, 1),
                        AddConversionFactor(Toners._8HB27, Toners._8HB27, 1, false),
                        AddConversionFactor(Toners._8S043, Toners._8S043, 1),
                        AddConversionFactor(Toners._8S516, Toners._8S516, 1, false),
                        AddConversionFactor(Toners._8T013, Toners._8T013, 1, false),
                        AddConversionFactor(Toners._8T266, Toners._8T266, 1),
                        AddConversionFactor(Toners._8T296, Toners._8T296, 1),
                        AddConversionFactor(Toners._8U018, Toners._8U018, 1),
                        AddConversionFactor(Toners._B3A162, Toners._B3A162, 1, false),
                        AddConversionFactor(Toners._B3A301, Toners._B3A301, 1, false),
                        AddConversionFactor(Toners._B3A323, Toners._B3A323, 1, false),
                        AddConversionFactor(Toners._B3A334, Toners._B3A334, 1, false),
                        AddConversionFactor(Toners._B3A341, Toners._B3A341, 1, false),
                        AddConversionFactor(Toners._B3A384, Toners._B3A384, 1, false),
                        AddConversionFactor(Toners._B3A511, Toners._B3A511, 1, false),
                        AddConversionFactor(Toners._B3A565, Toners._B3A565, 1, false),
                        AddConversionFactor(Toners._B3A676, Toners._B3A676, 1, false),
                        AddConversionFactor(Toners._B3A677, Toners._B3A677, 1, false),
                        AddConversionFactor(Toners._B3A678, Toners._B3A678, 1, false),
                        AddConversionFactor(Toners._B3A692, Toners._B3A692, 1, false),
                        AddConversionFactor(Toners._B3A704, Toners._B3A704, 1, false),
                        AddConversionFactor(Toners._B3A731, Toners._B3A731, 1, false),
                        AddConversionFactor(Toners._B3A746, Toners._B3A746, 1, false),
                        AddConversionFactor(Toners._B3A782, Toners._B3A782, 1, false),
                        AddConversionFactor(Toners._B3A783, Toners._B3A783, 1, false),
                        AddConversionFactor(Toners._B3A784, Toners._B3A784, 1, false),
                        AddConversionFactor(Toners._B3A785, Toners._B3A785, 1, false),
                        AddConversionFactor(Toners._B3A786, Toners._B3A786, 1, false),
                        AddConversionFactor(Toners._B3A787, Toners._B3A787, 1, false),
                        AddConversionFactor(Toners._B3A797, Toners._B3A797, 1, false),
                        AddConversionFactor(Toners._B3A798, Toners._B3A798, 1, false),
                        AddConversionFactor(Toners._B3A800, Toners._B3A800, 1, false),
                        AddConversionFactor(Toners._B3A816, Toners._B3A816, 1, false),
                        AddConversionFactor(Toners._B3A874, Toners._B3A874, 1, false),
                        AddConversionFactor(Toners._B3A876, Toners._B3A876, 1, false),
                        AddConversionFactor(Toners._B3A938, Toners._B3A938, 1, false),
                        AddConversionFactor(Toners._B3A988, Toners._B3A988, 1, false),
                        AddConversionFactor(Toners._B3AB34, Toners._B3AB34, 1, false),
                        AddConversionFactor(Toners._B3AB65, Toners._B3AB65, 1, false),
                        AddConversionFactor(Toners._B3AB92, Toners._B3AB92, 1, false),
                        AddConversionFactor(Toners._B3AC53, Toners._B3AC53, 1, false),
                        AddConversionFactor(Toners._B3AD53, Toners._B3AD53, 1, false),
                        AddConversionFactor(Toners._B3AD69, Toners._B3AD69, 1, false),
                        AddConversionFactor(Toners._B3AD72, Toners._B3AD72, 1, false),
                        AddConversionFactor(Toners._B3AD73, Toners._B3AD73, 1, false),
                        AddConversionFactor(Toners._B3AE37, Toners._B3AE37, 1, false),
                        AddConversionFactor(Toners._B3AF06, Toners._B3AF06, 1),
                        AddConversionFactor(Toners._B3AG66, Toners._B3AG66, 1),
                        AddConversionFactor(Toners._B3AG67, Toners._B3AG67, 1),
                        AddConversionFactor(Toners._B3AG68, Toners._B3AG68, 1),
                        AddConversionFactor(Toners._B3AG69, Toners._B3AG69, 1),
                        AddConversionFactor(Toners._B3AG70, Toners._B3AG70, 1),
                        AddConversionFactor(Toners._B3AG81, Toners._B3AG81, 1),
                        AddConversionFactor(Toners._B3AG82, Toners._B3AG82, 1),
                        AddConversionFactor(Toners._B3AG85, Toners._B3AG85, 1),
                        AddConversionFactor(Toners._B3B153, Toners._B3B153, 1, false),
                        AddConversionFactor(Toners._B3B155, Toners._B3B155, 1, false),
                        AddConversionFactor(Toners._B3B157, Toners._B3B157, 1, false),
                        AddConversionFactor(Toners._B3B177, Toners._B3B177, 1, false),
                        AddConversionFactor(Toners._B3B189, Toners._B3B189, 1, false),
                        AddConversionFactor(Toners._B3B260, Toners._B3B260, 1, false),
                        AddConversionFactor(Toners._B3B283, Toners._B3B283, 1, false),
                        AddConversionFactor(Toners._B3D047, Toners._B3D047, 1, false),
                        AddConversionFactor(Toners._B3D170, Toners._B3D170, 1),
                        AddConversionFactor(Toners._B3G093, Toners._B3G093, 1, false),
                        AddConversionFactor(Toners._B3G117, Toners._B3G117, 1, false),
                        AddConversionFactor(Toners._B3G154, Toners._B3G154, 1, false),
                        AddConversionFactor(Toners._B3G169, Toners._B3G169, 1, false),
                        AddConversionFactor(Toners._B3G214, Toners._B3G214, 1),
                        AddConversionFactor(Toners._B3G290, Toners._B3G290, 1, false),
                        AddConversionFactor(Toners._B3G447, Toners._B3G447, 1, false),
                        AddConversionFactor(Toners._B3G528, Toners._B3G528, 1, false),
                        AddConversionFactor(Toners._B3G678, Toners._B3G678, 1, false),
                        AddConversionFactor(Toners._B3M382, Toners._B3M382, 1),
                        AddConversionFactor(Toners._B3P029, Toners._B3P029, 1, false),
                        AddConversionFactor(Toners._B3P032, Toners._B3P032, 1, false),
                        AddConversionFactor(Toners._B3P076, Toners._B3P076, 1, false),
                        AddConversionFactor(Toners._B3P131, Toners._B3P131, 1, false),
                        AddConversionFactor(Toners._B3P216, Toners._B3P216, 1, false),
                        AddConversionFactor(Toners._B3P254, Toners._B3P254, 1, false),
                        AddConversionFactor(Toners._B3P255, Toners._B3P255, 1, false),
                        AddConversionFactor(Toners._B3P292, Toners._B3P292, 1, false),
                        AddConversionFactor(Toners._B3P293, Toners._B3P293, 1, false),
                        AddConversionFactor(Toners._B3P294, Toners._B3P294, 1, false),
                        AddConversionFactor(Toners._B3P295, Toners._B3P295, 1, false),
                        AddConversionFactor(Toners._B3P296, Toners._B3P296, 1, false),
                        AddConversionFactor(Toners._B3P306, Toners._B3P306, 1, false),
                        AddConversionFactor(Toners._B3P307, Toners._B3P307, 1, false),
                        AddConversionFactor(Toners._B3P311, Toners._B3P311, 1, false),
                        AddConversionFactor(Toners._B3P312, Toners._B3P312, 1, false),
                        AddConversionFactor(Toners._B3P315, Toners._B3P315, 1, false),
                        AddConversionFactor(Toners._B3P316, Toners._B3P316, 1, false),
                        AddConversionFactor(Toners._B3P317, Toners._B3P317, 1, false),
                        AddConversionFactor(Toners._B3P319, Toners._B3P319, 1, false),
                        AddConversionFactor(Toners._B3P320, Toners._B3P320, 1, false),
                        AddConversionFactor(Toners._B3P321, Toners._B3P321, 1, false),
                        AddConversionFactor(Toners._B3P323, Toners._B3P323, 1, false),
                        AddConversionFactor(Toners._B3P325, Toners._B3P325, 1, false),
                        AddConversionFactor(Toners._B3P326, Toners._B3P326, 1, false),
                        AddConversionFactor(Toners._B3P330, Toners._B3P330, 1, false),
                        AddConversionFactor(Toners._B3P332, Toners._B3P332, 1, false),
                        AddConversionFactor(Toners._B3P340, Toners._B3P340, 1, false),
                        AddConversionFactor(Toners._B3P343, Toners._B3P343, 1, false),
                        AddConversionFactor(Toners._B3P344, Toners._B3P344, 1, false),
                        AddConversionFactor(Toners._B3P347, Toners._B3P347, 1, false),
                        AddConversionFactor(Toners._B3P349, Toners._B3P349, 1, false),
                        AddConversionFactor(Toners._B3P350, Toners._B3P350, 1, false),
                        AddConversionFactor(Toners._B3P367, Toners._B3P367, 1, false),
                        AddConversionFactor(Toners._B3P371, Toners._B3P371, 1, false),
                        AddConversionFactor(Toners._B3P384, Toners._B3P384, 1, false),
                        AddConversionFactor(Toners._B3P388, Toners._B3P388, 1, false),
                        AddConversionFactor(Toners._B3P402, Toners._B3P402, 1, false),
                        AddConversionFactor(Toners._B3P439, Toners._B3P439, 1, false),
                        AddConversionFactor(Toners._B3P477, Toners._B3P477, 1, false),
                        AddConversionFactor(Toners._B3P513, Toners._B3P513, 1, false),
                        AddConversionFactor(Toners._B3P514, Toners._B3P514, 1, false),
                        AddConversionFactor(Toners._B3P523, Toners._B3P523, 1, false),
                        AddConversionFactor(Toners._B3P547, Toners._B3P547, 1),
                        AddConversionFactor(Toners._B3P549, Toners._B3P549, 1, false),
                        AddConversionFactor(Toners._B3P588, Toners._B3P588, 1, false),
                        AddConversionFactor(Toners._B3P606, Toners._B3P606, 1, false),
                        AddConversionFactor(Toners._B3P612, Toners._B3P612, 1, false),
                        AddConversionFactor(Toners._B3P614, Toners._B3P614, 1, false),
                        AddConversionFactor(Toners._B3P615, Toners._B3P615, 1, false),
                        AddConversionFactor(Toners._B3P616, Toners._B3P616, 1, false),
                        AddConversionFactor(Toners._B3P617, Toners._B3P617, 1, false),
                        AddConversionFactor(Toners._B3P618, Toners._B3P618, 1, false),
                        AddConversionFactor(Toners._B3P619, Toners._B3P619, 1, false),
                        AddConversionFactor(Toners._B3P629, Toners._B3P629, 1, false),
                        AddConversionFactor(Toners._B3P643, Toners._B3P643, 1, false),
                        AddConversionFactor(Toners._B3P668, Toners._B3P668, 1, false),
                        AddConversionFactor(Toners._B3P735, Toners._B3P735, 1, false),
                        AddConversionFactor(Toners._B3P740, Toners._B3P740, 1, false),
                        AddConversionFactor(Toners._B3P744, Toners._B3P744, 1, false),
                        AddConversionFactor(Toners._B3P767, Toners._B3P767, 1, false),
                        AddConversionFactor(Toners._B3P838, Toners._B3P838, 1, false),
                        AddConversionFactor(Toners._B3P875, Toners._B3P875, 1, false),
                        AddConversionFactor(Toners._B3P917, Toners._B3P917, 1, false),
                        AddConversionFactor(Toners._B3P921, Toners._B3P921, 1, false),
                        AddConversionFactor(Toners._B3P923, Toners._B3P923, 1, false),
                        AddConversionFactor(Toners._B3P925, Toners._B3P925, 1, false),
                        AddConversionFactor(Toners._B3P933, Toners._B3P933, 1, false),
                        AddConversionFactor(Toners._B3P947, Toners._B3P947, 1, false),
                        AddConversionFactor(Toners._B3R066, Toners._B3R066, 1, false),
                        AddConversionFactor(Toners._B3R132, Toners._B3R132, 1, false),
                        AddConversionFactor(Toners._B3R157, Toners._B3R157, 1, false),
                        AddConversionFactor(Toners._B3R192, Toners._B3R192, 1, false),
                        AddConversionFactor(Toners._B3R228, Toners._B3R228, 1, false),
                        AddConversionFactor(Toners._B3R297, Toners._B3R297, 1, false),
                        AddConversionFactor(Toners._B3R298, Toners._B3R298, 1, false),
                        AddConversionFactor(Toners._B3R367, Toners._B3R367, 1, false),
                        AddConversionFactor(Toners._B3R613, Toners._B3R613, 1, false),
                        AddConversionFactor(Toners._B3R912, Toners._B3R912, 1, false),
                        AddConversionFactor(Toners._B3RB03, Toners._B3RB03, 1, false),
                        AddConversionFactor(Toners._B3S047, Toners._B3S047, 1, false),
                        AddConversionFactor(Toners._B3T0365, Toners._B3T0365, 1, false),
                        AddConversionFactor(Toners._B3T068, Toners._B3T068, 1, false),
                        AddConversionFactor(Toners._B3T193, Toners._B3T193, 1, false),
                        AddConversionFactor(Toners._B3V058, Toners._B3V058, 1, false),
                        AddConversionFactor(Toners._B3V294, Toners._B3V294, 1, false),
                        AddConversionFactor(Toners._B3Z054, Toners._B3Z054, 1, false),
                        AddConversionFactor(Toners._B3Z110, Toners._B3Z110, 1, false),
                        AddConversionFactor(Toners._B3Z229, Toners._B3Z229, 1, false),
                        AddConversionFactor(Toners._B3Z415, Toners._B3Z415, 1, false),
                        AddConversionFactor(Toners._B5T068, Toners._B5T068, 1),
                        AddConversionFactor(Toners._B6AG65, Toners._B6AG65, 1),
                        AddConversionFactor(Toners._B6B160, Toners._B6B160, 1),
                        AddConversionFactor(Toners._B7B112, Toners._B7B112, 1),
                        AddConversionFactor(Toners._B7B189, Toners._B7B189, 1),
                        AddConversionFactor(Toners._B7B260, Toners._B7B260, 1),
                        AddConversionFactor(Toners._B7B975, Toners._B7B975, 1, false),
                        AddConversionFactor(Toners._B7G163, Toners._B7G163, 1),
                        AddConversionFactor(Toners._B7G452, Toners._B7G452, 1, false),
                        AddConversionFactor(Toners._B7R138, Toners._B7R138, 1, false),
                        AddConversionFactor(Toners._B7R256, Toners._B7R256, 1, false),
                        AddConversionFactor(Toners._B7R599, Toners._B7R599, 1, false),
                        AddConversionFactor(Toners._B7R810, Toners._B7R810, 1, false),
                        AddConversionFactor(Toners._B7R853, Toners._B7R853, 1, false),
                        AddConversionFactor(Toners._B7S035, Toners._B7S035, 1, false),
                        AddConversionFactor(Toners._B7T068, Toners._B7T068, 1, false),
                        AddConversionFactor(Toners._B7Z110, Toners._B7Z110, 1),
                        AddConversionFactor(Toners._B7Z114, Toners._B7Z114, 1),
                        AddConversionFactor(Toners._B7Z415, Toners._B7Z415, 1),
                        AddConversionFactor(Toners._C1H690A, Toners._C1H690A, 1, false),
                        AddConversionFactor(Toners._C7G004, Toners._C7G004, 1),
                        AddConversionFactor(Toners._C7G007, Toners._C7G007, 1, false),
                        AddConversionFactor(Toners._C8A033, Toners._C8A033, 1, false),
                        AddConversionFactor(Toners._C8H173, Toners._C8H173, 1),
                        AddConversionFactor(Toners._C8T060, Toners._C8T060, 1, false),
                        AddConversionFactor(Toners._C8T060A, Toners._C8T060A, 1, false),
                        AddConversionFactor(Toners._C8T395, Toners._C8T395, 1, false),
                        AddConversionFactor(Toners._C8T395A, Toners._C8T395A, 1, false),
                        AddConversionFactor(Toners._C8U244, Toners._C8U244, 1, false),
                        AddConversionFactor(Toners._C91095, Toners._C91095, 1, false),
                        AddConversionFactor(Toners._C91302, Toners._C91302, 1, false),
                        AddConversionFactor(Toners._C9412, Toners._C9412, 1, false),
                        AddConversionFactor(Toners._C9413, Toners._C9413, 1),
                        AddConversionFactor(Toners._C9418, Toners._C9418, 1),
                        AddConversionFactor(Toners._C9428, Toners._C9428, 1, false),
                        AddConversionFactor(Toners._C9429, Toners._C9429, 1, false),
                        AddConversionFactor(Toners._C9437, Toners._C9437, 1, false),
                        AddConversionFactor(Toners._C9439, Toners._C9439, 1, false),
                        AddConversionFactor(Toners._C9445, Toners._C9445, 1, false),
                        AddConversionFactor(Toners._C9460, Toners._C9460, 1, false),
                        AddConversionFactor(Toners._C9460A, Toners._C9460A, 1),
                        AddConversionFactor(Toners._T0365, Toners._T0365, 1, false)
                    }.Contains(false))
            {
                // Raised only after all registrations above have run, so factors already added
                // stay added; the base Exception type carries no key, so the message does not say
                // which call returned false.
                throw new Exception("Duplicate conversion factor found.");
            }

        }

        /// <summary>
        /// Holds all toner constants.
        /// </summary>
        internal static class Toners
        {
            #region Aliases

            /// <summary>
            /// 092405
            /// </summary>
            internal const string _092405 = "092405";

            /// <summary>
            /// 092411
            /// </summary>
            internal const string _092411 = "092411";

            /// <summary>
            /// 0SP231
            /// </summary>
            internal const string _0SP231 = "0SP231";

            /// <summary>
            /// 110214
            /// </summary>
            internal const string _110214 = "110214";

            /// <summary>
            /// 1H069
            /// </summary>
            internal const string _1H069 = "1H069";

            /// <summary>
            /// 1H690
            /// </summary>
            internal const string _1H690 = "1H690";

            /// <summary>
            /// 2M112
            /// </summary>
            internal const string _2M112 = "2M112";

            /// <summary>
            /// 2W009
            /// </summary>
            internal const string _2W009 = "2W009";

            /// <summary>
            /// 2W025
            /// </summary>
            internal const string _2W025 = "2W025";

            /// <summary>
            /// 2W029
            /// </summary>
            internal const string _2W029 = "2W029";

            /// <summary>
            /// 2W036
            /// </summary>
            internal const string _2W036 = "2W036";

            /// <summary>
            /// 2W058
            /// </summary>
            internal const string _2W058 = "2W058";

            /// <summary>
            /// 2W133
            /// </summary>
            internal const string _2W133 = "2W133";

            /// <summary>
            /// 2W135
            /// </summary>
            internal const string _2W135 = "2W135";

            /// <summary>
            /// 2W312
            /// </summary>
            internal const string _2W312 = "2W312";

            /// <summary>
            /// 2W391
            /// </summary>
            internal const string _2W391 = "2W391";

            /// <summary>
            /// 2W405
            /// </summary>
            internal const string _2W405 = "2W405";

            /// <summary>
            /// 2W428
            /// </summary>
            internal const string _2W428 = "2W428";

            /// <summary>
            /// 40-20676
            /// </summary>
            internal const string _40_20676 = "40-20676";

            /// <summary>
            /// 4W877
            /// </summary>
            internal const string _4W877 = "4W877";

            /// <summary>
            /// 5A162
            /// </summary>
            internal const string _5A162 = "5A162";

            /// <summary>
            /// 5A301
            /// </summary>
            internal const string _5A301 = "5A301";

            /// <summary>
            /// 5A323
            /// </summary>
            internal const string _5A323 = "5A323";

            /// <summary>
            /// 5A334
            /// </summary>
            internal const string _5A334 = "5A334";

            /// <summary>
            /// 5A341
            /// </summary>
            internal const string _5A341 = "5A341";

            /// <summary>
            /// 5A384
            /// </summary>
            internal const string _5A384 = "5A384";

            /// <summary>
            /// 5A511
            /// </summary>
            internal const string _5A511 = "5A511";

            /// <summary>
            /// 5A565
            /// </summary>
            internal const string _5A565 = "5A565";

            /// <summary>
            /// 5A676
            /// </summary>
            internal const string _5A676 = "5A676";

            /// <summary>
            /// 5A677
            /// </summary>
            internal const string _5A677 = "5A677";

            /// <summary>
            /// 5A678
            /// </summary>
            internal const string _5A678 = "5A678";

            /// <summary>
            /// 5A692
            /// </summary>
            internal const string _5A692 = "5A692";

            /// <summary>
            /// 5A704
            /// </summary>
            internal const string _5A704 = "5A704";

            /// <summary>
            /// 5A731
            /// </summary>
            internal const string _5A731 = "5A731";

            /// <summary>
            /// 5A746
            /// </summary>
            internal const string _5A746 = "5A746";

            /// <summary>
            /// 5A782
            /// </summary>
            internal const string _5A782 = "5A782";

            /// <summary>
            /// 5A783
            /// </summary>
            internal const string _5A783 = "5A783";

            /// <summary>
            /// 5A784
            /// </summary>
            internal const string _5A784 = "5A784";

            /// <summary>
            /// 5A785
            /// </summary>
            internal const string _5A785 = "5A785";

            /// <summary>
            /// 5A786
            /// </summary>
            internal const string _5A786 = "5A786";

            /// <summary>
            /// 5A787
            /// </summary>
            internal const string _5A787 = "5A787";

            /// <summary>
            /// 5A797
            /// </summary>
            internal const string _5A797 = "5A797";

            /// <summary>
            /// 5A798
            /// </summary>
            internal const string _5A798 = "5A798";

            /// <summary>
            /// 5A800
            /// </summary>
            internal const string _5A800 = "5A800";

            /// <summary>
            /// 5A816
            /// </summary>
            internal const string _5A816 = "5A816";

            /// <summary>
            /// 5A874
            /// </summary>
            internal const string _5A874 = "5A874";

            /// <summary>
            /// 5A875
            /// </summary>
            internal const string _5A875 = "5A875";

            /// <summary>
            /// 5A876
            /// </summary>
            internal const string _5A876 = "5A876";

            /// <summary>
            /// 5A938
            /// </summary>
            internal const string _5A938 = "5A938";

            /// <summary>
            /// 5A987
            /// </summary>
            internal const string _5A987 = "5A987";

            /// <summary>
            /// 5A988
            /// </summary>
            internal const string _5A988 = "5A988";

            /// <summary>
            /// 5AA44
            /// </summary>
            internal const string _5AA44 = "5AA44";

            /// <summary>
            /// 5AB27
            /// </summary>
            internal const string _5AB27 = "5AB27";

            /// <summary>
            /// 5AB34
            /// </summary>
            internal const string _5AB34 = "5AB34";

            /// <summary>
            /// 5AB65
            /// </summary>
            internal const string _5AB65 = "5AB65";

            /// <summary>
            /// 5AB92
            /// </summary>
            internal const string _5AB92 = "5AB92";

            /// <summary>
            /// 5AC53
            /// </summary>
            internal const string _5AC53 = "5AC53";

            /// <summary>
            /// 5AC78
            /// </summary>
            internal const string _5AC78 = "5AC78";

            /// <summary>
            /// 5AD53
            /// </summary>
            internal const string _5AD53 = "5AD53";

            /// <summary>
            /// 5AD69
            /// </summary>
            internal const string _5AD69 = "5AD69";

            /// <summary>
            /// 5AD72
            /// </summary>
            internal const string _5AD72 = "5AD72";

            /// <summary>
            /// 5AD73
            /// </summary>
            internal const string _5AD73 = "5AD73";

            /// <summary>
            /// 5AE37
            /// </summary>
            internal const string _5AE37 = "5AE37";

            /// <summary>
            /// 5AF06
            /// </summary>
            internal const string _5AF06 = "5AF06";

            /// <summary>
            /// 5AG65
            /// </summary>
            internal const string _5AG65 = "5AG65";

            /// <summary>
            /// 5AG66
            /// </summary>
            internal const string _5AG66 = "5AG66";

            /// <summary>
            /// 5AG67
            /// </summary>
            internal const string _5AG67 = "5AG67";

            /// <summary>
            /// 5AG68
            /// </summary>
            internal const string _5AG68 = "5AG68";

            /// <summary>
            /// 5AG69
            /// </summary>
            internal const string _5AG69 = "5AG69";

            /// <summary>
            /// 5AG70
            /// </summary>
            internal const string _5AG70 = "5AG70";

            /// <summary>
            /// 5AG81
            /// </summary>
            internal const string _5AG81 = "5AG81";

            /// <summary>
            /// 5AG82
            /// </summary>
            internal const string _5AG82 = "5AG82";

            /// <summary>
            /// 5AG85
            /// </summary>
            internal const string _5AG85 = "5AG85";

            /// <summary>
            /// 5M382
            /// </summary>
            internal const string _5M382 = "5M382";

            /// <summary>
            /// 5P029
            /// </summary>
            internal const string _5P029 = "5P029";

            /// <summary>
            /// 5P032
            /// </summary>
            internal const string _5P032 = "5P032";

            /// <summary>
            /// 5P076
            /// </summary>
            internal const string _5P076 = "5P076";

            /// <summary>
            /// 5P131
            /// </summary>
            internal const string _5P131 = "5P131";

            /// <summary>
            /// 5P183
            /// </summary>
            internal const string _5P183 = "5P183";

            /// <summary>
            /// 5P216
            /// </summary>
            internal const string _5P216 = "5P216";

            /// <summary>
            /// 5P254
            /// </summary>
            internal const string _5P254 = "5P254";

            /// <summary>
            /// 5P255
            /// </summary>
            internal const string _5P255 = "5P255";

            /// <summary>
            /// 5P292
            /// </summary>
            internal const string _5P292 = "5P292";

            /// <summary>
            /// 5P293
            /// </summary>
            internal const string _5P293 = "5P293";

            /// <summary>
            /// 5P294
            /// </summary>
            internal const string _5P294 = "5P294";

            /// <summary>
            /// 5P295
            /// </summary>
            internal const string _5P295 = "5P295";

            /// <summary>
            /// 5P296
            /// </summary>
            internal const string _5P296 = "5P296";

            /// <summary>
            /// 5P306
            /// </summary>
            internal const string _5P306 = "5P306";

            /// <summary>
            /// 5P307
            /// </summary>
            internal const string _5P307 = "5P307";

            /// <summary>
            /// 5P311
            /// </summary>
            internal const string _5P311 = "5P311";

            /// <summary>
            /// 5P312
            /// </summary>
            internal const string _5P312 = "5P312";

            /// <summary>
            /// 5P314
            /// </summary>
            internal const string _5P314 = "5P314";

            /// <summary>
            /// 5P315
            /// </summary>
            internal const string _5P315 = "5P315";

            /// <summary>
            /// 5P316
            /// </summary>
            internal const string _5P316 = "5P316";

            /// <summary>
            /// 5P317
            /// </summary>
            internal const string _5P317 = "5P317";

            /// <summary>
            /// 5P319
            /// </summary>
            internal const string _5P319 = "5P319";

            /// <summary>
            /// 5P320
            /// </summary>
            internal const string _5P320 = "5P320";

            /// <summary>
            /// 5P321
            /// </summary>
            internal const string _5P321 = "5P321";

            /// <summary>
            /// 5P323
            /// </summary>
            internal const string _5P323 = "5P323";

            /// <summary>
            /// 5P325
            /// </summary>
            internal const string _5P325 = "5P325";

            /// <summary>
            /// 5P326
            /// </summary>
            internal const string _5P326 = "5P326";

            /// <summary>
            /// 5P329
            /// </summary>
            internal const string _5P329 = "5P329";

            /// <summary>
            /// 5P330
            /// </summary>
            internal const string _5P330 = "5P330";

            /// <summary>
            /// 5P332
            /// </summary>
            internal const string _5P332 = "5P332";

            /// <summary>
            /// 5P340
            /// </summary>
            internal const string _5P340 = "5P340";

            /// <summary>
            /// 5P343
            /// </summary>
            internal const string _5P343 = "5P343";

            /// <summary>
            /// 5P344
            /// </summary>
            internal const string _5P344 = "5P344";

            /// <summary>
            /// 5P346
            /// </summary>
            internal const string _5P346 = "5P346";

            /// <summary>
            /// 5P347
            /// </summary>
            internal const string _5P347 = "5P347";

            /// <summary>
            /// 5P349
            /// </summary>
            internal const string _5P349 = "5P349";

            /// <summary>
            /// 5P350
            /// </summary>
            internal const string _5P350 = "5P350";

            /// <summary>
            /// 5P367
            /// </summary>
            internal const string _5P367 = "5P367";

            /// <summary>
            /// 5P371
            /// </summary>
            internal const string _5P371 = "5P371";

            /// <summary>
            /// 5P384
            /// </summary>
            internal const string _5P384 = "5P384";

            /// <summary>
            /// 5P388
            /// </summary>
            internal const string _5P388 = "5P388";

            /// <summary>
            /// 5P402
            /// </summary>
            internal const string _5P402 = "5P402";

            /// <summary>
            /// 5P404
            /// </summary>
            internal const string _5P404 = "5P404";

            /// <summary>
            /// 5P439
            /// </summary>
            internal const string _5P439 = "5P439";

            /// <summary>
            /// 5P477
            /// </summary>
            internal const string _5P477 = "5P477";

            /// <summary>
            /// 5P513
            /// </summary>
            internal const string _5P513 = "5P513";

            /// <summary>
            /// 5P514
            /// </summary>
            internal const string _5P514 = "5P514";

            /// <summary>
            /// 5P523
            /// </summary>
            internal const string _5P523 = "5P523";

            /// <summary>
            /// 5P547
            /// </summary>
            internal const string _5P547 = "5P547";

            /// <summary>
            /// 5P549
            /// </summary>
            internal const string _5P549 = "5P549";

            /// <summary>
            /// 5P588
            /// </summary>
            internal const string _5P588 = "5P588";

            /// <summary>
            /// 5P606
            /// </summary>
            internal const string _5P606 = "5P606";

            /// <summary>
            /// 5P612
            /// </summary>
            internal const string _5P612 = "5P612";

            /// <summary>
            /// 5P614
            /// </summary>
            internal const string _5P614 = "5P614";

            /// <summary>
            /// 5P615
            /// </summary>
            internal const string _5P615 = "5P615";

            /// <summary>
            /// 5P616
            /// </summary>
            internal const string _5P616 = "5P616";

            /// <summary>
            /// 5P617
            /// </summary>
            internal const string _5P617 = "5P617";

            /// <summary>
            /// 5P618
            /// </summary>
            internal const string _5P618 = "5P618";

            /// <summary>
            /// 5P619
            /// </summary>
            internal const string _5P619 = "5P619";

            /// <summary>
            /// 5P629
            /// </summary>
            internal const string _5P629 = "5P629";

            /// <summary>
            /// 5P643
            /// </summary>
            internal const string _5P643 = "5P643";

            /// <summary>
            /// 5P668
            /// </summary>
            internal const string _5P668 = "5P668";

            /// <summary>
            /// 5P689
            /// </summary>
            internal const string _5P689 = "5P689";

            /// <summary>
            /// 5P735
            /// </summary>
            internal const string _5P735 = "5P735";

            /// <summary>
            /// 5P740
            /// </summary>
            internal const string _5P740 = "5P740";

            /// <summary>
            /// 5P744
            /// </summary>
            internal const string _5P744 = "5P744";

            /// <summary>
            /// 5P767
            /// </summary>
            internal const string _5P767 = "5P767";

            /// <summary>
            /// 5P838
            /// </summary>
            internal const string _5P838 = "5P838";

            /// <summary>
            /// 5P875
            /// </summary>
            internal const string _5P875 = "5P875";

            /// <summary>
            /// 5P917
            /// </summary>
            internal const string _5P917 = "5P917";

            /// <summary>
            /// 5P921
            /// </summary>
            internal const string _5P921 = "5P921";

            /// <summary>
            /// 5P923
            /// </summary>
            internal const string _5P923 = "5P923";

            /// <summary>
            /// 5P925
            /// </summary>
            internal const string _5P925 = "5P925";

            /// <summary>
            /// 5P933
            /// </summary>
            internal const string _5P933 = "5P933";

            /// <summary>
            /// 5P947
            /// </summary>
            internal const string _5P947 = "5P947";

            /// <summary>
            /// 5Z229
            /// </summary>
            internal const string _5Z229 = "5Z229";

            /// <summary>
            /// 6B173
            /// </summary>
            internal const string _6B173 = "6B173";

            /// <summary>
            /// 7A003
            /// </summary>
            internal const string _7A003 = "7A003";

            /// <summary>
            /// 7A005
            /// </summary>
            internal const string _7A005 = "7A005";

            /// <summary>
            /// 7A006
            /// </summary>
            internal const string _7A006 = "7A006";

            /// <summary>
            /// 7A017
            /// </summary>
            internal const string _7A017 = "7A017";

            /// <summary>
            /// 7A021
            /// </summary>
            internal const string _7A021 = "7A021";

            /// <summary>
            /// 7A029
            /// </summary>
            internal const string _7A029 = "7A029";

            /// <summary>
            /// 7A033
            /// </summary>
            internal const string _7A033 = "7A033";

            /// <summary>
            /// 7A053
            /// </summary>
            internal const string _7A053 = "7A053";

            /// <summary>
            /// 7E011
            /// </summary>
            internal const string _7E011 = "7E011";

            /// <summary>
            /// 7G004
            /// </summary>
            internal const string _7G004 = "7G004";

            /// <summary>
            /// 7G006
            /// </summary>
            internal const string _7G006 = "7G006";

            /// <summary>
            /// 7G026
            /// </summary>
            internal const string _7G026 = "7G026";

            /// <summary>
            /// 7G032
            /// </summary>
            internal const string _7G032 = "7G032";

            /// <summary>
            /// 7G038
            /// </summary>
            internal const string _7G038 = "7G038";

            /// <summary>
            /// 7G062
            /// </summary>
            internal const string _7G062 = "7G062";

            /// <summary>
            /// 7L005
            /// </summary>
            internal const string _7L005 = "7L005";

            /// <summary>
            /// 7L006
            /// </summary>
            internal const string _7L006 = "7L006";

            /// <summary>
            /// 7Z007
            /// </summary>
            internal const string _7Z007 = "7Z007";

            /// <summary>
            /// 8E890
            /// </summary>
            internal const string _8E890 = "8E890";

            /// <summary>
            /// 8EC54
            /// </summary>
            internal const string _8EC54 = "8EC54";

            /// <summary>
            /// 8G062
            /// </summary>
            internal const string _8G062 = "8G062";

            /// <summary>
            /// 8H028
            /// </summary>
            internal const string _8H028 = "8H028";

            /// <summary>
            /// 8H220
            /// </summary>
            internal const string _8H220 = "8H220";

            /// <summary>
            /// 8H471
            /// </summary>
            internal const string _8H471 = "8H471";

            /// <summary>
            /// 8H500
            /// </summary>
            internal const string _8H500 = "8H500";

            /// <summary>
            /// 8H509
            /// </summary>
            internal const string _8H509 = "8H509";

            /// <summary>
            /// 8H863
            /// </summary>
            internal const string _8H863 = "8H863";

            /// <summary>
            /// 8HB27
            /// </summary>
            internal const string _8HB27 = "8HB27";

            /// <summary>
            /// 8S043
            /// </summary>
            internal const string _8S043 = "8S043";

            /// <summary>
            /// 8S516
            /// </summary>
            internal const string _8S516 = "8S516";

            /// <summary>
            /// 8T013
            /// </summary>
            internal const string _8T013 = "8T013";

            /// <summary>
            /// 8T266
            /// </summary>
            internal const string _8T266 = "8T266";

            /// <summary>
            /// 8T296
            /// </summary>
            internal const string _8T296 = "8T296";

            /// <summary>
            /// 8U018
            /// </summary>
            internal const string _8U018 = "8U018";

            /// <summary>
            /// B3A162
            /// </summary>
            internal const string _B3A162 = "B3A162";

            /// <summary>
            /// B3A301
            /// </summary>
            internal const string _B3A301 = "B3A301";

            /// <summary>
            /// B3A323
            /// </summary>
            internal const string _B3A323 = "B3A323";

            /// <summary>
            /// B3A334
            /// </summary>
            internal const string _B3A334 = "B3A334";

            /// <summary>
            /// B3A341
            /// </summary>
            internal const string _B3A341 = "B3A341";

            /// <summary>
            /// B3A384
            /// </summary>
            internal const string _B3A384 = "B3A384";

            /// <summary>
            /// B3A511
            /// </summary>
            internal const string _B3A511 = "B3A511";

            /// <summary>
            /// B3A565
            /// </summary>
            internal const string _B3A565 = "B3A565";

            /// <summary>
            /// B3A676
            /// </summary>
            internal const string _B3A676 = "B3A676";

            /// <summary>
            /// B3A677
            /// </summary>
            internal const string _B3A677 = "B3A677";

            /// <summary>
            /// B3A678
            /// </summary>
            internal const string _B3A678 = "B3A678";

            /// <summary>
            /// B3A692
            /// </summary>
            internal const string _B3A692 = "B3A692";

            /// <summary>
            /// B3A704
            /// </summary>
            internal const string _B3A704 = "B3A704";

            /// <summary>
            /// B3A731
            /// </summary>
            internal const string _B3A731 = "B3A731";

            /// <summary>
            /// B3A746
            /// </summary>
            internal const string _B3A746 = "B3A746";

            /// <summary>
            /// B3A782
            /// </summary>
            internal const string _B3A782 = "B3A782";

            /// <summary>
            /// B3A783
            /// </summary>
            internal const string _B3A783 = "B3A783";

            /// <summary>
            /// B3A784
            /// </summary>
            internal const string _B3A784 = "B3A784";

            /// <summary>
            /// B3A785
            /// </summary>
            internal const string _B3A785 = "B3A785";

            /// <summary>
            /// B3A786
            /// </summary>
            internal const string _B3A786 = "B3A786";

            /// <summary>
            /// B3A787
            /// </summary>
            internal const string _B3A787 = "B3A787";

            /// <summary>
            /// B3A797
            /// </summary>
            internal const string _B3A797 = "B3A797";

            /// <summary>
            /// B3A798
            /// </summary>
            internal const string _B3A798 = "B3A798";

            /// <summary>
            /// B3A800
            /// </summary>
            internal const string _B3A800 = "B3A800";

            /// <summary>
            /// B3A816
            /// </summary>
            internal const string _B3A816 = "B3A816";

            /// <summary>
            /// B3A874
            /// </summary>
            internal const string _B3A874 = "B3A874";

            /// <summary>
            /// B3A876
            /// </summary>
            internal const string _B3A876 = "B3A876";

            /// <summary>
            /// B3A938
            /// </summary>
            internal const string _B3A938 = "B3A938";

            /// <summary>
            /// B3A988
            /// </summary>
            internal const string _B3A988 = "B3A988";

            /// <summary>
            /// B3AB34
            /// </summary>
            internal const string _B3AB34 = "B3AB34";

            /// <summary>
            /// B3AB65
            /// </summary>
            internal const string _B3AB65 = "B3AB65";

            /// <summary>
            /// B3AB92
            /// </summary>
            internal const string _B3AB92 = "B3AB92";

            /// <summary>
            /// B3AC53
            /// </summary>
            internal const string _B3AC53 = "B3AC53";

            /// <summary>
            /// B3AD53
            /// </summary>
            internal const string _B3AD53 = "B3AD53";

            /// <summary>
            /// B3AD69
            /// </summary>
            internal const string _B3AD69 = "B3AD69";

            /// <summary>
            /// B3AD72
            /// </summary>
            internal const string _B3AD72 = "B3AD72";

            /// <summary>
            /// B3AD73
            /// </summary>
            internal const string _B3AD73 = "B3AD73";

            /// <summary>
            /// B3AE37
            /// </summary>
            internal const string _B3AE37 = "B3AE37";

            /// <summary>
            /// B3AF06
            /// </summary>
            internal const string _B3AF06 = "B3AF06";

            /// <summary>
            /// B3AG66
            /// </summary>
            internal const string _B3AG66 = "B3AG66";

            /// <summary>
            /// B3AG67
            /// </summary>
            internal const string _B3AG67 = "B3AG67";

            /// <summary>
            /// B3AG68
            /// </summary>
            internal const string _B3AG68 = "B3AG68";

            /// <summary>
            /// B3AG69
            /// </summary>
            internal const string _B3AG69 = "B3AG69";

            /// <summary>
            /// B3AG70
            /// </summary>
            internal const string _B3AG70 = "B3AG70";

            /// <summary>
            /// B3AG81
            /// </summary>
            internal const string _B3AG81 = "B3AG81";

            /// <summary>
            /// B3AG82
            /// </summary>
            internal const string _B3AG82 = "B3AG82";

            /// <summary>
            /// B3AG85
            /// </summary>
            internal const string _B3AG85 = "B3AG85";

            /// <summary>
            /// B3B153
            /// </summary>
            internal const string _B3B153 = "B3B153";

            /// <summary>
            /// B3B155
            /// </summary>
            internal const string _B3B155 = "B3B155";

            /// <summary>
            /// B3B157
            /// </summary>
            internal const string _B3B157 = "B3B157";

            /// <summary>
            /// B3B177
            /// </summary>
            internal const string _B3B177 = "B3B177";

            /// <summary>
            /// B3B189
            /// </summary>
            internal const string _B3B189 = "B3B189";

            /// <summary>
            /// B3B260
            /// </summary>
            internal const string _B3B260 = "B3B260";

            /// <summary>
            /// B3B283
            /// </summary>
            internal const string _B3B283 = "B3B283";

            /// <summary>
            /// B3D047
            /// </summary>
            internal const string _B3D047 = "B3D047";

            /// <summary>
            /// B3D170
            /// </summary>
            internal const string _B3D170 = "B3D170";

            /// <summary>
            /// B3G093
            /// </summary>
            internal const string _B3G093 = "B3G093";

            /// <summary>
            /// B3G117
            /// </summary>
            internal const string _B3G117 = "B3G117";

            /// <summary>
            /// B3G154
            /// </summary>
            internal const string _B3G154 = "B3G154";

            /// <summary>
            /// B3G169
            /// </summary>
            internal const string _B3G169 = "B3G169";

            /// <summary>
            /// B3G214
            /// </summary>
            internal const string _B3G214 = "B3G214";

            /// <summary>
            /// B3G290
            /// </summary>
            internal const string _B3G290 = "B3G290";

            /// <summary>
            /// B3G447
            /// </summary>
            internal const string _B3G447 = "B3G447";

            /// <summary>
            /// B3G528
            /// </summary>
            internal const string _B3G528 = "B3G528";

            /// <summary>
            /// B3G678
            /// </summary>
            internal const string _B3G678 = "B3G678";

            /// <summary>
            /// B3M382
            /// </summary>
            internal const string _B3M382 = "B3M382";

            /// <summary>
            /// B3P029
            /// </summary>
            internal const string _B3P029 = "B3P029";

            /// <summary>
            /// B3P032
            /// </summary>
            internal const string _B3P032 = "B3P032";

            /// <summary>
            /// B3P076
            /// </summary>
            internal const string _B3P076 = "B3P076";

            /// <summary>
            /// B3P131
            /// </summary>
            internal const string _B3P131 = "B3P131";

            /// <summary>
            /// B3P216
            /// </summary>
            internal const string _B3P216 = "B3P216";

            /// <summary>
            /// B3P254
            /// </summary>
            internal const string _B3P254 = "B3P254";

            /// <summary>
            /// B3P255
            /// </summary>
            internal const string _B3P255 = "B3P255";

            /// <summary>
            /// B3P292
            /// </summary>
            internal const string _B3P292 = "B3P292";

            /// <summary>
            /// B3P293
            /// </summary>
            internal const string _B3P293 = "B3P293";

            /// <summary>
            /// B3P294
            /// </summary>
            internal const string _B3P294 = "B3P294";

            /// <summary>
            /// B3P295
            /// </summary>
            internal const string _B3P295 = "B3P295";

            /// <summary>
            /// B3P296
            /// </summary>
            internal const string _B3P296 = "B3P296";

            /// <summary>
            /// B3P306
            /// </summary>
            internal const string _B3P306 = "B3P306";

            /// <summary>
            /// B3P307
            /// </summary>
            internal const string _B3P307 = "B3P307";

            /// <summary>
            /// B3P311
            /// </summary>
            internal const string _B3P311 = "B3P311";

            /// <summary>
            /// B3P312
            /// </summary>
            internal const string _B3P312 = "B3P312";

            /// <summary>
            /// B3P315
            /// </summary>
            internal const string _B3P315 = "B3P315";

            /// <summary>
            /// B3P316
            /// </summary>
            internal const string _B3P316 = "B3P316";

            /// <summary>
            /// B3P317
            /// </summary>
            internal const string _B3P317 = "B3P317";

            /// <summary>
            /// B3P319
            /// </summary>
            internal const string _B3P319 = "B3P319";

            /// <summary>
            /// B3P320
            /// </summary>
            internal const string _B3P320 = "B3P320";

            /// <summary>
            /// B3P321
            /// </summary>
            internal const string _B3P321 = "B3P321";

            /// <summary>
            /// B3P323
            /// </summary>
            internal const string _B3P323 = "B3P323";

            /// <summary>
            /// B3P325
            /// </summary>
            internal const string _B3P325 = "B3P325";

            /// <summary>
            /// B3P326
            /// </summary>
            internal const string _B3P326 = "B3P326";

            /// <summary>
            /// B3P330
            /// </summary>
            internal const string _B3P330 = "B3P330";

            /// <summary>
            /// B3P332
            /// </summary>
            internal const string _B3P332 = "B3P332";

            /// <summary>
            /// B3P340
            /// </summary>
            internal const string _B3P340 = "B3P340";

            /// <summary>
            /// B3P343
            /// </summary>
            internal const string _B3P343 = "B3P343";

            /// <summary>
            /// B3P344
            /// </summary>
            internal const string _B3P344 = "B3P344";

            /// <summary>
            /// B3P347
            /// </summary>
            internal const string _B3P347 = "B3P347";

            /// <summary>
            /// B3P349
            /// </summary>
            internal const string _B3P349 = "B3P349";

            /// <summary>
            /// B3P350
            /// </summary>
            internal const string _B3P350 = "B3P350";

            /// <summary>
            /// B3P367
            /// </summary>
            internal const string _B3P367 = "B3P367";

            /// <summary>
            /// B3P371
            /// </summary>
            internal const string _B3P371 = "B3P371";

            /// <summary>
            /// B3P384
            /// </summary>
            internal const string _B3P384 = "B3P384";

            /// <summary>
            /// B3P388
            /// </summary>
            internal const string _B3P388 = "B3P388";

            /// <summary>
            /// B3P402
            /// </summary>
            internal const string _B3P402 = "B3P402";

            /// <summary>
            /// B3P439
            /// </summary>
            internal const string _B3P439 = "B3P439";

            /// <summary>
            /// B3P477
            /// </summary>
            internal const string _B3P477 = "B3P477";

            /// <summary>
            /// B3P513
            /// </summary>
            internal const string _B3P513 = "B3P513";

            /// <summary>
            /// B3P514
            /// </summary>
            internal const string _B3P514 = "B3P514";

            /// <summary>
            /// B3P523
            /// </summary>
            internal const string _B3P523 = "B3P523";

            /// <summary>
            /// B3P547
            /// </summary>
            internal const string _B3P547 = "B3P547";

            /// <summary>
            /// B3P549
            /// </summary>
            internal const string _B3P549 = "B3P549";

            /// <summary>
            /// B3P588
            /// </summary>
            internal const string _B3P588 = "B3P588";

            /// <summary>
            /// B3P606
            /// </summary>
            internal const string _B3P606 = "B3P606";

            /// <summary>
            /// B3P612
            /// </summary>
            internal const string _B3P612 = "B3P612";

            /// <summary>
            /// B3P614
            /// </summary>
            internal const string _B3P614 = "B3P614";

            /// <summary>
            /// B3P615
            /// </summary>
            internal const string _B3P615 = "B3P615";

            /// <summary>
            /// B3P616
            /// </summary>
            internal const string _B3P616 = "B3P616";

            /// <summary>
            /// B3P617
            /// </summary>
            internal const string _B3P617 = "B3P617";

            /// <summary>
            /// B3P618
            /// </summary>
            internal const string _B3P618 = "B3P618";

            /// <summary>
            /// B3P619
            /// </summary>
            internal const string _B3P619 = "B3P619";

            /// <summary>
            /// B3P629
            /// </summary>
            internal const string _B3P629 = "B3P629";

            /// <summary>
            /// B3P643
            /// </summary>
            internal const string _B3P643 = "B3P643";

            /// <summary>
            /// B3P668
            /// </summary>
            internal const string _B3P668 = "B3P668";

            /// <summary>
            /// B3P735
            /// </summary>
            internal const string _B3P735 = "B3P735";

            /// <summary>
            /// B3P740
            /// </summary>
            internal const string _B3P740 = "B3P740";

            /// <summary>
            /// B3P744
            /// </summary>
            internal const string _B3P744 = "B3P744";

            /// <summary>
            /// B3P767
            /// </summary>
            internal const string _B3P767 = "B3P767";

            /// <summary>
            /// B3P838
            /// </summary>
            internal const string _B3P838 = "B3P838";

            /// <summary>
            /// B3P875
            /// </summary>
            internal const string _B3P875 = "B3P875";

            /// <summary>
            /// B3P917
            /// </summary>
            internal const string _B3P917 = "B3P917";

            /// <summary>
            /// B3P921
            /// </summary>
            internal const string _B3P921 = "B3P921";

            /// <summary>
            /// B3P923
            /// </summary>
            internal const string _B3P923 = "B3P923";

            /// <summary>
            /// B3P925
            /// </summary>
            internal const string _B3P925 = "B3P925";

            /// <summary>
            /// B3P933
            /// </summary>
            internal const string _B3P933 = "B3P933";

            /// <summary>
            /// B3P947
            /// </summary>
            internal const string _B3P947 = "B3P947";

            /// <summary>
            /// B3R066
            /// </summary>
            internal const string _B3R066 = "B3R066";

            /// <summary>
            /// B3R132
            /// </summary>
            internal const string _B3R132 = "B3R132";

            /// <summary>
            /// B3R157
            /// </summary>
            internal const string _B3R157 = "B3R157";

            /// <summary>
            /// B3R192
            /// </summary>
            internal const string _B3R192 = "B3R192";

            /// <summary>
            /// B3R228
            /// </summary>
            internal const string _B3R228 = "B3R228";

            /// <summary>
            /// B3R297
            /// </summary>
            internal const string _B3R297 = "B3R297";

            /// <summary>
            /// B3R298
            /// </summary>
            internal const string _B3R298 = "B3R298";

            /// <summary>
            /// B3R367
            /// </summary>
            internal const string _B3R367 = "B3R367";

            /// <summary>
            /// B3R613
            /// </summary>
            internal const string _B3R613 = "B3R613";

            /// <summary>
            /// B3R912
            /// </summary>
            internal const string _B3R912 = "B3R912";

            /// <summary>
            /// B3RB03
            /// </summary>
            internal const string _B3RB03 = "B3RB03";

            /// <summary>
            /// B3S047
            /// </summary>
            internal const string _B3S047 = "B3S047";

            /// <summary>
            /// B3T0365
            /// </summary>
            internal const string _B3T0365 = "B3T0365";

            /// <summary>
            /// B3T068
            /// </summary>
            internal const string _B3T068 = "B3T068";

            /// <summary>
            /// B3T193
            /// </summary>
            internal const string _B3T193 = "B3T193";

            /// <summary>
            /// B3V058
            /// </summary>
            internal const string _B3V058 = "B3V058";

            /// <summary>
            /// B3V294
            /// </summary>
            internal const string _B3V294 = "B3V294";

            /// <summary>
            /// B3Z054
            /// </summary>
            internal const string _B3Z054 = "B3Z054";

            /// <summary>
            /// B3Z110
            /// </summary>
            internal const string _B3Z110 = "B3Z110";

            /// <summary>
            /// B3Z229
            /// </summary>
            internal const string _B3Z229 = "B3Z229";

            /// <summary>
            /// B3Z415
            /// </summary>
            internal const string _B3Z415 = "B3Z415";

            /// <summary>
            /// B5T068
            /// </summary>
            internal const string _B5T068 = "B5T068";

            /// <summary>
            /// B6AG65
            /// </summary>
            internal const string _B6AG65 = "B6AG65";

            /// <summary>
            /// B6B160
            /// </summary>
            internal const string _B6B160 = "B6B160";

            /// <summary>
            /// B7B112
            /// </summary>
            internal const string _B7B112 = "B7B112";

            /// <summary>
            /// B7B189
            /// </summary>
            internal const string _B7B189 = "B7B189";

            /// <summary>
            /// B7B260
            /// </summary>
            internal const string _B7B260 = "B7B260";

            /// <summary>
            /// B7B975
            /// </summary>
            internal const string _B7B975 = "B7B975";

            /// <summary>
            /// B7G163
            /// </summary>
            internal const string _B7G163 = "B7G163";

            /// <summary>
            /// B7G452
            /// </summary>
            internal const string _B7G452 = "B7G452";

            /// <summary>
            /// B7R138
            /// </summary>
            internal const string _B7R138 = "B7R138";

            /// <summary>
            /// B7R256
            /// </summary>
            internal const string _B7R256 = "B7R256";

            /// <summary>
            /// B7R599
            /// </summary>
            internal const string _B7R599 = "B7R599";

            /// <summary>
            /// B7R810
            /// </summary>
            internal const string _B7R810 = "B7R810";

            /// <summary>
            /// B7R853
            /// </summary>
            internal const string _B7R853 = "B7R853";

            /// <summary>
            /// B7S035
            /// </summary>
            internal const string _B7S035 = "B7S035";

            /// <summary>
            /// B7T068
            /// </summary>
            internal const string _B7T068 = "B7T068";

            /// <summary>
            /// B7Z110
            /// </summary>
            internal const string _B7Z110 = "B7Z110";

            /// <summary>
            /// B7Z114
            /// </summary>
            internal const string _B7Z114 = "B7Z114";

            /// <summary>
            /// B7Z415
            /// </summary>
            internal const string _B7Z415 = "B7Z415";

            /// <summary>
            /// C1H690A
            /// </summary>
            internal const string _C1H690A = "C1H690A";

            /// <summary>
            /// C7G004
            /// </summary>
            internal const string _C7G004 = "C7G004";

            /// <summary>
            /// C7G007
            /// </summary>
            internal const string _C7G007 = "C7G007";

            /// <summary>
            /// C8A033
            /// </summary>
            internal const string _C8A033 = "C8A033";

            /// <summary>
            /// C8H173
            /// </summary>
            internal const string _C8H173 = "C8H173";

            /// <summary>
            /// C8T060
            /// </summary>
            internal const string _C8T060 = "C8T060";

            /// <summary>
            /// C8T060A
            /// </summary>
            internal const string _C8T060A = "C8T060A";

            /// <summary>
            /// C8T395
            /// </summary>
            internal const string _C8T395 = "C8T395";

            /// <summary>
            /// C8T395A
            /// </summary>
            internal const string _C8T395A = "C8T395A";

            /// <summary>
            /// C8U244
            /// </summary>
            internal const string _C8U244 = "C8U244";

            /// <summary>
            /// C91095
            /// </summary>
            internal const string _C91095 = "C91095";

            /// <summary>
            /// C91302
            /// </summary>
            internal const string _C91302 = "C91302";

            /// <summary>
            /// C9412
            /// </summary>
            internal const string _C9412 = "C9412";

            /// <summary>
            /// C9413
            /// </summary>
            internal const string _C9413 = "C9413";

            /// <summary>
            /// C9418
            /// </summary>
            internal const string _C9418 = "C9418";

            /// <summary>
            /// C9428
            /// </summary>
            internal const string _C9428 = "C9428";

            /// <summary>
            /// C9429
            /// </summary>
            internal const string _C9429 = "C9429";

            /// <summary>
            /// C9437
            /// </summary>
            internal const string _C9437 = "C9437";

            /// <summary>
            /// C9439
            /// </summary>
            internal const string _C9439 = "C9439";

            /// <summary>
            /// C9445
            /// </summary>
            internal const string _C9445 = "C9445";

            /// <summary>
            /// C9460
            /// </summary>
            internal const string _C9460 = "C9460";

            /// <summary>
            /// C9460A
            /// </summary>
            internal const string _C9460A = "C9460A";

            /// <summary>
            /// T0365
            /// </summary>
            internal const string _T0365 = "T0365";

            #endregion
        }

        #endregion
    }
}

/*
 * Defines one paint product and gives the base product class its ingredient master data,
 * per-ingredient conversion factors and named code constants. The constructor passes fixed
 * identifiers to the base class and registers a formulation-settings service type. The base class
 * then calls the two protected overrides. InitializeIngredients records one IngredientInfo per
 * ingredient code. InitializeConversionFactors maps each of the same codes to itself with a factor
 * of 1.0 and throws if any registration reports failure. The nested Toners class holds those codes
 * as string constants, so other code in the assembly can refer to an ingredient by name instead of
 * by a literal.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type information even when the assembly as a
    /// whole is exposed to COM. Because the class is sealed, these overrides are final, and no
    /// further subclass can change the ingredient or conversion lists.
    /// </summary>
    [ComVisible(false)]
    public sealed class _2KUrethane : ZENBEZAProduct
    {
        #region Constructors
        /// <summary>
        /// Being internal, this constructor can only be called from inside this assembly, so
        /// outside code cannot create the product directly. The three base arguments are fixed
        /// literals passed straight through. RegisterServiceByType takes IFormulationSettings as
        /// its first type argument and _2KUrethaneFormulationSettings as its second. Code that
        /// resolves that interface through this product is therefore expected to get that concrete
        /// type. The registration happens once per instance, inside the constructor, before any
        /// caller can hold a reference to the object.
        /// </summary>
        internal _2KUrethane()
            : base(556, "2K Urethane", "2KU")
        {
            //########################################################################################
            //
            //  IN THIS REGION YOU MAY MAKE CHANGES AND WRITE YOUR CODE
            //
            //########################################################################################

            RegisterServiceByType<IFormulationSettings, _2KUrethaneFormulationSettings>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// [Generated turnkey method notes] Gets whether this product is a main derived from a primary product type.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Takes no input and reads no state, so every call and every instance returns the same
            // value. Callers that branch on this flag will always take the primary-derived path
            // for this product.
            get
            {
                //########################################################################################
                //
                //  IN THIS REGION YOU MAY MAKE CHANGES AND WRITE YOUR CODE
                //
                //########################################################################################

                return true;
            }
        }

        /// <summary>
        /// [Generated turnkey method notes] Gets the introduction date of the product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // The getter builds a new DateTime from constant year, month and day arguments on each
            // call. That constructor yields midnight with an unspecified DateTimeKind, so
            // comparisons against UTC or local values do no time-zone conversion.
            get
            {
                //########################################################################################
                //
                //  START OF GENERATED CODE - CHANGES OR CHANGES TO VARIABLES WILL BE OVERWRITTEN
                //
                //########################################################################################
                return new DateTime(2019, 10, 17);
                //########################################################################################
                //
                //  END OF GENERATED CODE - CHANGES OR CHANGES TO VARIABLES WILL BE OVERWRITTEN
                //
                //########################################################################################
            }
        }
        #endregion

        //########################################################################################
        //
        //  START OF GENERATED CODE - CHANGES OR CHANGES TO VARIABLES WILL BE OVERWRITTEN
        //
        //########################################################################################
        #region Initialization of Database
        /// <summary>
        /// [Generated turnkey method notes] This method is called when the product is initialized and will
        /// provide master information for each ingredient used in the current product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each AddIngredient call keys an IngredientInfo by the code string in its first
            // argument, and the last argument is a free-text description. In every entry the
            // boolean is false, the next four numbers are 0, the following one is 1 and
            // availability is Global. So entries differ only in ingredient type, the first numeric
            // value, color group, the integer and the description. Across the list, that first
            // numeric value runs from 0.8 to 4.0.
            AddIngredient("5AE11", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.5, ColorGroup.Metallic, Availability.Global, 29283, false, 0, 0, 0, 0, 1, "6390NS"));
            AddIngredient("5A281", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.5, ColorGroup.Metallic, Availability.Global, 29284, false, 0, 0, 0, 0, 1, "AL PASTE 7640"));
            AddIngredient("5A904", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.6, ColorGroup.Metallic, Availability.Global, 29285, false, 0, 0, 0, 0, 1, "AL-PASTE 6340NS"));
            AddIngredient("5AD95", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.53, ColorGroup.Metallic, Availability.Global, 29286, false, 0, 0, 0, 0, 1, "AL-PASTE LX-5500"));
            AddIngredient("5AE87", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.5, ColorGroup.Metallic, Availability.Global, 29287, false, 0, 0, 0, 0, 1, "Aluminium paste 6250N"));
            AddIngredient("5AE02", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.5, ColorGroup.Metallic, Availability.Global, 29288, false, 0, 0, 0, 0, 1, "Aluminium paste 6270N"));
            AddIngredient("5A043", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.1, ColorGroup.Metallic, Availability.Global, 29289, false, 0, 0, 0, 0, 1, "Aluminium paste MS-650"));
            AddIngredient("5AD94", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.7, ColorGroup.Metallic, Availability.Global, 29290, false, 0, 0, 0, 0, 1, "ALUSTAR 9400"));
            AddIngredient("5AE01", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.7, ColorGroup.Metallic, Availability.Global, 29291, false, 0, 0, 0, 0, 1, "FD-4070 (AL-PASTE)"));
            AddIngredient("5AD71", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.6, ColorGroup.Metallic, Availability.Global, 29292, false, 0, 0, 0, 0, 1, "FD-5060 (AL-PASTE)"));
            AddIngredient("5AD92", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.3, ColorGroup.Metallic, Availability.Global, 29293, false, 0, 0, 0, 0, 1, "HR-650"));
            AddIngredient("5AD89", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.2, ColorGroup.Metallic, Availability.Global, 29294, false, 0, 0, 0, 0, 1, "TOYO AL 95-2399"));
            AddIngredient("5AF01", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.3, ColorGroup.Metallic, Availability.Global, 29295, false, 0, 0, 0, 0, 1, "TR-5060"));
            // From here the ingredient type switches from ALUMINUM_PASTE to COLOR, and the color
            // group varies entry by entry. The integer argument keeps rising by one per line,
            // continuing straight on from the aluminum paste entries above, so the first block of
            // entries forms one consecutive run of that integer.
            AddIngredient("5P903", new IngredientInfo(IngredientType.COLOR, 3.6, ColorGroup.White, Availability.Global, 29296, false, 0, 0, 0, 0, 1, "A-901F-SP"));
            AddIngredient("5XF64", new IngredientInfo(IngredientType.COLOR, 1.9, ColorGroup.White, Availability.Global, 29297, false, 0, 0, 0, 0, 1, "Bi-Flair 84 Pigment Dispersion"));
            AddIngredient("5P786", new IngredientInfo(IngredientType.COLOR, 2.95, ColorGroup.Black, Availability.Global, 29298, false, 0, 0, 0, 0, 1, "Chaos Dazzling Standard C-900S"));
            AddIngredient("5P782", new IngredientInfo(IngredientType.COLOR, 3.65, ColorGroup.Black, Availability.Global, 29299, false, 0, 0, 0, 0, 1, "Chaos Ocean Black C-118K"));
            AddIngredient("5PA25", new IngredientInfo(IngredientType.COLOR, 3.35, ColorGroup.Black, Availability.Global, 29300, false, 0, 0, 0, 0, 1, "CHAOS ULTRA BLACK C-119M"));
            AddIngredient("5P573", new IngredientInfo(IngredientType.COLOR, 2.9, ColorGroup.Red, Availability.Global, 29301, false, 0, 0, 0, 0, 1, "Colorstream F10-51 Lava Red"));
            // Interference is a color group of its own, separate from White or Blue. Code that
            // filters ingredients by ColorGroup will not find this entry under any of the hue
            // groups.
            AddIngredient("5P155", new IngredientInfo(IngredientType.COLOR, 3, ColorGroup.Interference, Availability.Global, 29302, false, 0, 0, 0, 0, 1, "Iriodin 100 Silver Pearl"));
            AddIngredient("5P225", new IngredientInfo(IngredientType.COLOR, 3.1, ColorGroup.White, Availability.Global, 29303, false, 0, 0, 0, 0, 1, "Iriodin 111 Rutile Fine Satin"));
            AddIngredient("5P100", new IngredientInfo(IngredientType.COLOR, 3.2, ColorGroup.White, Availability.Global, 29304, false, 0, 0, 0, 0, 1, "Iriodin 120 Lustre Satin"));
            AddIngredient("5P158", new IngredientInfo(IngredientType.COLOR, 3.2, ColorGroup.Yellow, Availability.Global, 29305, false, 0, 0, 0, 0, 1, "Iriodin 201 Rutile Fine Gold"));
            AddIngredient("5P006", new IngredientInfo(IngredientType.COLOR, 3.1, ColorGroup.Yellow, Availability.Global, 29306, false, 0, 0, 0, 0, 1, "Iriodin 205 Rutile Platinum Gold"));
            AddIngredient("5P260", new IngredientInfo(IngredientType.COLOR, 3.2, ColorGroup.Red, Availability.Global, 29307, false, 0, 0, 0, 0, 1, "IRIODIN 211 RUTILE FINE RED"));
            AddIngredient("5P287", new IngredientInfo(IngredientType.COLOR, 3.1, ColorGroup.Red, Availability.Global, 29308, false, 0, 0, 0, 0, 1, "Iriodin 215 Rutile Red Pearl"));
            AddIngredient("5P236", new IngredientInfo(IngredientType.COLOR, 3.2, ColorGroup.Blue, Availability.Global, 29309, false, 0, 0, 0, 0, 1, "Iriodin 221 Rutile Fine Blue"));
            AddIngredient("5P286", new IngredientInfo(IngredientType.COLOR, 3.2, ColorGroup.Blue, Availability.Global, 29310, false, 0, 0, 0, 0, 1, "Iriodin 225 Rutile Blue Pearl"));
            AddIngredient("5P147", new IngredientInfo(IngredientType.COLOR, 3.1, ColorGroup.Yellow, Availability.Global, 29311, false, 0, 0, 0, 0, 1, "Iriodin 300 Gold Pearl"));
            AddIngredient("5P485", new IngredientInfo(IngredientType.COLOR, 3.0, ColorGroup.Yellow, Availability.Global, 29312, false, 0, 0, 0, 0, 1, "Iriodin 305 Solar Gold"));
            AddIngredient("5P138", new IngredientInfo(IngredientType.COLOR, 3.3, ColorGroup.Brown, Availability.Global, 29313, false, 0, 0, 0, 0, 1, "Iriodin 520 Bronze Satin"));
            AddIngredient("5P172", new IngredientInfo(IngredientType.COLOR, 3.5, ColorGroup.Red, Availability.Global, 29314, false, 0, 0, 0, 0, 1, "Iriodin 524 Red Satin"));
            AddIngredient("5P299", new IngredientInfo(IngredientType.COLOR, 3.3, ColorGroup.Red, Availability.Global, 29315, false, 0, 0, 0, 0, 1, "Iriodin 7217 Ultra Rutile Copper Pearl"));
            AddIngredient("5P027", new IngredientInfo(IngredientType.COLOR, 3.2, ColorGroup.Yellow, Availability.Global, 29316, false, 0, 0, 0, 0, 1, "Iriodine #9121"));
            AddIngredient("5P007", new IngredientInfo(IngredientType.COLOR, 2.5, ColorGroup.White, Availability.Global, 29317, false, 0, 0, 0, 0, 1, "Miraval 5311 Scenic White"));
            AddIngredient("5P214", new IngredientInfo(IngredientType.COLOR, 3.592, ColorGroup.Black, Availability.Global, 29318, false, 0, 0, 0, 0, 1, "PEARL#600 BLACK"));
            AddIngredient("5P838", new IngredientInfo(IngredientType.COLOR, 3.2, ColorGroup.Orange, Availability.Global, 29319, false, 0, 0, 0, 0, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            AddIngredient("5P629", new IngredientInfo(IngredientType.COLOR, 3.4, ColorGroup.Yellow, Availability.Global, 29320, false, 0, 0, 0, 0, 1, "Pyrisma T40-20 SW Color Space Yellow"));
            AddIngredient("5P619", new IngredientInfo(IngredientType.COLOR, 3.35, ColorGroup.Blue, Availability.Global, 29321, false, 0, 0, 0, 0, 1, "PYRISMA T40-27 SW INDIGO"));
            AddIngredient("5P909", new IngredientInfo(IngredientType.COLOR, 3.6, ColorGroup.Yellow, Availability.Global, 29322, false, 0, 0, 0, 0, 1, "R-701F"));
            AddIngredient("5PA24", new IngredientInfo(IngredientType.COLOR, 3.4, ColorGroup.Yellow, Availability.Global, 29323, false, 0, 0, 0, 0, 1, "R-701K"));
            AddIngredient("5P896", new IngredientInfo(IngredientType.COLOR, 3.7, ColorGroup.Red, Availability.Global, 29324, false, 0, 0, 0, 0, 1, "R-741F"));
            AddIngredient("5P512", new IngredientInfo(IngredientType.COLOR, 2.9, ColorGroup.White, Availability.Global, 29325, false, 0, 0, 0, 0, 1, "Reflex Ultra Silk R-900M"));
            AddIngredient("5P948", new IngredientInfo(IngredientType.COLOR, 3.5, ColorGroup.Blue, Availability.Global, 29326, false, 0, 0, 0, 0, 1, "Reflex Fine Blue R-781D"));
            AddIngredient("5P886", new IngredientInfo(IngredientType.COLOR, 3.7, ColorGroup.Blue, Availability.Global, 29327, false, 0, 0, 0, 0, 1, "REFLEX MICRO BLUE R-780M"));
            AddIngredient("5P939", new IngredientInfo(IngredientType.COLOR, 3.8, ColorGroup.Blue, Availability.Global, 29328, false, 0, 0, 0, 0, 1, "Reflex Rutile Arcane Blue R-781F"));
            AddIngredient("5P568", new IngredientInfo(IngredientType.COLOR, 2.95, ColorGroup.White, Availability.Global, 29329, false, 0, 0, 0, 0, 1, "Reflex Rutile Dazzling Standard R-901S"));
            AddIngredient("5P658", new IngredientInfo(IngredientType.COLOR, 3, ColorGroup.White, Availability.Global, 29330, false, 0, 0, 0, 0, 1, "Reflex Rutile Fine White R-901D"));
            AddIngredient("5P776", new IngredientInfo(IngredientType.COLOR, 3.6, ColorGroup.White, Availability.Global, 29331, false, 0, 0, 0, 0, 1, "SKYPEARL(Reflex Rutile MicroWhite)R-901F"));
            AddIngredient("5P959", new IngredientInfo(IngredientType.COLOR, 3.05, ColorGroup.Yellow, Availability.Global, 29332, false, 0, 0, 0, 0, 1, "Reflex Satin Gold R-601D"));
            AddIngredient("5P972", new IngredientInfo(IngredientType.COLOR, 3.5, ColorGroup.Red, Availability.Global, 29333, false, 0, 0, 0, 0, 1, "SKY PEARL R-741D"));
            // The type comes from the IngredientType argument and not from the code's prefix. This
            // entry and the next two share the "5A" prefix used by the aluminum pastes, yet they
            // are declared as COLOR. Code that needs an ingredient's type should read it from the
            // IngredientInfo rather than parse the code.
            AddIngredient("5A994", new IngredientInfo(IngredientType.COLOR, 1.46, ColorGroup.Blue, Availability.Global, 29334, false, 0, 0, 0, 0, 1, "XILLALIC T60-23 WMT GALEXY BLUE"));
            AddIngredient("5AD72", new IngredientInfo(IngredientType.COLOR, 4.0, ColorGroup.Yellow, Availability.Global, 29335, false, 0, 0, 0, 0, 1, "XIRALLIC M260-30 LEONIS GOLD"));
            AddIngredient("5A676", new IngredientInfo(IngredientType.COLOR, 3.9, ColorGroup.Interference, Availability.Global, 29336, false, 0, 0, 0, 0, 1, "Xirallic T60-10 WNT Crystal Silver"));
            AddIngredient("5P931", new IngredientInfo(IngredientType.COLOR, 3.5, ColorGroup.Black, Availability.Global, 29337, false, 0, 0, 0, 0, 1, "Chaos Fine Black Pearl C-119D"));
            // The POWDER entries start here. Several of them share a description, for example the
            // three "Copper, phthalocyanine" lines and the two "Carbon black" lines. The code
            // string is the only key, so repeated descriptions are allowed, and lookups by
            // description alone cannot tell these entries apart.
            AddIngredient("5UD51", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.White, Availability.Global, 29338, false, 0, 0, 0, 0, 1, "Titanium dioxide"));
            AddIngredient("5UD60", new IngredientInfo(IngredientType.POWDER, 1.05, ColorGroup.Blue, Availability.Global, 29339, false, 0, 0, 0, 0, 1, "Copper, phthalocyanine"));
            AddIngredient("5UD62", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Blue, Availability.Global, 29340, false, 0, 0, 0, 0, 1, "Copper, phthalocyanine"));
            AddIngredient("5UD22", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Blue, Availability.Global, 29341, false, 0, 0, 0, 0, 1, "C.I. pigment blue 060"));
            AddIngredient("5UD57", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Red, Availability.Global, 29342, false, 0, 0, 0, 0, 1, "C.I. pigment red 122"));
            AddIngredient("5UD52", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Red, Availability.Global, 29343, false, 0, 0, 0, 0, 1, "C.I. pigment red 254"));
            AddIngredient("5UD56", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Red, Availability.Global, 29344, false, 0, 0, 0, 0, 1, "C.I. pigment red 179"));
            AddIngredient("5UD53", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Red, Availability.Global, 29345, false, 0, 0, 0, 0, 1, "pigment red 264"));
            AddIngredient("5UD61", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Black, Availability.Global, 29346, false, 0, 0, 0, 0, 1, "Carbon black"));
            // The description is passed through as an opaque string and is never parsed or checked
            // in this method, so its content has no effect on the key or the type.
            AddIngredient("5UD21", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Black, Availability.Global, 29347, false, 0, 0, 0, 0, 1, "26.75"));
            AddIngredient("5UF43", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Red, Availability.Global, 29348, false, 0, 0, 0, 0, 1, "pigment red 264"));
            AddIngredient("5UF42", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Red, Availability.Global, 29349, false, 0, 0, 0, 0, 1, "C.I. pigment red 122"));
            AddIngredient("5UF39", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Black, Availability.Global, 29350, false, 0, 0, 0, 0, 1, "Carbon black"));
            AddIngredient("5UF36", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Blue, Availability.Global, 29351, false, 0, 0, 0, 0, 1, "Copper, phthalocyanine"));
            AddIngredient("5Z357", new IngredientInfo(IngredientType.POWDER, 1.2, ColorGroup.Black, Availability.Global, 29352, false, 0, 0, 0, 0, 1, "CARBON BLACK MA-100"));
            AddIngredient("5T081", new IngredientInfo(IngredientType.POWDER, 1.2, ColorGroup.White, Availability.Global, 29353, false, 0, 0, 0, 0, 1, "TiO2 R-902"));
            // The SOLVENT entries use ColorGroup.None, as do the YIELD_RESOURCE entries further
            // down. In this list no COLOR, POWDER or ALUMINUM_PASTE entry uses ColorGroup.None.
            AddIngredient("7Z017", new IngredientInfo(IngredientType.SOLVENT, 0.87, ColorGroup.None, Availability.Global, 29354, false, 0, 0, 0, 0, 1, "PCS-SOLVENT"));
            AddIngredient("7K008", new IngredientInfo(IngredientType.SOLVENT, 0.865, ColorGroup.None, Availability.Global, 29355, false, 0, 0, 0, 0, 1, "CYCLOHEXANONE"));
            AddIngredient("2AC03", new IngredientInfo(IngredientType.SOLVENT, 1.05, ColorGroup.None, Availability.Global, 29356, false, 0, 0, 0, 0, 1, "RAC-7340"));
            AddIngredient("2A802", new IngredientInfo(IngredientType.SOLVENT, 1.05, ColorGroup.None, Availability.Global, 29357, false, 0, 0, 0, 0, 1, "RAU-1184AN"));
            // At this point the integer argument leaves the consecutive run and jumps ahead. From
            // here on it still rises down the list but sometimes skips values, so an entry's
            // position in the list cannot be computed from its integer.
            AddIngredient("5UD55", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Yellow, Availability.Global, 30390, false, 0, 0, 0, 0, 1, "SSAP YELLOW 170"));
            AddIngredient("5UD23", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Orange, Availability.Global, 30392, false, 0, 0, 0, 0, 1, "SSAP ORANGE 470"));
            AddIngredient("5UF38", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Yellow, Availability.Global, 30394, false, 0, 0, 0, 0, 1, "SAP YELLOW 17TR"));
            AddIngredient("5UF41", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Purple, Availability.Global, 30396, false, 0, 0, 0, 0, 1, "SAP VIOLET 19TR"));
            AddIngredient("5UF44", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Black, Availability.Global, 30398, false, 0, 0, 0, 0, 1, "SAP BLACK B-75TR"));
            AddIngredient("5UF40", new IngredientInfo(IngredientType.POWDER, 1.1, ColorGroup.Orange, Availability.Global, 30400, false, 0, 0, 0, 0, 1, "SAP ORANGE 47TR"));
            AddIngredient("5UD28", new IngredientInfo(IngredientType.POWDER, 1, ColorGroup.Yellow, Availability.Global, 30401, false, 0, 0, 0, 0, 1, "SSAP YELLOW 105"));
            AddIngredient("5P956", new IngredientInfo(IngredientType.COLOR, 2.9, ColorGroup.Blue, Availability.Global, 30722, false, 0, 0, 0, 0, 1, "AX-781K"));
            // YIELD_RESOURCE is a separate ingredient type that appears on only two entries, this
            // one and the binder further down. Any logic that treats yield resources differently
            // from solvents depends on this argument and not on the description text.
            AddIngredient("8C375", new IngredientInfo(IngredientType.YIELD_RESOURCE, 0.96, ColorGroup.None, Availability.Global, 30724, false, 0, 0, 0, 0, 1, "BINDERMIX-2K-M014"));
            AddIngredient("8C153", new IngredientInfo(IngredientType.SOLVENT, 0.95, ColorGroup.None, Availability.Global, 30726, false, 0, 0, 0, 0, 1, "UT PASTE 6600"));
            AddIngredient("5Z110", new IngredientInfo(IngredientType.POWDER, 0.93, ColorGroup.Black, Availability.Global, 30728, false, 0, 0, 0, 0, 1, "NS-CAB DEEP BLACK"));
            AddIngredient("8C413", new IngredientInfo(IngredientType.SOLVENT, 0.96, ColorGroup.None, Availability.Global, 30730, false, 0, 0, 0, 0, 1, "HF BINDER CLEAR"));
            AddIngredient("2Z243", new IngredientInfo(IngredientType.SOLVENT, 1.05, ColorGroup.None, Availability.Global, 30732, false, 0, 0, 0, 0, 1, "TEGO ADDBOND LTW-B"));
            AddIngredient("8T645", new IngredientInfo(IngredientType.SOLVENT, 0.93, ColorGroup.None, Availability.Global, 30734, false, 0, 0, 0, 0, 1, "NCB-6600 PASTE"));
            AddIngredient("5XA23", new IngredientInfo(IngredientType.POWDER, 0.87, ColorGroup.Purple, Availability.Global, 30736, false, 0, 0, 0, 0, 1, "NSP-CZ 704(D) VIOLET"));
            AddIngredient("5XQ70", new IngredientInfo(IngredientType.POWDER, 0.97, ColorGroup.Black, Availability.Global, 30738, false, 0, 0, 0, 0, 1, "NS-CAB BLACK B"));
            AddIngredient("6S085", new IngredientInfo(IngredientType.SOLVENT, 2.1, ColorGroup.None, Availability.Global, 30740, false, 0, 0, 0, 0, 1, "NIPSIL E-220A"));
            // This is the second YIELD_RESOURCE entry. The entries around it that also look like
            // binders by description are declared as SOLVENT, so the type argument alone decides
            // which group an entry falls in.
            AddIngredient("8C190", new IngredientInfo(IngredientType.YIELD_RESOURCE, 0.97, ColorGroup.None, Availability.Global, 30787, false, 0, 0, 0, 0, 1, "1-COAT BINDER"));
            // Codes are plain strings with no fixed length. Eleven-character codes such as this
            // one sit beside the five-character ones, and the Toners constants and conversion
            // factors treat both forms the same way.
            AddIngredient("KD300000586", new IngredientInfo(IngredientType.POWDER, 1.15, ColorGroup.White, Availability.Global, 31555, false, 0, 0, 0, 0, 1, "COLORPASTE-MSF WHITE"));
            AddIngredient("5AE12", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.6, ColorGroup.Metallic, Availability.Global, 34539, false, 0, 0, 0, 0, 1, "SFB-9012"));
            AddIngredient("6M218", new IngredientInfo(IngredientType.SOLVENT, 1.17, ColorGroup.None, Availability.Global, 34541, false, 0, 0, 0, 0, 1, "GPI-04"));
            AddIngredient("7E008", new IngredientInfo(IngredientType.SOLVENT, 0.86, ColorGroup.None, Availability.Global, 34543, false, 0, 0, 0, 0, 1, "IBAC - Solvent"));
            AddIngredient("7K003", new IngredientInfo(IngredientType.SOLVENT, 0.8, ColorGroup.None, Availability.Global, 34545, false, 0, 0, 0, 0, 1, "Methyl Isobutyl Ketone(MIBK)-Solvent"));
            AddIngredient("7K004", new IngredientInfo(IngredientType.SOLVENT, 0.81, ColorGroup.None, Availability.Global, 34547, false, 0, 0, 0, 0, 1, "DIBK - Solvent"));
            AddIngredient("KD120890011", new IngredientInfo(IngredientType.SOLVENT, 0.87, ColorGroup.None, Availability.Global, 34549, false, 0, 0, 0, 0, 1, "DBTL(TO)"));
            AddIngredient("KD120890040", new IngredientInfo(IngredientType.SOLVENT, 0.87, ColorGroup.None, Availability.Global, 34551, false, 0, 0, 0, 0, 1, "BYK-358(XY)"));
            AddIngredient("2A997", new IngredientInfo(IngredientType.SOLVENT, 1.0, ColorGroup.None, Availability.Global, 34553, false, 0, 0, 0, 0, 1, "RAC-A145"));
            AddIngredient("2AB73", new IngredientInfo(IngredientType.SOLVENT, 1.0, ColorGroup.None, Availability.Global, 34555, false, 0, 0, 0, 0, 1, "RAC-HF40"));
            AddIngredient("5P890", new IngredientInfo(IngredientType.COLOR, 2.9, ColorGroup.Purple, Availability.Global, 34557, false, 0, 0, 0, 0, 1, "R-741F"));
            AddIngredient("8C408", new IngredientInfo(IngredientType.SOLVENT, 0.9, ColorGroup.None, Availability.Global, 34559, false, 0, 0, 0, 0, 1, "ALP-3000 CLEAR"));
            AddIngredient("2AB57", new IngredientInfo(IngredientType.SOLVENT, 1.0, ColorGroup.None, Availability.Global, 34561, false, 0, 0, 0, 0, 1, "RAC-N140"));
            AddIngredient("7R002", new IngredientInfo(IngredientType.SOLVENT, 0.87, ColorGroup.None, Availability.Global, 34563, false, 0, 0, 0, 0, 1, "TOLUENE- Solvent"));
            AddIngredient("KD300001241", new IngredientInfo(IngredientType.SOLVENT, 0.87, ColorGroup.None, Availability.Global, 34565, false, 0, 0, 0, 0, 1, "SAP 79TR BLACK(IN MIBK)"));
            AddIngredient("KD300001214", new IngredientInfo(IngredientType.SOLVENT, 0.87, ColorGroup.None, Availability.Global, 34567, false, 0, 0, 0, 0, 1, "SAP BLACK B-780(IN MIBK)"));
            AddIngredient("5PB05", new IngredientInfo(IngredientType.COLOR, 3.2, ColorGroup.White, Availability.Global, 34569, false, 0, 0, 0, 0, 1, "Adamas A-701K"));
            AddIngredient("6M239", new IngredientInfo(IngredientType.SOLVENT, 2.9, ColorGroup.None, Availability.Global, 38602, false, 0, 0, 0, 0, 1, "GPI-12"));
            AddIngredient("5AF35", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.6, ColorGroup.Metallic, Availability.Global, 38604, false, 0, 0, 0, 0, 1, "PV-M4100 AL-Paste"));
            AddIngredient("8S391", new IngredientInfo(IngredientType.SOLVENT, 0.9, ColorGroup.None, Availability.Global, 38606, false, 0, 0, 0, 0, 1, "SILK CLEAN 3700"));
            AddIngredient("5P474", new IngredientInfo(IngredientType.COLOR, 2.9, ColorGroup.White, Availability.Global, 38608, false, 0, 0, 0, 0, 1, "CHAOS FINE WHITE C-900D"));
            AddIngredient("KD300001298", new IngredientInfo(IngredientType.SOLVENT, 0.94, ColorGroup.None, Availability.Global, 38610, false, 0, 0, 0, 0, 1, "1-COAT R BINDER"));
            AddIngredient("KA000301281", new IngredientInfo(IngredientType.COLOR, 2.9, ColorGroup.Black, Availability.Global, 38612, false, 0, 0, 0, 0, 1, "RC-1010S"));
            AddIngredient("KA000301414", new IngredientInfo(IngredientType.COLOR, 2.9, ColorGroup.White, Availability.Global, 38614, false, 0, 0, 0, 0, 1, "TWINCLE PEARL SXB-SO"));
            // The "KA" prefix here belongs to a SOLVENT, while the two entries just above with the
            // same prefix are COLOR. This is another case where the prefix says nothing reliable
            // about the type.
            AddIngredient("KA000301528", new IngredientInfo(IngredientType.SOLVENT, 2.9, ColorGroup.None, Availability.Global, 38616, false, 0, 0, 0, 0, 1, "E-308"));
            AddIngredient("5UG02", new IngredientInfo(IngredientType.POWDER, 0.87, ColorGroup.Purple, Availability.Global, 38618, false, 0, 0, 0, 0, 1, "SSAP VIOLET 185HA"));
            AddIngredient("5AF36", new IngredientInfo(IngredientType.ALUMINUM_PASTE, 1.6, ColorGroup.Metallic, Availability.Global, 40476, false, 0, 0, 0, 0, 1, "PV-H5060"));
            AddIngredient("7E003", new IngredientInfo(IngredientType.SOLVENT, 0.88, ColorGroup.None, Availability.Global, 40478, false, 0, 0, 0, 0, 1, "N-BAC"));
            AddIngredient("KD300001373", new IngredientInfo(IngredientType.SOLVENT, 0.94, ColorGroup.None, Availability.Global, 40480, false, 0, 0, 0, 0, 1, "DLP BINDER(HPC)"));
            AddIngredient("8U021", new IngredientInfo(IngredientType.SOLVENT, 2.1, ColorGroup.None, Availability.Global, 40482, false, 0, 0, 0, 0, 1, "RICHVIN 329"));
            AddIngredient("8C485", new IngredientInfo(IngredientType.SOLVENT, 0.83, ColorGroup.None, Availability.Global, 40484, false, 0, 0, 0, 0, 1, "LUBIRAL-263(IN MEK)"));
            // This entry is declared as POWDER even though its description also names a solvent
            // carrier. The description text is informational only and never decides the type.
            AddIngredient("KD300001261", new IngredientInfo(IngredientType.POWDER, 0.83, ColorGroup.Black, Availability.Global, 40486, false, 0, 0, 0, 0, 1, "SSAP 790 BALCK (IN MIBK)"));
            AddIngredient("6M215", new IngredientInfo(IngredientType.SOLVENT, 2.9, ColorGroup.None, Availability.Global, 40799, false, 0, 0, 0, 0, 1, "GPI-15"));
            AddIngredient("6S330", new IngredientInfo(IngredientType.SOLVENT, 2.1, ColorGroup.None, Availability.Global, 40801, false, 0, 0, 0, 0, 1, "SYLYSIA 710"));
            AddIngredient("7A011", new IngredientInfo(IngredientType.SOLVENT, 0.8, ColorGroup.None, Availability.Global, 40803, false, 0, 0, 0, 0, 1, "ISO BUOH"));
            AddIngredient("5XQ36", new IngredientInfo(IngredientType.POWDER, 1.0, ColorGroup.Blue, Availability.Global, 40805, false, 0, 0, 0, 0, 1, "MB TONER-pigment basis solid"));
            AddIngredient("KD300001350", new IngredientInfo(IngredientType.POWDER, 0.9, ColorGroup.Yellow, Availability.Global, 40807, false, 0, 0, 0, 0, 1, "UT TONER YELLOW"));
            AddIngredient("KA000301530", new IngredientInfo(IngredientType.SOLVENT, 0.9, ColorGroup.None, Availability.Global, 40809, false, 0, 0, 0, 0, 1, "AKEY 4110"));
            AddIngredient("6T375", new IngredientInfo(IngredientType.SOLVENT, 2.9, ColorGroup.None, Availability.Global, 40811, false, 0, 0, 0, 0, 1, "TALC PG600"));
            // This is the last ingredient. The conversion list below and the Toners class carry
            // the same 133 codes. Keeping the three lists in step means every ingredient has both
            // its self-conversion and a named constant.
            AddIngredient("5XQ34", new IngredientInfo(IngredientType.POWDER, 1.0, ColorGroup.Red, Availability.Global, 40813, false, 0, 0, 0, 0, 1, "MB TONER F5RK"));
        }
        #endregion

        #region Initialization of Fractal Conversion Engine
        /// <summary>
        /// [Generated turnkey method notes] This method is called when the product is initialized and will
        /// provide conversion factors that allow yield to be calculated by ingredient from master information.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each AddConversionFactor call maps a code to itself with factor 1.0 and returns a
            // bool, and those results fill a bool array. All 133 calls run in listed order while
            // the array is built, before the query starts, so a failing call does not stop later
            // ones. The query keeps only the false results, and Any() reports whether one exists.
            // Example: 132 true results and one false leave a one-element sequence, so Any() is
            // true and the exception below fires after every call has already run.
            if ((from c in new[]{ 
            AddConversionFactor("2A802", "2A802", 1.0, true),
            AddConversionFactor("2A997", "2A997", 1.0, true),
            AddConversionFactor("2AB57", "2AB57", 1.0, true),
            AddConversionFactor("2AB73", "2AB73", 1.0, true),
            AddConversionFactor("2AC03", "2AC03", 1.0, true),
            AddConversionFactor("2Z243", "2Z243", 1.0, true),
            AddConversionFactor("5A043", "5A043", 1.0, true),
            AddConversionFactor("5A281", "5A281", 1.0, true),
            AddConversionFactor("5A676", "5A676", 1.0, true),
            AddConversionFactor("5A904", "5A904", 1.0, true),
            AddConversionFactor("5A994", "5A994", 1.0, true),
            AddConversionFactor("5AD71", "5AD71", 1.0, true),
            AddConversionFactor("5AD72", "5AD72", 1.0, true),
            AddConversionFactor("5AD89", "5AD89", 1.0, true),
            AddConversionFactor("5AD92", "5AD92", 1.0, true),
            AddConversionFactor("5AD94", "5AD94", 1.0, true),
            AddConversionFactor("5AD95", "5AD95", 1.0, true),
            AddConversionFactor("5AE01", "5AE01", 1.0, true),
            AddConversionFactor("5AE02", "5AE02", 1.0, true),
            AddConversionFactor("5AE11", "5AE11", 1.0, true),
            AddConversionFactor("5AE12", "5AE12", 1.0, true),
            AddConversionFactor("5AE87", "5AE87", 1.0, true),
            AddConversionFactor("5AF01", "5AF01", 1.0, true),
            AddConversionFactor("5AF35", "5AF35", 1.0, true),
            AddConversionFactor("5AF36", "5AF36", 1.0, true),
            AddConversionFactor("5P006", "5P006", 1.0, true),
            AddConversionFactor("5P007", "5P007", 1.0, true),
            AddConversionFactor("5P027", "5P027", 1.0, true),
            AddConversionFactor("5P100", "5P100", 1.0, true),
            AddConversionFactor("5P138", "5P138", 1.0, true),
            AddConversionFactor("5P147", "5P147", 1.0, true),
            AddConversionFactor("5P155", "5P155", 1.0, true),
            AddConversionFactor("5P158", "5P158", 1.0, true),
            AddConversionFactor("5P172", "5P172", 1.0, true),
            AddConversionFactor("5P214", "5P214", 1.0, true),
            AddConversionFactor("5P225", "5P225", 1.0, true),
            AddConversionFactor("5P236", "5P236", 1.0, true),
            AddConversionFactor("5P260", "5P260", 1.0, true),
            AddConversionFactor("5P286", "5P286", 1.0, true),
            AddConversionFactor("5P287", "5P287", 1.0, true),
            AddConversionFactor("5P299", "5P299", 1.0, true),
            AddConversionFactor("5P474", "5P474", 1.0, true),
            AddConversionFactor("5P485", "5P485", 1.0, true),
            AddConversionFactor("5P512", "5P512", 1.0, true),
            AddConversionFactor("5P568", "5P568", 1.0, true),
            AddConversionFactor("5P573", "5P573", 1.0, true),
            AddConversionFactor("5P619", "5P619", 1.0, true),
            AddConversionFactor("5P629", "5P629", 1.0, true),
            AddConversionFactor("5P658", "5P658", 1.0, true),
            AddConversionFactor("5P776", "5P776", 1.0, true),
            AddConversionFactor("5P782", "5P782", 1.0, true),
            AddConversionFactor("5P786", "5P786", 1.0, true),
            AddConversionFactor("5P838", "5P838", 1.0, true),
            AddConversionFactor("5P886", "5P886", 1.0, true),
            AddConversionFactor("5P890", "5P890", 1.0, true),
            AddConversionFactor("5P896", "5P896", 1.0, true),
            AddConversionFactor("5P903", "5P903", 1.0, true),
            AddConversionFactor("5P909", "5P909", 1.0, true),
            AddConversionFactor("5P931", "5P931", 1.0, true),
            AddConversionFactor("5P939", "5P939", 1.0, true),
            AddConversionFactor("5P948", "5P948", 1.0, true),
            AddConversionFactor("5P956", "5P956", 1.0, true),
            AddConversionFactor("5P959", "5P959", 1.0, true),
            AddConversionFactor("5P972", "5P972", 1.0, true),
            AddConversionFactor("5PA24", "5PA24", 1.0, true),
            AddConversionFactor("5PA25", "5PA25", 1.0, true),
            AddConversionFactor("5PB05", "5PB05", 1.0, true),
            AddConversionFactor("5T081", "5T081", 1.0, true),
            AddConversionFactor("5UD21", "5UD21", 1.0, true),
            AddConversionFactor("5UD22", "5UD22", 1.0, true),
            AddConversionFactor("5UD23", "5UD23", 1.0, true),
            AddConversionFactor("5UD28", "5UD28", 1.0, true),
            AddConversionFactor("5UD51", "5UD51", 1.0, true),
            AddConversionFactor("5UD52", "5UD52", 1.0, true),
            AddConversionFactor("5UD53", "5UD53", 1.0, true),
            AddConversionFactor("5UD55", "5UD55", 1.0, true),
            AddConversionFactor("5UD56", "5UD56", 1.0, true),
            AddConversionFactor("5UD57", "5UD57", 1.0, true),
            AddConversionFactor("5UD60", "5UD60", 1.0, true),
            AddConversionFactor("5UD61", "5UD61", 1.0, true),
            AddConversionFactor("5UD62", "5UD62", 1.0, true),
            AddConversionFactor("5UF36", "5UF36", 1.0, true),
            AddConversionFactor("5UF38", "5UF38", 1.0, true),
            AddConversionFactor("5UF39", "5UF39", 1.0, true),
            AddConversionFactor("5UF40", "5UF40", 1.0, true),
            AddConversionFactor("5UF41", "5UF41", 1.0, true),
            AddConversionFactor("5UF42", "5UF42", 1.0, true),
            AddConversionFactor("5UF43", "5UF43", 1.0, true),
            AddConversionFactor("5UF44", "5UF44", 1.0, true),
            AddConversionFactor("5UG02", "5UG02", 1.0, true),
            AddConversionFactor("5XA23", "5XA23", 1.0, true),
            AddConversionFactor("5XF64", "5XF64", 1.0, true),
            AddConversionFactor("5XQ34", "5XQ34", 1.0, true),
            AddConversionFactor("5XQ36", "5XQ36", 1.0, true),
            AddConversionFactor("5XQ70", "5XQ70", 1.0, true),
            AddConversionFactor("5Z110", "5Z110", 1.0, true),
            AddConversionFactor("5Z357", "5Z357", 1.0, true),
            AddConversionFactor("6M215", "6M215", 1.0, true),
            AddConversionFactor("6M218", "6M218", 1.0, true),
            AddConversionFactor("6M239", "6M239", 1.0, true),
            AddConversionFactor("6S085", "6S085", 1.0, true),
            AddConversionFactor("6S330", "6S330", 1.0, true),
            AddConversionFactor("6T375", "6T375", 1.0, true),
            AddConversionFactor("7A011", "7A011", 1.0, true),
            AddConversionFactor("7E003", "7E003", 1.0, true),
            AddConversionFactor("7E008", "7E008", 1.0, true),
            AddConversionFactor("7K003", "7K003", 1.0, true),
            AddConversionFactor("7K004", "7K004", 1.0, true),
            AddConversionFactor("7K008", "7K008", 1.0, true),
            AddConversionFactor("7R002", "7R002", 1.0, true),
            AddConversionFactor("7Z017", "7Z017", 1.0, true),
            AddConversionFactor("8C153", "8C153", 1.0, true),
            AddConversionFactor("8C190", "8C190", 1.0, true),
            AddConversionFactor("8C375", "8C375", 1.0, true),
            AddConversionFactor("8C408", "8C408", 1.0, true),
            AddConversionFactor("8C413", "8C413", 1.0, true),
            AddConversionFactor("8C485", "8C485", 1.0, true),
            AddConversionFactor("8S391", "8S391", 1.0, true),
            AddConversionFactor("8T645", "8T645", 1.0, true),
            AddConversionFactor("8U021", "8U021", 1.0, true),
            AddConversionFactor("KA000301281", "KA000301281", 1.0, true),
            AddConversionFactor("KA000301414", "KA000301414", 1.0, true),
            AddConversionFactor("KA000301528", "KA000301528", 1.0, true),
            AddConversionFactor("KA000301530", "KA000301530", 1.0, true),
            AddConversionFactor("KD120890011", "KD120890011", 1.0, true),
            AddConversionFactor("KD120890040", "KD120890040", 1.0, true),
            AddConversionFactor("KD300000586", "KD300000586", 1.0, true),
            AddConversionFactor("KD300001214", "KD300001214", 1.0, true),
            AddConversionFactor("KD300001241", "KD300001241", 1.0, true),
            AddConversionFactor("KD300001261", "KD300001261", 1.0, true),
            AddConversionFactor("KD300001298", "KD300001298", 1.0, true),
            AddConversionFactor("KD300001350", "KD300001350", 1.0, true),
            AddConversionFactor("KD300001373", "KD300001373", 1.0, true)
            }
             where c == false select c).Any())
            {
                // A plain Exception propagates out of the initialization call. Factors registered
                // before and after the failing entry have already been applied by then. The
                // message does not name the offending code, so finding it means checking the list
                // for a repeated first argument.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion

        //########################################################################################
        //
        //  END OF GENERATED CODE - CHANGES OR CHANGES TO VARIABLES WILL BE OVERWRITTEN
        //
        //########################################################################################

        internal static class Toners
        {
            // Tint codes
            internal const string _2A802 = "2A802";  // RAU-1184AN
            /// <summary>
            /// Each constant's value is its identifier without the leading underscore, which is
            /// there because C# identifiers cannot begin with a digit. These are compile-time const
            /// strings, so each reference is replaced by the literal at build time. Since the class
            /// is internal, only this assembly can use them. The trailing comments are short labels
            /// and sometimes differ from the descriptions passed to AddIngredient, which are the
            /// ones actually stored.
            /// </summary>
            internal const string _2A997 = "2A997";  // RAC-A145
            internal const string _2AB57 = "2AB57";  // RAC-N140
            internal const string _2AB73 = "2AB73";  // RAC-HF40
            internal const string _2AC03 = "2AC03";  // RAC-7340
            internal const string _2Z243 = "2Z243";  // TEGO® AddBond LTW-B (Adhesion Promoter)
            /// <summary>
            /// The "5A" constants cover both aluminum pastes and several COLOR ingredients. The
            /// constant names carry no ingredient type, so code that needs the type must look it up
            /// from the ingredient data.
            /// </summary>
            internal const string _5A043 = "5A043";  // Aluminium paste MS-650
            internal const string _5A281 = "5A281";  // RS7640
            internal const string _5A676 = "5A676";  // XIRALLIC T60-10 WNT CRYSTAL SILVER
            internal const string _5A904 = "5A904";  // RS6340NS
            internal const string _5A994 = "5A994";  // Xirallic T60-23 WMT Galaxy Blue
            internal const string _5AD71 = "5AD71";  // SS5060
            internal const string _5AD72 = "5AD72";  // Xirallic M 260 30 Leonis Gold
            internal const string _5AD89 = "5AD89";  // TOYO-95-2399
            internal const string _5AD92 = "5AD92";  // HR650
            internal const string _5AD94 = "5AD94";  // ALUSTAR 9400
            internal const string _5AD95 = "5AD95";  // RCX-MET-001E-5500
            internal const string _5AE01 = "5AE01";  // FD-4070
            internal const string _5AE02 = "5AE02";  // Aluminium paste 6270N
            internal const string _5AE11 = "5AE11";  // RS6390NS
            internal const string _5AE12 = "5AE12";  // SFB-9012
            internal const string _5AE87 = "5AE87";  // Aluminium paste 6250N
            internal const string _5AF01 = "5AF01";  // TR-5060
            internal const string _5AF35 = "5AF35";  // RCX-MET-004E-M4100
            internal const string _5AF36 = "5AF36";  // RCX-MET-005E-H5060
            /// <summary>
            /// The "5P" constants all correspond to COLOR entries in InitializeIngredients. Their
            /// labels are abbreviated forms of the stored descriptions, so they should not be used
            /// to match against description text.
            /// </summary>
            internal const string _5P006 = "5P006";  // Iriodin 205
            internal const string _5P007 = "5P007";  // Miraval 5311 Scenic White
            internal const string _5P027 = "5P027";  // Iriodine #9121
            internal const string _5P100 = "5P100";  // Iriodin 120 Lustre Satin
            internal const string _5P138 = "5P138";  // Iriodin 520
            internal const string _5P147 = "5P147";  // Iriodin 300
            internal const string _5P155 = "5P155";  // Iriodin 100
            internal const string _5P158 = "5P158";  // Iriodin 201
            internal const string _5P172 = "5P172";  // Iriodin 524
            internal const string _5P214 = "5P214";  // PEARL#600 BLACK
            internal const string _5P225 = "5P225";  // Iriodin 111
            internal const string _5P236 = "5P236";  // Iriodin 221
            internal const string _5P260 = "5P260";  // Iriodin 211
            internal const string _5P286 = "5P286";  // Iriodin 225
            internal const string _5P287 = "5P287";  // Iriodin 215
            internal const string _5P299 = "5P299";  // Iriodin 7217
            internal const string _5P474 = "5P474";  // Chaos FINE WHITE C-900D
            internal const string _5P485 = "5P485";  // Iriodin 305
            internal const string _5P512 = "5P512";  // Reflex Ultra Silk R-900M
            internal const string _5P568 = "5P568";  // REFLEX RUTILE DAZZLING STANDARD R-901S
            internal const string _5P573 = "5P573";  // Colorstream F10-51   Lava Red
            internal const string _5P619 = "5P619";  // PYRISMA T40-27 (SW INDIGO)
            internal const string _5P629 = "5P629";  // Pyrisma T40-20--(SW COLOR SPACE YELLOW)
            internal const string _5P658 = "5P658";  // Reflex Rutile Fine White R-901D
            internal const string _5P776 = "5P776";  // SKYPEARL(Reflex Rutile MicroWhite)R-901F
            internal const string _5P782 = "5P782";  // Chaos Ocean Black C-118K
            internal const string _5P786 = "5P786";  // Chaos DazzlingStandard C-900S
            internal const string _5P838 = "5P838";  // PYRISMA M40-58 (SW AMBERCUP ORANGE)
            internal const string _5P886 = "5P886";  // Reflex Micro Blue R-780M
            internal const string _5P890 = "5P890";  // R-741F
            /// <summary>
            /// This constant and the one above carry the same label but different codes. Code must
            /// choose between them by value, because the label cannot tell them apart.
            /// </summary>
            internal const string _5P896 = "5P896";  // R-741F
            internal const string _5P903 = "5P903";  // Adamas® A-901F-SP
            internal const string _5P909 = "5P909";  // R-701F
            internal const string _5P931 = "5P931";  // Chaos® Fine Black Pearl C-119D
            internal const string _5P939 = "5P939";  // Reflex Rutile Arcane Blue R-781F
            internal const string _5P948 = "5P948";  // Reflex Fine Blue R-781D
            internal const string _5P956 = "5P956";  // AX-781K
            internal const string _5P959 = "5P959";  // Reflex Satin Gold R-601D
            internal const string _5P972 = "5P972";  // SKY PEARL R-741D
            internal const string _5PA24 = "5PA24";  // Adamas® R-701K
            internal const string _5PA25 = "5PA25";  // Chaos Ultra Black C-119M
            internal const string _5PB05 = "5PB05";  // Adamas® A-701K
            internal const string _5T081 = "5T081";  // TiO2 R-902
            /// <summary>
            /// This constant has no trailing label. Its ingredient entry exists and is matched by
            /// the code value alone, so the label plays no part in lookup.
            /// </summary>
            internal const string _5UD21 = "5UD21";
            internal const string _5UD22 = "5UD22";  // C.I. pigment blue 060
            internal const string _5UD23 = "5UD23";  // SSAP Orange 470
            internal const string _5UD28 = "5UD28";  // SSAP YELLOW 105
            internal const string _5UD51 = "5UD51";  // Titanium dioxide
            internal const string _5UD52 = "5UD52";  // C.I. pigment red 254
            internal const string _5UD53 = "5UD53";  // pigment red 264
            internal const string _5UD55 = "5UD55";  // SSAP YELLOW 170
            internal const string _5UD56 = "5UD56";  // C.I. pigment red 179
            internal const string _5UD57 = "5UD57";  // C.I. pigment red 122
            internal const string _5UD60 = "5UD60";  // Copper, phthalocyanine
            internal const string _5UD61 = "5UD61";  // Carbon black
            internal const string _5UD62 = "5UD62";  // Copper, phthalocyanine
            internal const string _5UF36 = "5UF36";  // Copper, phthalocyanine
            internal const string _5UF38 = "5UF38";  // SAP YELLOW 17TR
            internal const string _5UF39 = "5UF39";  // Carbon black
            internal const string _5UF40 = "5UF40";  // SAP ORANGE 47TR
            internal const string _5UF41 = "5UF41";  // SAP VIOLET 19TR
            internal const string _5UF42 = "5UF42";  // C.I. pigment red 122
            internal const string _5UF43 = "5UF43";  // pigment red 264
            internal const string _5UF44 = "5UF44";  // SAP BLACK B-75TR
            internal const string _5UG02 = "5UG02";  // SSAP Violet 185HA
            internal const string _5XA23 = "5XA23";  // SD∙CZ 704(D) VIOLET
            internal const string _5XF64 = "5XF64";  // Bi-flair 84 pigment dispersion
            internal const string _5XQ34 = "5XQ34";  // MB TONER F5RK
            internal const string _5XQ36 = "5XQ36";  // MB TONER-pigment basis solid
            internal const string _5XQ70 = "5XQ70";  // SD∙CB Black B
            internal const string _5Z110 = "5Z110";  // NSCAB DEEP BLACK
            internal const string _5Z357 = "5Z357";  // CARBON BLACK MA-100
            /// <summary>
            /// From here the constants cover the "6", "7" and "8" prefixed codes. Apart from the
            /// two yield-resource binders, the matching ingredient entries are declared SOLVENT
            /// even where the label suggests a filler or additive.
            /// </summary>
            internal const string _6M215 = "6M215";  // GPI-15
            internal const string _6M218 = "6M218";  // GPI-04
            internal const string _6M239 = "6M239";  // GPI-12
            internal const string _6S085 = "6S085";  // NIPSIL E 220A
            internal const string _6S330 = "6S330";  // SYLYSIA 710
            internal const string _6T375 = "6T375";  // TALC PG600
            internal const string _7A011 = "7A011";  // ISO BuOH - Isobutanol Solvent
            internal const string _7E003 = "7E003";  // N-BAC Normal Butyl Acetate-Solvent
            internal const string _7E008 = "7E008";  // Isobutyl Acetate
            internal const string _7K003 = "7K003";  // MIBK
            internal const string _7K004 = "7K004";  // DIBK
            internal const string _7K008 = "7K008";  // Cyclohexanone
            internal const string _7R002 = "7R002";  // Toluene- Solvent
            internal const string _7Z017 = "7Z017";  // PCS-SOLVENT
            internal const string _8C153 = "8C153";  // UT PASTE 6600
            internal const string _8C190 = "8C190";  // 1-Coat Binder
            internal const string _8C375 = "8C375";  // BinderMix 2K M014
            internal const string _8C408 = "8C408";  // ALP-3000 CLEAR
            internal const string _8C413 = "8C413";  // HF Binder Clear
            internal const string _8C485 = "8C485";  // LUBIRAL-263(IN MEK)
            internal const string _8S391 = "8S391";  // SILK CLEAN 3700
            internal const string _8T645 = "8T645";  // NCB-6600 PASTE
            internal const string _8U021 = "8U021";  // RICHVIN 329
            /// <summary>
            /// The eleven-character codes follow the same rule as the short ones: identifier equals
            /// value with a leading underscore. Their types vary between COLOR, SOLVENT and POWDER
            /// according to the ingredient entries.
            /// </summary>
            internal const string _KA000301281 = "KA000301281";  // RC-1010S
            internal const string _KA000301414 = "KA000301414";  // Twinkle pearls SXB-80
            internal const string _KA000301528 = "KA000301528";  // E-308
            internal const string _KA000301530 = "KA000301530";  // Akey 4110
            internal const string _KD120890011 = "KD120890011";  // DBTL(TO)
            internal const string _KD120890040 = "KD120890040";  // BYK-358N
            internal const string _KD300000586 = "KD300000586";  // COLORPASTE-MSF WHITE
            internal const string _KD300001214 = "KD300001214";  // SAP BLACK B-780(IN MIBK)
            internal const string _KD300001241 = "KD300001241";  // SAP BLACK 79TR(IN MIBK)
            internal const string _KD300001261 = "KD300001261";  // SSAP 790 BALCK (IN MIBK)
            internal const string _KD300001298 = "KD300001298";  // 1-Coat R Binder
            internal const string _KD300001350 = "KD300001350";  // UT TONER YELLOW
            /// <summary>
            /// This is the last constant. It matches the final entry of the conversion list, so
            /// each list ends on the same code.
            /// </summary>
            internal const string _KD300001373 = "KD300001373";  // DLP BINDER(HPC)
        }
    }
}

/*
 * Describes one ZENBEZA product, the Dalvitia BT LV650, as a sealed subclass of ZENBEZAProduct.
 * Only code in its own assembly can create it, and it is hidden from COM. The constructor passes
 * fixed values to the ZENBEZAProduct base, then registers two mixing-rule engines as ready-made
 * instances and a formulation settings class by type. The overridden members supply a constant
 * flag, a fixed introduction date, a table of ingredients and a table of conversion factors. The
 * nested Toners class holds the identity strings both tables use, and an ingredient and its
 * conversion factor are linked only by sharing the same constant.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.MixingRules;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides a type safe, object oriented mechanism for applications
    /// to load and work with Dalvitia BT LV650 products that are described
    /// in the ZENBEZA file format.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DalvitiaBTLV650 : ZENBEZAProduct
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>Internal constructor to prevent customer from initiating class</remarks>
        internal DalvitiaBTLV650() : base(100, "Dalvitia BT LV650", "B650")
        {
            // Runs after the base constructor has taken the fixed id, name and code passed above.
            // The engines created inside receive this product instance while its constructor is
            // still running. At that moment the IFormulationSettings registration on the next line
            // has not yet happened, so any engine that looks up services when it is constructed
            // will not find it.
            InitCustomRegistrations();
            // Maps the IFormulationSettings contract to the DalvitiaBTLV650FormulationSettings
            // type, not to an object as the engine registrations do. Building the settings object
            // is left to RegisterServiceByType and the base class rather than done here. Swapping
            // this product's settings class means changing only this type argument.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV650FormulationSettings>();
        }

        /// <summary>
        /// Initializes the custom product dependency enginge registration.
        /// </summary>
        private void InitCustomRegistrations()
        {

            #region MixingRulesEngines
            
            // The registration key is the closed generic engine base for the binder-correction
            // input and output models, not the concrete BinderCorrectionEngineDalvitiaBTLV650
            // class. A caller must ask for exactly MixingEngineBase<MixingBinderCorrectInput,
            // MixingBinderCorrectOutput> to reach this instance. The engine is built with a
            // reference back to this product.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionEngineDalvitiaBTLV650(this));
            
            // Same pattern for toner-list updates. The key is MixingEngineBase over the toner-list
            // input and output models, and the instance is constructed with this product, so each
            // product object gets its own engine object.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateEngineDalvitiaBTLV650(this));
            
            #endregion MixingRulesEngines

        }

        /// <summary>
        /// The primary derived property.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // A constant with no state or input behind it: every instance of this product reports
            // true, so anything that branches on this flag takes its true path for this product.
            get { return true; }
        }   

        /// <summary>
        /// The product introduction date.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on each read from fixed year, month and day values. It is
            // therefore always midnight with DateTimeKind.Unspecified, and DateTime comparisons
            // use it as is, without converting between UTC and local time.
            get { return new DateTime(2007, 9, 27); }
        }

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each AddIngredient call pairs an identity from Toners with an IngredientInfo built
            // from twelve positional arguments: an ingredient type, a decimal value, a colour
            // group, an availability, an integer, a flag, four more numbers, a second decimal
            // value and a description. The flag is false in every entry here. The integer rises
            // strictly from each entry to the next, so the list is ordered by that integer, not by
            // identity, and a new entry keeps that order only if it is placed by its integer.
            AddIngredient(Toners._B611, new IngredientInfo(IngredientType.Toner,1.25,ColorGroup.White,Availability.Brand,2,false,0,0,0,0,1.0,"White"));
            // The description is free text, not a key. Several later entries repeat a description
            // already used by another identity, so only the Toners constant tells two entries
            // apart.
            AddIngredient(Toners._B615, new IngredientInfo(IngredientType.Toner,1.04,ColorGroup.Black,Availability.Brand,3,false,0,0,0,0,1.0,"Deep black"));
            AddIngredient(Toners._B616, new IngredientInfo(IngredientType.Toner,1.029,ColorGroup.Black,Availability.Brand,4,false,0,0,0,0,1.0,"Mixing black"));
            // B621 is the first of eight entries with Availability.Special: B621, B626, B672,
            // B631, B644, B652, B661 and B696R. Each has a Brand entry further down with the same
            // description, colour group and eleventh value and a nearby second value. For example,
            // B627 has 1.072 against B621's 1.073.
            AddIngredient(Toners._B621, new IngredientInfo(IngredientType.Toner,1.073,ColorGroup.Red,Availability.Special,5,false,0,0,0,0,1.35,"Red maroon transparent"));
            // An eleventh value of 1.35 appears only on some Red, Magenta and Yellow toners. Every
            // other Toner-type entry uses 1.0, except B612 with 0.99.
            AddIngredient(Toners._B622, new IngredientInfo(IngredientType.Toner,1.054,ColorGroup.Red,Availability.Brand,6,false,0,0,0,0,1.35,"Brilliant red orange"));
            AddIngredient(Toners._B623, new IngredientInfo(IngredientType.Toner,1.289,ColorGroup.Red,Availability.Brand,7,false,0,0,0,0,1.0,"Red oxide"));
            AddIngredient(Toners._B625, new IngredientInfo(IngredientType.Toner,1.074,ColorGroup.Red,Availability.Brand,8,false,0,0,0,0,1.35,"Brilliant red"));
            AddIngredient(Toners._B626, new IngredientInfo(IngredientType.Toner,1.055,ColorGroup.Magenta,Availability.Special,9,false,0,0,0,0,1.35,"Violet red transparent"));
            AddIngredient(Toners._B672, new IngredientInfo(IngredientType.Toner,1.052,ColorGroup.Magenta,Availability.Special,10,false,0,0,0,0,1.35,"Bright maroon transparent"));
            AddIngredient(Toners._B631, new IngredientInfo(IngredientType.Toner,1.115,ColorGroup.Red,Availability.Special,11,false,0,0,0,0,1.35,"Dark orange"));
            AddIngredient(Toners._B642, new IngredientInfo(IngredientType.Toner,1.255,ColorGroup.Yellow,Availability.Brand,12,false,0,0,0,0,1.0,"Bright yellow oxide"));
            AddIngredient(Toners._B641, new IngredientInfo(IngredientType.Toner,1.158,ColorGroup.Yellow,Availability.Brand,13,false,0,0,0,0,1.35,"Orange yellow"));
            // The integer jumps here from 13 to 15. The sequence also skips 19, 21, 22, 25 and 56,
            // so an entry's integer is not its position in this list.
            AddIngredient(Toners._B644, new IngredientInfo(IngredientType.Toner,1.481,ColorGroup.Yellow,Availability.Special,15,false,0,0,0,0,1.35,"Bright yellow"));
            // B651 uses ColorGroup.BlueGreen, while B695S, E95H and E95T use the separate Green
            // value. Entries that look alike by description can still fall into different colour
            // groups.
            AddIngredient(Toners._B651, new IngredientInfo(IngredientType.Toner,1.079,ColorGroup.BlueGreen,Availability.Brand,16,false,0,0,0,0,1.0,"Green transparent"));
            AddIngredient(Toners._B652, new IngredientInfo(IngredientType.Toner,1.056,ColorGroup.BlueGreen,Availability.Special,17,false,0,0,0,0,1.0,"Dark green transparent"));
            AddIngredient(Toners._B661, new IngredientInfo(IngredientType.Toner,1.043,ColorGroup.BlueGreen,Availability.Special,18,false,0,0,0,0,1.0,"Blue transparent"));
            AddIngredient(Toners._B662, new IngredientInfo(IngredientType.Toner,1.062,ColorGroup.BlueGreen,Availability.Brand,20,false,0,0,0,0,1.0,"Bright blue transparent"));
            AddIngredient(Toners._B671, new IngredientInfo(IngredientType.Toner,1.027,ColorGroup.Magenta,Availability.Brand,23,false,0,0,0,0,1.0,"Violet blue transparent"));
            // First Binder-type entry. The four Binder entries, B607, EXR, B606 and B608, are the
            // only ones with a nonzero ninth argument (0.3, 0.2, 0.23 and 0.23). They share 0.80
            // as the eleventh value with B605 and B609.
            AddIngredient(Toners._B607, new IngredientInfo(IngredientType.Binder,0.994,ColorGroup.Neutral,Availability.Brand,24,false,0,0,0.3,0,0.80,"Binder"));
            AddIngredient(Toners._B617, new IngredientInfo(IngredientType.Toner,1.011,ColorGroup.Black,Availability.Brand,26,false,0,0,0,0,1.0,"Mixing black transparent"));
            AddIngredient(Toners._B624, new IngredientInfo(IngredientType.Toner,1.048,ColorGroup.Red,Availability.Brand,27,false,0,0,0,0,1.0,"Red oxide transparent"));
            AddIngredient(Toners._B640, new IngredientInfo(IngredientType.Toner,1.045,ColorGroup.Yellow,Availability.Brand,28,false,0,0,0,0,1.0,"Bright yellow oxide transparent"));
            AddIngredient(Toners._B645, new IngredientInfo(IngredientType.Toner,1.058,ColorGroup.Yellow,Availability.Brand,29,false,0,0,0,0,1.0,"Bright yellow transparent"));
            AddIngredient(Toners._B620, new IngredientInfo(IngredientType.Toner,1.083,ColorGroup.Red,Availability.Brand,30,false,0,0,0,0,1.0,"Brown red oxide transparent"));
            AddIngredient(Toners._B646, new IngredientInfo(IngredientType.Toner,1.076,ColorGroup.Yellow,Availability.Brand,31,false,0,0,0,0,1.0,"Dark yellow oxide transparent"));
            AddIngredient(Toners._B647, new IngredientInfo(IngredientType.Toner,1.055,ColorGroup.Yellow,Availability.Brand,32,false,0,0,0,0,1.0,"Yellow"));
            AddIngredient(Toners._B663, new IngredientInfo(IngredientType.Toner,1.037,ColorGroup.Blue,Availability.Brand,33,false,0,0,0,0,1.0,"Blue"));
            // The seven MetallicToner entries, B681B through B681U, are the only entries given
            // ColorGroup.Invalid. All seven use 1.0 as the eleventh value and have second values
            // between 1.077 and 1.087.
            AddIngredient(Toners._B681B, new IngredientInfo(IngredientType.MetallicToner,1.084,ColorGroup.Invalid,Availability.Brand,34,false,0,0,0,0,1.0,"Metallic extra fine"));
            AddIngredient(Toners._B681D, new IngredientInfo(IngredientType.MetallicToner,1.08,ColorGroup.Invalid,Availability.Brand,35,false,0,0,0,0,1.0,"Metallic fine, bright"));
            AddIngredient(Toners._B681E, new IngredientInfo(IngredientType.MetallicToner,1.077,ColorGroup.Invalid,Availability.Brand,36,false,0,0,0,0,1.0,"Metallic fine"));
            AddIngredient(Toners._B681M, new IngredientInfo(IngredientType.MetallicToner,1.084,ColorGroup.Invalid,Availability.Brand,37,false,0,0,0,0,1.0,"Metallic medium coarse, sparkling"));
            AddIngredient(Toners._B681P, new IngredientInfo(IngredientType.MetallicToner,1.084,ColorGroup.Invalid,Availability.Brand,38,false,0,0,0,0,1.0,"Metallic coarse"));
            AddIngredient(Toners._B681R, new IngredientInfo(IngredientType.MetallicToner,1.084,ColorGroup.Invalid,Availability.Brand,39,false,0,0,0,0,1.0,"Metallic very coarse"));
            AddIngredient(Toners._B681U, new IngredientInfo(IngredientType.MetallicToner,1.087,ColorGroup.Invalid,Availability.Brand,40,false,0,0,0,0,1.0,"Metallic glitter"));
            // Pearl entries start here. The six B-series pearl toners keep second values close to
            // the plain toners, from 1.117 to 1.145, unlike the E-series pearls further down.
            AddIngredient(Toners._B691M, new IngredientInfo(IngredientType.PearlToner,1.117,ColorGroup.White,Availability.Brand,41,false,0,0,0,0,1.0,"Pearl white, medium coarse"));
            AddIngredient(Toners._B694M, new IngredientInfo(IngredientType.PearlToner,1.122,ColorGroup.Yellow,Availability.Brand,42,false,0,0,0,0,1.0,"Pearl Gold, medium coarse"));
            AddIngredient(Toners._B696R, new IngredientInfo(IngredientType.PearlToner,1.121,ColorGroup.Blue,Availability.Special,43,false,0,0,0,0,1.0,"Pearl blue, very coarse"));
            AddIngredient(Toners._B695S, new IngredientInfo(IngredientType.PearlToner,1.125,ColorGroup.Green,Availability.Brand,44,false,0,0,0,0,1.0,"Pearl bright green, very coarse"));
            AddIngredient(Toners._B692M, new IngredientInfo(IngredientType.PearlToner,1.127,ColorGroup.Red,Availability.Brand,45,false,0,0,0,0,1.0,"Pearl red, medium coarse"));
            // EXR is a Binder-type entry placed by its integer, 46, between the pearl toners and
            // B648 rather than beside the other binders. Its second value, 0.87, is the lowest in
            // the table.
            AddIngredient(Toners._EXR, new IngredientInfo(IngredientType.Binder,0.87,ColorGroup.Neutral,Availability.Brand,46,false,0,0,0.2,0,0.80,"CV Excempt solvent"));
            AddIngredient(Toners._B648, new IngredientInfo(IngredientType.Toner,1.119,ColorGroup.Yellow,Availability.Brand,47,false,0,0,0,0,1.35,"Light Yellow"));
            // B605 is typed Solid, not Binder, so its ninth argument stays zero, while the Binder
            // entries that follow, B606 and B608, carry 0.23.
            AddIngredient(Toners._B605, new IngredientInfo(IngredientType.Solid,1.018,ColorGroup.Neutral,Availability.Brand,48,false,0,0,0,0,.8,"Binder"));
            AddIngredient(Toners._B606, new IngredientInfo(IngredientType.Binder,1.016,ColorGroup.Neutral,Availability.Brand,49,false,0,0,0.23,0,.8,"Solid Converter"));
            AddIngredient(Toners._B608, new IngredientInfo(IngredientType.Binder,1.01,ColorGroup.Neutral,Availability.Brand,50,false,0,0,0.23,0,.8,"Solid White Converter"));
            // B610 has the highest second value of any B-series entry, 1.797. Its eleventh value
            // is written as the integer literal 1, which becomes 1.0 because the same position
            // takes 1.0 and .8 in other calls and so must be a double.
            AddIngredient(Toners._B610, new IngredientInfo(IngredientType.Toner,1.797,ColorGroup.White,Availability.Brand,51,false,0,0,0,0,1,"High strenght white"));
            // B627 is the Brand counterpart of the Special B621 above. Both stay in the table as
            // distinct identities, and each has its own conversion factor.
            AddIngredient(Toners._B627, new IngredientInfo(IngredientType.Toner,1.072,ColorGroup.Red,Availability.Brand,52,false,0,0,0,0,1.35,"Red maroon transparent"));
            AddIngredient(Toners._B628, new IngredientInfo(IngredientType.Toner,1.055,ColorGroup.Magenta,Availability.Brand,53,false,0,0,0,0,1.35,"Violet red transparent"));
            AddIngredient(Toners._B632, new IngredientInfo(IngredientType.Toner,1.116,ColorGroup.Red,Availability.Brand,54,false,0,0,0,0,1.35,"Dark orange"));
            AddIngredient(Toners._B649, new IngredientInfo(IngredientType.Toner,1.455,ColorGroup.Yellow,Availability.Brand,55,false,0,0,0,0,1.35,"Bright yellow"));
            AddIngredient(Toners._B653, new IngredientInfo(IngredientType.Toner,1.057,ColorGroup.BlueGreen,Availability.Brand,57,false,0,0,0,0,1.0,"Dark green transparent"));
            AddIngredient(Toners._B664, new IngredientInfo(IngredientType.Toner,1.056,ColorGroup.BlueGreen,Availability.Brand,58,false,0,0,0,0,1.0,"Blue transparent"));
            AddIngredient(Toners._B673, new IngredientInfo(IngredientType.Toner,1.053,ColorGroup.Magenta,Availability.Brand,59,false,0,0,0,0,1.35,"Bright maroon transparent"));
            // B697R, the Brand counterpart of the Special B696R, is the last pearl entry with a
            // B-series identity. It has the highest second value among the B-series pearls.
            AddIngredient(Toners._B697R, new IngredientInfo(IngredientType.PearlToner,1.145,ColorGroup.Blue,Availability.Brand,60,false,0,0,0,0,1.0,"Pearl blue, very coarse"));
            // B609 has the last small integer, 61. After it the integers jump to 589 for F100,
            // then into the range from 28490 to 29144 for the remaining entries.
            AddIngredient(Toners._B609, new IngredientInfo(IngredientType.MattReducer,1.192,ColorGroup.Neutral,Availability.Brand,61,false,0,0,0,0,0.80,"Matt Reducer"));
            // F100 is the only entry with 0.00 as its eleventh value. From this entry to the end
            // of the list, every identity gets true as the fourth argument in
            // InitializeConversionFactors, and every entry above gets false.
            AddIngredient(Toners._F100, new IngredientInfo(IngredientType.MattReducer,1.293,ColorGroup.Neutral,Availability.Brand,589,false,0,0,0,0,0.00,"Flatting agent"));
            // The E-series pearl entries have second values from 2.1 to 4.2, above every B-series
            // entry, and all use 0.99 as the eleventh value. Their integers rise in steps of 19
            // from 28490 up to B612's 28794.
            AddIngredient(Toners._E87NG, new IngredientInfo(IngredientType.PearlToner,2.8,ColorGroup.Red,Availability.Brand,28490,false,0,0,0,0,0.99,"Silver Red pearl"));
            // E87NM is the only PearlToner entry with ColorGroup.Neutral; every other pearl has a
            // named colour group.
            AddIngredient(Toners._E87NM, new IngredientInfo(IngredientType.PearlToner,2.1,ColorGroup.Neutral,Availability.Brand,28509,false,0,0,0,0,0.99,"glass flake"));
            // E91H shares ColorGroup.White with the B-series pearl B691M and the plain toners
            // B610, B611 and B612.
            AddIngredient(Toners._E91H, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.White,Availability.Brand,28528,false,0,0,0,0,0.99,"White sparkle"));
            AddIngredient(Toners._E87NA, new IngredientInfo(IngredientType.PearlToner,2.7,ColorGroup.Blue,Availability.Brand,28547,false,0,0,0,0,0.99,"Red Blue Pearl"));
            AddIngredient(Toners._E92S, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Red,Availability.Brand,28566,false,0,0,0,0,0.99,"Red pearl"));
            // E92H has the largest second value in the whole table, 4.2.
            AddIngredient(Toners._E92H, new IngredientInfo(IngredientType.PearlToner,4.2,ColorGroup.Red,Availability.Brand,28585,false,0,0,0,0,0.99,"Radiant Red Pearl"));
            AddIngredient(Toners._E92F, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Red,Availability.Brand,28604,false,0,0,0,0,0.99,"Red satin pearl"));
            AddIngredient(Toners._E93M, new IngredientInfo(IngredientType.PearlToner,3.2,ColorGroup.Yellow,Availability.Brand,28623,false,0,0,0,0,0.99,"Copper pearl"));
            AddIngredient(Toners._E94R, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Yellow,Availability.Brand,28642,false,0,0,0,0,0.99,"Yellow (orange) pearl"));
            AddIngredient(Toners._E94H, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Yellow,Availability.Brand,28661,false,0,0,0,0,0.99,"Gold pearl"));
            AddIngredient(Toners._E87NC, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Yellow,Availability.Brand,28680,false,0,0,0,0,0.99,"Green Gold Pearl"));
            AddIngredient(Toners._E95H, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Green,Availability.Brand,28699,false,0,0,0,0,0.99,"Stellar green pearl"));
            AddIngredient(Toners._E95G, new IngredientInfo(IngredientType.PearlToner,3.4,ColorGroup.BlueGreen,Availability.Brand,28718,false,0,0,0,0,0.99,"Blue Green Pearl"));
            AddIngredient(Toners._E96S, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Blue,Availability.Brand,28737,false,0,0,0,0,0.99,"Blue pearl"));
            // E96H repeats E96S's type, second value, colour group, availability and description,
            // just as E92N later repeats E92S. Each pair differs only in identity and integer.
            AddIngredient(Toners._E96H, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Blue,Availability.Brand,28756,false,0,0,0,0,0.99,"Blue pearl"));
            AddIngredient(Toners._E97S, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Magenta,Availability.Brand,28775,false,0,0,0,0,0.99,"Violet pearl"));
            // B612 is a B-series identity placed among the E-series entries by its integer, 28794.
            // It is the only entry with Availability.Unspecified, and like its neighbours it gets
            // true in the conversion table.
            AddIngredient(Toners._B612, new IngredientInfo(IngredientType.Toner,1.17,ColorGroup.White,Availability.Unspecified,28794,false,0,0,0,0,0.99,"Transparent White"));
            // After B612 the step between integers changes from 19 to 85, then returns to 19 for
            // E95T and E00.
            AddIngredient(Toners._E92N, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Red,Availability.Brand,28879,false,0,0,0,0,0.99,"Red pearl"));
            AddIngredient(Toners._E95T, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Green,Availability.Brand,28898,false,0,0,0,0,0.99,"Green Pearl"));
            // E00 is the second Solid-type entry after B605. Unlike B605, it uses 0.99 as the
            // eleventh value and true in the conversion table.
            AddIngredient(Toners._E00, new IngredientInfo(IngredientType.Solid,0.96,ColorGroup.Neutral,Availability.Brand,28917,false,0,0,0,0,0.99,"Rheology modifier"));
            // The largest integer, 29144, ends the list, so a new entry with a higher integer goes
            // after this line to keep the ascending order. It also needs its own Toners constant
            // and an AddConversionFactor line below.
            AddIngredient(Toners._E96G, new IngredientInfo(IngredientType.PearlToner,3.1,ColorGroup.Blue,Availability.Brand,29144,false,0,0,0,0,0.99,"Blue Pearl"));
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call in the array initializer runs before Contains is
            // checked. All factors are attempted, and the exception can only come after the whole
            // list is processed, never partway through. Each call maps an identity to itself with
            // factor 1.0, covering the same identities as InitializeIngredients, and the fourth
            // argument is true only for F100 and the entries after it there. Any call returning
            // false raises a plain Exception reporting a duplicate, and nothing here removes the
            // factors already added.
            if (new[]
                {
                    base.AddConversionFactor(Toners._B605, Toners._B605, 1.0, false),
                    base.AddConversionFactor(Toners._B606, Toners._B606, 1.0, false),
                    base.AddConversionFactor(Toners._B607, Toners._B607, 1.0, false),
                    base.AddConversionFactor(Toners._B608, Toners._B608, 1.0, false),
                    base.AddConversionFactor(Toners._B609, Toners._B609, 1.0, false),
                    base.AddConversionFactor(Toners._B610, Toners._B610, 1.0, false),
                    base.AddConversionFactor(Toners._B611, Toners._B611, 1.0, false),
                    base.AddConversionFactor(Toners._B612, Toners._B612, 1.0, true),
                    base.AddConversionFactor(Toners._B615, Toners._B615, 1.0, false),
                    base.AddConversionFactor(Toners._B616, Toners._B616, 1.0, false),
                    base.AddConversionFactor(Toners._B617, Toners._B617, 1.0, false),
                    base.AddConversionFactor(Toners._B620, Toners._B620, 1.0, false),
                    base.AddConversionFactor(Toners._B621, Toners._B621, 1.0, false),
                    base.AddConversionFactor(Toners._B622, Toners._B622, 1.0, false),
                    base.AddConversionFactor(Toners._B623, Toners._B623, 1.0, false),
                    base.AddConversionFactor(Toners._B624, Toners._B624, 1.0, false),
                    base.AddConversionFactor(Toners._B625, Toners._B625, 1.0, false),
                    base.AddConversionFactor(Toners._B626, Toners._B626, 1.0, false),
                    base.AddConversionFactor(Toners._B627, Toners._B627, 1.0, false),
                    base.AddConversionFactor(Toners._B628, Toners._B628, 1.0, false),
                    base.AddConversionFactor(Toners._B631, Toners._B631, 1.0, false),
                    base.AddConversionFactor(Toners._B632, Toners._B632, 1.0, false),
                    base.AddConversionFactor(Toners._B640, Toners._B640, 1.0, false),
                    base.AddConversionFactor(Toners._B641, Toners._B641, 1.0, false),
                    base.AddConversionFactor(Toners._B642, Toners._B642, 1.0, false),
                    base.AddConversionFactor(Toners._B644, Toners._B644, 1.0, false),
                    base.AddConversionFactor(Toners._B645, Toners._B645, 1.0, false),
                    base.AddConversionFactor(Toners._B646, Toners._B646, 1.0, false),
                    base.AddConversionFactor(Toners._B647, Toners._B647, 1.0, false),
                    base.AddConversionFactor(Toners._B648, Toners._B648, 1.0, false),
                    base.AddConversionFactor(Toners._B649, Toners._B649, 1.0, false),
                    base.AddConversionFactor(Toners._B651, Toners._B651, 1.0, false),
                    base.AddConversionFactor(Toners._B652, Toners._B652, 1.0, false),
                    base.AddConversionFactor(Toners._B653, Toners._B653, 1.0, false),
                    base.AddConversionFactor(Toners._B661, Toners._B661, 1.0, false),
                    base.AddConversionFactor(Toners._B662, Toners._B662, 1.0, false),
                    base.AddConversionFactor(Toners._B663, Toners._B663, 1.0, false),
                    base.AddConversionFactor(Toners._B664, Toners._B664, 1.0, false),
                    base.AddConversionFactor(Toners._B671, Toners._B671, 1.0, false),
                    base.AddConversionFactor(Toners._B672, Toners._B672, 1.0, false),
                    base.AddConversionFactor(Toners._B673, Toners._B673, 1.0, false),
                    base.AddConversionFactor(Toners._B681B, Toners._B681B, 1.0, false),
                    base.AddConversionFactor(Toners._B681D, Toners._B681D, 1.0, false),
                    base.AddConversionFactor(Toners._B681E, Toners._B681E, 1.0, false),
                    base.AddConversionFactor(Toners._B681M, Toners._B681M, 1.0, false),
                    base.AddConversionFactor(Toners._B681P, Toners._B681P, 1.0, false),
                    base.AddConversionFactor(Toners._B681R, Toners._B681R, 1.0, false),
                    base.AddConversionFactor(Toners._B681U, Toners._B681U, 1.0, false),
                    base.AddConversionFactor(Toners._B691M, Toners._B691M, 1.0, false),
                    base.AddConversionFactor(Toners._B692M, Toners._B692M, 1.0, false),
                    base.AddConversionFactor(Toners._B694M, Toners._B694M, 1.0, false),
                    base.AddConversionFactor(Toners._B695S, Toners._B695S, 1.0, false),
                    base.AddConversionFactor(Toners._B696R, Toners._B696R, 1.0, false),
                    base.AddConversionFactor(Toners._B697R, Toners._B697R, 1.0, false),
                    base.AddConversionFactor(Toners._E00, Toners._E00, 1.0, true),
                    base.AddConversionFactor(Toners._E87NA, Toners._E87NA, 1.0, true),
                    base.AddConversionFactor(Toners._E87NC, Toners._E87NC, 1.0, true),
                    base.AddConversionFactor(Toners._E87NG, Toners._E87NG, 1.0, true),
                    base.AddConversionFactor(Toners._E87NM, Toners._E87NM, 1.0, true),
                    base.AddConversionFactor(Toners._E91H, Toners._E91H, 1.0, true),
                    base.AddConversionFactor(Toners._E92F, Toners._E92F, 1.0, true),
                    base.AddConversionFactor(Toners._E92H, Toners._E92H, 1.0, true),
                    base.AddConversionFactor(Toners._E92N, Toners._E92N, 1.0, true),
                    base.AddConversionFactor(Toners._E92S, Toners._E92S, 1.0, true),
                    base.AddConversionFactor(Toners._E93M, Toners._E93M, 1.0, true),
                    base.AddConversionFactor(Toners._E94H, Toners._E94H, 1.0, true),
                    base.AddConversionFactor(Toners._E94R, Toners._E94R, 1.0, true),
                    base.AddConversionFactor(Toners._E95G, Toners._E95G, 1.0, true),
                    base.AddConversionFactor(Toners._E95H, Toners._E95H, 1.0, true),
                    base.AddConversionFactor(Toners._E95T, Toners._E95T, 1.0, true),
                    base.AddConversionFactor(Toners._E96G, Toners._E96G, 1.0, true),
                    base.AddConversionFactor(Toners._E96H, Toners._E96H, 1.0, true),
                    base.AddConversionFactor(Toners._E96S, Toners._E96S, 1.0, true),
                    base.AddConversionFactor(Toners._E97S, Toners._E97S, 1.0, true),
                    base.AddConversionFactor(Toners._EXR, Toners._EXR, 1.0, false),
                    base.AddConversionFactor(Toners._F100, Toners._F100, 1.0, true)
                }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        /// <summary>
        /// Static class containing all the product's ingredient and conversion factor identities as string constants.
        /// </summary>
        internal static class Toners 
        {
            /// <summary>
            /// Identity of B605
            /// </summary>
            internal const string _B605 = "B605";  
            
            /// <summary>
            /// Identity of B606
            /// </summary>
            internal const string _B606 = "B606";  
            
            /// <summary>
            /// Identity of B607
            /// </summary>
            internal const string _B607 = "B607";  
            
            /// <summary>
            /// Identity of B608
            /// </summary>
            internal const string _B608 = "B608";  
            
            /// <summary>
            /// Identity of B609
            /// </summary>
            internal const string _B609 = "B609";  
            
            /// <summary>
            /// Identity of B610
            /// </summary>
            internal const string _B610 = "B610";  
            
            /// <summary>
            /// Identity of B611
            /// </summary>
            internal const string _B611 = "B611";  
            
            /// <summary>
            /// Identity of B612
            /// </summary>
            internal const string _B612 = "B612";  
            
            /// <summary>
            /// Identity of B615
            /// </summary>
            internal const string _B615 = "B615";  
            
            /// <summary>
            /// Identity of B616
            /// </summary>
            internal const string _B616 = "B616";  
            
            /// <summary>
            /// Identity of B617
            /// </summary>
            internal const string _B617 = "B617";  
            
            /// <summary>
            /// Identity of B620
            /// </summary>
            internal const string _B620 = "B620";  
            
            /// <summary>
            /// Identity of B621
            /// </summary>
            internal const string _B621 = "B621";  
            
            /// <summary>
            /// Identity of B622
            /// </summary>
            internal const string _B622 = "B622";  
            
            /// <summary>
            /// Identity of B623
            /// </summary>
            internal const string _B623 = "B623";  
            
            /// <summary>
            /// Identity of B624
            /// </summary>
            internal const string _B624 = "B624";  
            
            /// <summary>
            /// Identity of B625
            /// </summary>
            internal const string _B625 = "B625";  
            
            /// <summary>
            /// Identity of B626
            /// </summary>
            internal const string _B626 = "B626";  
            
            /// <summary>
            /// Identity of B627
            /// </summary>
            internal const string _B627 = "B627";  
            
            /// <summary>
            /// Identity of B628
            /// </summary>
            internal const string _B628 = "B628";  
            
            /// <summary>
            /// Identity of B631
            /// </summary>
            internal const string _B631 = "B631";  
            
            /// <summary>
            /// Identity of B632
            /// </summary>
            internal const string _B632 = "B632";  
            
            /// <summary>
            /// Identity of B640
            /// </summary>
            internal const string _B640 = "B640";  
            
            /// <summary>
            /// Identity of B641
            /// </summary>
            internal const string _B641 = "B641";  
            
            /// <summary>
            /// Identity of B642
            /// </summary>
            internal const string _B642 = "B642";  
            
            /// <summary>
            /// Identity of B644
            /// </summary>
            internal const string _B644 = "B644";  
            
            /// <summary>
            /// Identity of B645
            /// </summary>
            internal const string _B645 = "B645";  
            
            /// <summary>
            /// Identity of B646
            /// </summary>
            internal const string _B646 = "B646";  
            
            /// <summary>
            /// Identity of B647
            /// </summary>
            internal const string _B647 = "B647";  
            
            /// <summary>
            /// Identity of B648
            /// </summary>
            internal const string _B648 = "B648";  
            
            /// <summary>
            /// Identity of B649
            /// </summary>
            internal const string _B649 = "B649";  
            
            /// <summary>
            /// Identity of B651
            /// </summary>
            internal const string _B651 = "B651";  
            
            /// <summary>
            /// Identity of B652
            /// </summary>
            internal const string _B652 = "B652";  
            
            /// <summary>
            /// Identity of B653
            /// </summary>
            internal const string _B653 = "B653";  
            
            /// <summary>
            /// Identity of B661
            /// </summary>
            internal const string _B661 = "B661";  
            
            /// <summary>
            /// Identity of B662
            /// </summary>
            internal const string _B662 = "B662";  
            
            /// <summary>
            /// Identity of B663
            /// </summary>
            internal const string _B663 = "B663";  
            
            /// <summary>
            /// Identity of B664
            /// </summary>
            internal const string _B664 = "B664";  
            
            /// <summary>
            /// Identity of B671
            /// </summary>
            internal const string _B671 = "B671";  
            
            /// <summary>
            /// Identity of B672
            /// </summary>
            internal const string _B672 = "B672";  
            
            /// <summary>
            /// Identity of B673
            /// </summary>
            internal const string _B673 = "B673";  
            
            /// <summary>
            /// Identity of B681B
            /// </summary>
            internal const string _B681B = "B681B";  
            
            /// <summary>
            /// Identity of B681D
            /// </summary>
            internal const string _B681D = "B681D";  
            
            /// <summary>
            /// Identity of B681E
            /// </summary>
            internal const string _B681E = "B681E";  
            
            /// <summary>
            /// Identity of B681M
            /// </summary>
            internal const string _B681M = "B681M";  
            
            /// <summary>
            /// Identity of B681P
            /// </summary>
            internal const string _B681P = "B681P";  
            
            /// <summary>
            /// Identity of B681R
            /// </summary>
            internal const string _B681R = "B681R";  
            
            /// <summary>
            /// Identity of B681U
            /// </summary>
            internal const string _B681U = "B681U";  
            
            /// <summary>
            /// Identity of B691M
            /// </summary>
            internal const string _B691M = "B691M";  
            
            /// <summary>
            /// Identity of B692M
            /// </summary>
            internal const string _B692M = "B692M";  
            
            /// <summary>
            /// Identity of B694M
            /// </summary>
            internal const string _B694M = "B694M";  
            
            /// <summary>
            /// Identity of B695S
            /// </summary>
            internal const string _B695S = "B695S";  
            
            /// <summary>
            /// Identity of B696R
            /// </summary>
            internal const string _B696R = "B696R";  
            
            /// <summary>
            /// Identity of B697R
            /// </summary>
            internal const string _B697R = "B697R";  
            
            /// <summary>
            /// Identity of E00
            /// </summary>
            internal const string _E00 = "E00";  
            
            /// <summary>
            /// Identity of E87NA
            /// </summary>
            internal const string _E87NA = "E87NA";  
            
            /// <summary>
            /// Identity of E87NC
            /// </summary>
            internal const string _E87NC = "E87NC";  
            
            /// <summary>
            /// Identity of E87NG
            /// </summary>
            internal const string _E87NG = "E87NG";  
            
            /// <summary>
            /// Identity of E87NM
            /// </summary>
            internal const string _E87NM = "E87NM";  
            
            /// <summary>
            /// Identity of E91H
            /// </summary>
            internal const string _E91H = "E91H";  
            
            /// <summary>
            /// Identity of E92F
            /// </summary>
            internal const string _E92F = "E92F";  
            
            /// <summary>
            /// Identity of E92H
            /// </summary>
            internal const string _E92H = "E92H";  
            
            /// <summary>
            /// Identity of E92N
            /// </summary>
            internal const string _E92N = "E92N";  
            
            /// <summary>
            /// Identity of E92S
            /// </summary>
            internal const string _E92S = "E92S";  
            
            /// <summary>
            /// Identity of E93M
            /// </summary>
            internal const string _E93M = "E93M";  
            
            /// <summary>
            /// Identity of E94H
            /// </summary>
            internal const string _E94H = "E94H";  
            
            /// <summary>
            /// Identity of E94R
            /// </summary>
            internal const string _E94R = "E94R";  
            
            /// <summary>
            /// Identity of E95G
            /// </summary>
            internal const string _E95G = "E95G";  
            
            /// <summary>
            /// Identity of E95H
            /// </summary>
            internal const string _E95H = "E95H";  
            
            /// <summary>
            /// Identity of E95T
            /// </summary>
            internal const string _E95T = "E95T";  
            
            /// <summary>
            /// Identity of E96G
            /// </summary>
            internal const string _E96G = "E96G";  
            
            /// <summary>
            /// Identity of E96H
            /// </summary>
            internal const string _E96H = "E96H";  
            
            /// <summary>
            /// Identity of E96S
            /// </summary>
            internal const string _E96S = "E96S";  
            
            /// <summary>
            /// Identity of E97S
            /// </summary>
            internal const string _E97S = "E97S";  
            
            /// <summary>
            /// Identity of EXR
            /// </summary>
            internal const string _EXR = "EXR";  
            
            /// <summary>
            /// Identity of F100
            /// </summary>
            internal const string _F100 = "F100";             
        }
    }
}

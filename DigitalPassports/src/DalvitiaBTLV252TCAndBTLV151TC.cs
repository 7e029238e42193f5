/*
 * Defines two sealed product classes derived from ZENBEZAProduct that share one pattern: each
 * lists its toner codes, the ingredient data for each code, the conversion factors between codes,
 * and a set of conversion handlers. Each constructor registers two service types through
 * RegisterServiceByType: the class's nested ConversionHandlerCollection subclass, then a
 * formulation settings type. The protected InitializeIngredients and InitializeConversionFactors
 * overrides fill the product's tables through AddIngredient and AddConversionFactor. Each class
 * has its own nested Toners class of string constants, which are the keys those two methods share,
 * so each code has to be spelled the same way in both calls.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using System.Runtime.InteropServices;
using JALRILIX.Products.Customizations.FormulaConversion;




namespace JALRILIX.Products
{
        /// <summary>
        /// ComVisible(false) keeps this public type out of COM interop. The class is sealed and is
        /// only built through its internal constructor, so instances are created from inside this
        /// assembly.
        /// </summary>
        [ComVisible(false)]
        public sealed class DalvitiaBTLV252TCHighPressure : ZENBEZAProduct
        {
            /// <summary>
            /// Hands the base class a number, a display string and a short string. The second class
            /// passes different values for all three.
            /// </summary>
            internal DalvitiaBTLV252TCHighPressure()
                : base(141, "Dalvitia BT LV252 TC High Pressure", "BT252")
            {
                // Registers the handler collection type before the settings type below. Both
                // registrations are made on every construction.
                InitCustomRegistrations();



                // Maps the IFormulationSettings service to this product's settings type, so
                // whatever resolves that service from this product gets the product-specific
                // implementation.
                RegisterServiceByType<IFormulationSettings, DalvitiaBTLV252TCHighPressureFormulationSettings>();
            }

            /// <summary>
            /// Split out from the constructor. Its only job is to register the nested collection
            /// class as this product's ConversionHandlerCollection.
            /// </summary>
            private void InitCustomRegistrations()
            {
                // Registers a type, not an instance. The collection's constructor, and with it the
                // creation of the four handlers, runs only when that type is built from a
                // ProductFamily and a ZENBEZAProduct.
                RegisterServiceByType<ConversionHandlerCollection, DalvitiaBTLV252TCHighPressureCollection>();
            }

            /// <summary>
            /// Always returns false. There is no field behind it, and it does not depend on the
            /// ingredients or factors.
            /// </summary>
            public override bool IsPrimaryDerived
            {
                get { return false; }
            }

            /// <summary>
            /// Builds a new fixed DateTime on every read. Because DateTime is a value type, callers
            /// cannot change the stored value.
            /// </summary>
            public override System.DateTime IntroductionDate
            {
                get { return new DateTime(2017, 3, 8); }
            }

            /// <summary>
            /// Registers the product's toners one at a time, keyed by the Toners constants. Each
            /// IngredientInfo has the same argument order: type, a decimal value, a ColorGroup cast
            /// from an int, availability, an int, a bool, three doubles around a uint, a last
            /// double and display text. Four entries are BindingToner, one is DiluentToner and the
            /// rest are OpaqueColor.
            /// </summary>
            protected override void InitializeIngredients()
            {
                // add all toners

                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B650M, new IngredientInfo(IngredientType.DiluentToner, 1.032, (ColorGroup)1, Availability.Available, 4872, false, 0.0, 0U, 0.0, 0.0, 0.8, "Matting Paste"));
                // The three structure pastes differ only in key, the second double, the int and
                // the text. Each has 0.6 in the ninth argument, where every OpaqueColor entry has
                // 0.0.
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B60S, new IngredientInfo(IngredientType.BindingToner, 0.931, (ColorGroup)1, Availability.Available, 5061, false, 0.0, 0U, 0.6, 0.0, 0.8, "Structure Paste Fine"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B60M, new IngredientInfo(IngredientType.BindingToner, 0.938, (ColorGroup)1, Availability.Available, 5066, false, 0.0, 0U, 0.6, 0.0, 0.8, "Structure Paste Medium"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B60C, new IngredientInfo(IngredientType.BindingToner, 0.968, (ColorGroup)1, Availability.Available, 5071, false, 0.0, 0U, 0.6, 0.0, 0.8, "Structure Paste Coarse"));
                // For each code found in both classes, the arguments match the second class's
                // entry except for the int and, in one case, the spelling of the text. A change to
                // a shared code's data usually needs to be made in both places.
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B611, new IngredientInfo(IngredientType.OpaqueColor, 1.25, (ColorGroup)164, Availability.Available, 7320, false, 0.0, 0U, 0.0, 0.0, 1.0, "White"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B615, new IngredientInfo(IngredientType.OpaqueColor, 1.04, (ColorGroup)35, Availability.Available, 7321, false, 0.0, 0U, 0.0, 0.0, 1.0, "Deep black"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B616, new IngredientInfo(IngredientType.OpaqueColor, 1.029, (ColorGroup)35, Availability.Available, 7322, false, 0.0, 0U, 0.0, 0.0, 1.0, "Mixing black"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B622, new IngredientInfo(IngredientType.OpaqueColor, 1.054, (ColorGroup)141, Availability.Available, 7324, false, 0.0, 0U, 0.0, 0.0, 1.35, "Brilliant red orange"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B623, new IngredientInfo(IngredientType.OpaqueColor, 1.287, (ColorGroup)141, Availability.Available, 7325, false, 0.0, 0U, 0.0, 0.0, 1.0, "Red oxide"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B625, new IngredientInfo(IngredientType.OpaqueColor, 1.074, (ColorGroup)141, Availability.Available, 7326, false, 0.0, 0U, 0.0, 0.0, 1.35, "Brilliant red"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B642, new IngredientInfo(IngredientType.OpaqueColor, 1.255, (ColorGroup)166, Availability.Available, 7330, false, 0.0, 0U, 0.0, 0.0, 1.0, "Bright yellow oxide"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B641, new IngredientInfo(IngredientType.OpaqueColor, 1.158, (ColorGroup)166, Availability.Available, 7331, false, 0.0, 0U, 0.0, 0.0, 1.35, "Orange yellow"));
                // ColorGroup is cast from int.MaxValue here and for the other green and blue
                // entries, and from small integers elsewhere. The cast compiles whether or not the
                // enum has a member with that value.
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B651, new IngredientInfo(IngredientType.OpaqueColor, 1.079, (ColorGroup)int.MaxValue, Availability.Available, 7333, false, 0.0, 0U, 0.0, 0.0, 1.0, "Green transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B662, new IngredientInfo(IngredientType.OpaqueColor, 1.062, (ColorGroup)int.MaxValue, Availability.Available, 7336, false, 0.0, 0U, 0.0, 0.0, 1.0, "Bright blue transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B671, new IngredientInfo(IngredientType.OpaqueColor, 1.027, (ColorGroup)107, Availability.Available, 7337, false, 0.0, 0U, 0.0, 0.0, 1.0, "Violet blue transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B617, new IngredientInfo(IngredientType.OpaqueColor, 1.01, (ColorGroup)35, Availability.Available, 7338, false, 0.0, 0U, 0.0, 0.0, 1.0, "Mixing black transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B624, new IngredientInfo(IngredientType.OpaqueColor, 1.05, (ColorGroup)141, Availability.Available, 7339, false, 0.0, 0U, 0.0, 0.0, 1.0, "Red oxide transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B640, new IngredientInfo(IngredientType.OpaqueColor, 1.045, (ColorGroup)166, Availability.Available, 7340, false, 0.0, 0U, 0.0, 0.0, 1.0, "Bright yellow oxide transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B645, new IngredientInfo(IngredientType.OpaqueColor, 1.058, (ColorGroup)166, Availability.Available, 7341, false, 0.0, 0U, 0.0, 0.0, 1.0, "Bright yellow transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B648, new IngredientInfo(IngredientType.OpaqueColor, 1.119, (ColorGroup)166, Availability.Available, 7346, false, 0.0, 0U, 0.0, 0.0, 1.35, "Light Yellow"));
                // The second double, 1.797, is the largest in this table. The last double is 1.0,
                // while several other colour entries use 1.35.
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B610, new IngredientInfo(IngredientType.OpaqueColor, 1.797, (ColorGroup)164, Availability.Available, 7347, false, 0.0, 0U, 0.0, 0.0, 1.0, "High strenght white"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B627, new IngredientInfo(IngredientType.OpaqueColor, 1.072, (ColorGroup)141, Availability.Available, 7348, false, 0.0, 0U, 0.0, 0.0, 1.35, "Red maroon transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B628, new IngredientInfo(IngredientType.OpaqueColor, 1.055, (ColorGroup)107, Availability.Available, 7349, false, 0.0, 0U, 0.0, 0.0, 1.35, "Violet red transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B632, new IngredientInfo(IngredientType.OpaqueColor, 1.116, (ColorGroup)141, Availability.Available, 7350, false, 0.0, 0U, 0.0, 0.0, 1.35, "Dark orange"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B649, new IngredientInfo(IngredientType.OpaqueColor, 1.455, (ColorGroup)166, Availability.Available, 7351, false, 0.0, 0U, 0.0, 0.0, 1.35, "Bright yellow"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B653, new IngredientInfo(IngredientType.OpaqueColor, 1.056, (ColorGroup)int.MaxValue, Availability.Available, 7352, false, 0.0, 0U, 0.0, 0.0, 1.0, "Dark green transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B664, new IngredientInfo(IngredientType.OpaqueColor, 1.056, (ColorGroup)int.MaxValue, Availability.Available, 7353, false, 0.0, 0U, 0.0, 0.0, 1.0, "Blue transparent"));
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B673, new IngredientInfo(IngredientType.OpaqueColor, 1.052, (ColorGroup)107, Availability.Available, 7354, false, 0.0, 0U, 0.0, 0.0, 1.35, "Bright maroon transparent"));
                // Registered after all the colour entries, as a BindingToner with 0.45 in the
                // ninth argument where the structure pastes have 0.6.
                this.AddIngredient(DalvitiaBTLV252TCHighPressure.Toners._B252C, new IngredientInfo(IngredientType.BindingToner, 1.023, (ColorGroup)1, Availability.Available, 7440, false, 0.0, 0U, 0.45, 0.0, 0.8, "Converter"));


            }

            /// <summary>
            /// Adds a factor of 1.0 from each listed code to itself. The fourth argument is true
            /// for the three structure pastes and the matting paste, and false for every colour
            /// toner.
            /// </summary>
            protected override void InitializeConversionFactors()
            {
                // The array initializer runs every AddConversionFactor call in order before
                // Contains is checked, so all factors are added even when one returns false.
                // Contains(false) is LINQ's Enumerable.Contains over the bool array: it is true if
                // any call returned false.
                if (new bool[]
                    {
                        AddConversionFactor(Toners._B60C, Toners._B60C, 1.0, true),
                        AddConversionFactor(Toners._B60M, Toners._B60M, 1.0, true),
                        AddConversionFactor(Toners._B60S, Toners._B60S, 1.0, true),
                        AddConversionFactor(Toners._B610, Toners._B610, 1.0, false),
                        AddConversionFactor(Toners._B611, Toners._B611, 1.0, false),
                        AddConversionFactor(Toners._B615, Toners._B615, 1.0, false),
                        AddConversionFactor(Toners._B616, Toners._B616, 1.0, false),
                        AddConversionFactor(Toners._B617, Toners._B617, 1.0, false),
                        AddConversionFactor(Toners._B622, Toners._B622, 1.0, false),
                        AddConversionFactor(Toners._B623, Toners._B623, 1.0, false),
                        AddConversionFactor(Toners._B624, Toners._B624, 1.0, false),
                        AddConversionFactor(Toners._B625, Toners._B625, 1.0, false),
                        AddConversionFactor(Toners._B627, Toners._B627, 1.0, false),
                        AddConversionFactor(Toners._B628, Toners._B628, 1.0, false),
                        AddConversionFactor(Toners._B632, Toners._B632, 1.0, false),
                        AddConversionFactor(Toners._B640, Toners._B640, 1.0, false),
                        AddConversionFactor(Toners._B641, Toners._B641, 1.0, false),
                        AddConversionFactor(Toners._B642, Toners._B642, 1.0, false),
                        AddConversionFactor(Toners._B645, Toners._B645, 1.0, false),
                        AddConversionFactor(Toners._B648, Toners._B648, 1.0, false),
                        AddConversionFactor(Toners._B649, Toners._B649, 1.0, false),
                        AddConversionFactor(Toners._B650M, Toners._B650M, 1.0, true),
                        AddConversionFactor(Toners._B651, Toners._B651, 1.0, false),
                        AddConversionFactor(Toners._B653, Toners._B653, 1.0, false),
                        AddConversionFactor(Toners._B662, Toners._B662, 1.0, false),
                        AddConversionFactor(Toners._B664, Toners._B664, 1.0, false),
                        AddConversionFactor(Toners._B671, Toners._B671, 1.0, false),
                        AddConversionFactor(Toners._B673, Toners._B673, 1.0, false)
                    }.Contains(false))
                {
                    // Thrown only after every factor in the list has been attempted. It is a plain
                    // Exception, so a catch for a specific exception type will not catch it.
                    throw new Exception("Duplicate conversion factor found.");
                }
            }

            /// <summary>
            /// Public nested subclass of ConversionHandlerCollection. RegisterServiceByType names
            /// it as this product's collection type.
            /// </summary>
            public class DalvitiaBTLV252TCHighPressureCollection : ConversionHandlerCollection
            {
                /// <summary>
                /// Passes family and derivedproduct to the base constructor first. The Add calls
                /// below read FamilyProduct and DerivedProductName from the base, so they depend on
                /// that base initialisation having finished.
                /// </summary>
                public DalvitiaBTLV252TCHighPressureCollection(ProductFamily family, ZENBEZAProduct derivedproduct)
                    : base(family, derivedproduct)
                {

                    // Each of the four handlers gets the same two base values and is added in the
                    // order written. Anything in the base collection that depends on position will
                    // see HighGloss first and OEMGloss last.
                    this.Add(new DalvitiaBTLV252TCHighPressure_HighGloss(this.FamilyProduct, this.DerivedProductName));
                    this.Add(new DalvitiaBTLV252TCHighPressure_SemiGloss(this.FamilyProduct, this.DerivedProductName));
                    this.Add(new DalvitiaBTLV252TCHighPressure_Matt(this.FamilyProduct, this.DerivedProductName));
                    this.Add(new DalvitiaBTLV252TCHighPressure_OEMGloss(this.FamilyProduct, this.DerivedProductName));
                }
            }

            /// <summary>
            /// Each constant's value is its name without the leading underscore. The class is
            /// internal and nested, so Toners inside this product always means this list and never
            /// the second class's list.
            /// </summary>
            internal static class Toners
            {
                /// <summary>
                /// The only code here with a letter suffix and no matching entry in the second
                /// class's Toners.
                /// </summary>
                internal const string _B252C = "B252C";

                /// <summary>
                /// Structure-paste codes, used as keys both in InitializeIngredients and in
                /// InitializeConversionFactors.
                /// </summary>
                internal const string _B60C = "B60C";
                internal const string _B60M = "B60M";
                internal const string _B60S = "B60S";

                /// <summary>
                /// The colour codes from here down to B673 have the same names and values as in the
                /// second class, so a lookup by string finds the same text in both products.
                /// </summary>
                internal const string _B610 = "B610";
                internal const string _B611 = "B611";
                internal const string _B615 = "B615";
                internal const string _B616 = "B616";
                internal const string _B617 = "B617";
                internal const string _B622 = "B622";

                internal const string _B623 = "B623";
                internal const string _B624 = "B624";
                internal const string _B625 = "B625";
                internal const string _B627 = "B627";
                internal const string _B628 = "B628";
                internal const string _B632 = "B632";

                internal const string _B640 = "B640";
                internal const string _B641 = "B641";
                internal const string _B642 = "B642";
                internal const string _B645 = "B645";
                internal const string _B648 = "B648";
                internal const string _B649 = "B649";
                /// <summary>
                /// Matting-paste code. It is the one DiluentToner in this product, and its
                /// conversion factor is added with true.
                /// </summary>
                internal const string _B650M = "B650M";

                internal const string _B651 = "B651";
                internal const string _B653 = "B653";

                internal const string _B662 = "B662";
                internal const string _B664 = "B664";

                internal const string _B671 = "B671";
                internal const string _B673 = "B673";



            }
        }

        /// <summary>
        /// Second product class with the same structure as the first: the same overrides and a
        /// nested collection and Toners class. Its ingredients are opaque colours plus two gloss
        /// converters, and it has no structure or matting pastes.
        /// </summary>
        [ComVisible(false)]
        public sealed class DalvitiaBTLV151TCDTM : ZENBEZAProduct
        {
            /// <summary>
            /// Passes its own number, display string and short string to ZENBEZAProduct. All three
            /// differ from the first class's values.
            /// </summary>
            internal DalvitiaBTLV151TCDTM()
                : base(143, "Dalvitia BT LV151 TC DTM", "BT151")
            {
                // Registration order matches the first class: the collection type first, then the
                // settings type.
                InitCustomRegistrations();



                // Maps IFormulationSettings to this product's settings type, not the first
                // class's.
                RegisterServiceByType<IFormulationSettings, DalvitiaBTLV151TCDTMFormulationSettings>();
            }

            /// <summary>
            /// Registers the nested three-handler collection as this product's
            /// ConversionHandlerCollection.
            /// </summary>
            private void InitCustomRegistrations()
            {
                RegisterServiceByType<ConversionHandlerCollection, DalvitiaBTLV151TCDTMCollection>();
            }

            /// <summary>
            /// Always returns false, as in the first class.
            /// </summary>
            public override bool IsPrimaryDerived
            {
                get { return false; }
            }

            /// <summary>
            /// Returns a new fixed DateTime on each read and holds no state.
            /// </summary>
            public override System.DateTime IntroductionDate
            {
                get { return new DateTime(2017, 3, 9); }
            }

            /// <summary>
            /// Registers the colour toners with the same arguments as the first class, except for
            /// the int and the spelling of one text value. Then it registers two DiluentToner
            /// converters.
            /// </summary>
            protected override void InitializeIngredients()
            {
                // add all toners

                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B611, new IngredientInfo(IngredientType.OpaqueColor, 1.25, (ColorGroup)164, Availability.Available, 7400, false, 0.0, 0U, 0.0, 0.0, 1.0, "White"));
                // The ints in this table run in their own range, with no value in common with any
                // int in the first class's table.
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B615, new IngredientInfo(IngredientType.OpaqueColor, 1.04, (ColorGroup)35, Availability.Available, 7401, false, 0.0, 0U, 0.0, 0.0, 1.0, "Deep black"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B616, new IngredientInfo(IngredientType.OpaqueColor, 1.029, (ColorGroup)35, Availability.Available, 7402, false, 0.0, 0U, 0.0, 0.0, 1.0, "Mixing black"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B622, new IngredientInfo(IngredientType.OpaqueColor, 1.054, (ColorGroup)141, Availability.Available, 7404, false, 0.0, 0U, 0.0, 0.0, 1.35, "Brilliant red orange"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B623, new IngredientInfo(IngredientType.OpaqueColor, 1.287, (ColorGroup)141, Availability.Available, 7405, false, 0.0, 0U, 0.0, 0.0, 1.0, "Red oxide"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B625, new IngredientInfo(IngredientType.OpaqueColor, 1.074, (ColorGroup)141, Availability.Available, 7406, false, 0.0, 0U, 0.0, 0.0, 1.35, "Brilliant red"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B642, new IngredientInfo(IngredientType.OpaqueColor, 1.255, (ColorGroup)166, Availability.Available, 7410, false, 0.0, 0U, 0.0, 0.0, 1.0, "Bright yellow oxide"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B641, new IngredientInfo(IngredientType.OpaqueColor, 1.158, (ColorGroup)166, Availability.Available, 7411, false, 0.0, 0U, 0.0, 0.0, 1.35, "Orange yellow"));
                // Uses the same int.MaxValue ColorGroup cast as the matching first-class entry,
                // for the greens and blues.
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B651, new IngredientInfo(IngredientType.OpaqueColor, 1.079, (ColorGroup)int.MaxValue, Availability.Available, 7413, false, 0.0, 0U, 0.0, 0.0, 1.0, "Green transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B662, new IngredientInfo(IngredientType.OpaqueColor, 1.062, (ColorGroup)int.MaxValue, Availability.Available, 7416, false, 0.0, 0U, 0.0, 0.0, 1.0, "Bright blue transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B671, new IngredientInfo(IngredientType.OpaqueColor, 1.027, (ColorGroup)107, Availability.Available, 7417, false, 0.0, 0U, 0.0, 0.0, 1.0, "Violet blue transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B617, new IngredientInfo(IngredientType.OpaqueColor, 1.01, (ColorGroup)35, Availability.Available, 7418, false, 0.0, 0U, 0.0, 0.0, 1.0, "Mixing black transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B624, new IngredientInfo(IngredientType.OpaqueColor, 1.05, (ColorGroup)141, Availability.Available, 7419, false, 0.0, 0U, 0.0, 0.0, 1.0, "Red oxide transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B640, new IngredientInfo(IngredientType.OpaqueColor, 1.045, (ColorGroup)166, Availability.Available, 7420, false, 0.0, 0U, 0.0, 0.0, 1.0, "Bright yellow oxide transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B645, new IngredientInfo(IngredientType.OpaqueColor, 1.058, (ColorGroup)166, Availability.Available, 7421, false, 0.0, 0U, 0.0, 0.0, 1.0, "Bright yellow transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B648, new IngredientInfo(IngredientType.OpaqueColor, 1.119, (ColorGroup)166, Availability.Available, 7426, false, 0.0, 0U, 0.0, 0.0, 1.35, "Light Yellow"));
                // Same arguments as the first class's B610 entry apart from the int and the
                // spelling of the text.
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B610, new IngredientInfo(IngredientType.OpaqueColor, 1.797, (ColorGroup)164, Availability.Available, 7427, false, 0.0, 0U, 0.0, 0.0, 1.0, "High strength white"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B627, new IngredientInfo(IngredientType.OpaqueColor, 1.072, (ColorGroup)141, Availability.Available, 7428, false, 0.0, 0U, 0.0, 0.0, 1.35, "Red maroon transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B628, new IngredientInfo(IngredientType.OpaqueColor, 1.055, (ColorGroup)107, Availability.Available, 7429, false, 0.0, 0U, 0.0, 0.0, 1.35, "Violet red transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B632, new IngredientInfo(IngredientType.OpaqueColor, 1.116, (ColorGroup)141, Availability.Available, 7430, false, 0.0, 0U, 0.0, 0.0, 1.35, "Dark orange"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B649, new IngredientInfo(IngredientType.OpaqueColor, 1.455, (ColorGroup)166, Availability.Available, 7431, false, 0.0, 0U, 0.0, 0.0, 1.35, "Bright yellow"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B653, new IngredientInfo(IngredientType.OpaqueColor, 1.056, (ColorGroup)int.MaxValue, Availability.Available, 7432, false, 0.0, 0U, 0.0, 0.0, 1.0, "Dark green transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B664, new IngredientInfo(IngredientType.OpaqueColor, 1.056, (ColorGroup)int.MaxValue, Availability.Available, 7433, false, 0.0, 0U, 0.0, 0.0, 1.0, "Blue transparent"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B673, new IngredientInfo(IngredientType.OpaqueColor, 1.052, (ColorGroup)107, Availability.Available, 7434, false, 0.0, 0U, 0.0, 0.0, 1.35, "Bright maroon transparent"));

                // The two converters are the only entries in either class with 1U in the eighth
                // argument; every other entry passes 0U. They share every argument except the key,
                // the int and the text.
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B151LG, new IngredientInfo(IngredientType.DiluentToner, 1.028, (ColorGroup)1, Availability.Available, 7441, false, 0.0, 1U, 0.0, 0.0, 0.8, "Low Gloss Converter"));
                this.AddIngredient(DalvitiaBTLV151TCDTM.Toners._B151MG, new IngredientInfo(IngredientType.DiluentToner, 1.028, (ColorGroup)1, Availability.Available, 7442, false, 0.0, 1U, 0.0, 0.0, 0.8, "Medium Gloss Converter"));
            }

            /// <summary>
            /// Adds a factor of 1.0 from each colour toner to itself, always with false. The
            /// converters are keyed in Toners but are not in this list.
            /// </summary>
            protected override void InitializeConversionFactors()
            {
                // As in the first class, every AddConversionFactor call runs before LINQ's
                // Contains checks the results. A false result from any call makes the check true.
                if (new bool[]
                    {
                        AddConversionFactor(Toners._B610, Toners._B610, 1.0, false),
                        AddConversionFactor(Toners._B611, Toners._B611, 1.0, false),
                        AddConversionFactor(Toners._B615, Toners._B615, 1.0, false),
                        AddConversionFactor(Toners._B616, Toners._B616, 1.0, false),
                        AddConversionFactor(Toners._B617, Toners._B617, 1.0, false),
                        AddConversionFactor(Toners._B622, Toners._B622, 1.0, false),
                        AddConversionFactor(Toners._B623, Toners._B623, 1.0, false),
                        AddConversionFactor(Toners._B624, Toners._B624, 1.0, false),
                        AddConversionFactor(Toners._B625, Toners._B625, 1.0, false),
                        AddConversionFactor(Toners._B627, Toners._B627, 1.0, false),
                        AddConversionFactor(Toners._B628, Toners._B628, 1.0, false),
                        AddConversionFactor(Toners._B632, Toners._B632, 1.0, false),
                        AddConversionFactor(Toners._B640, Toners._B640, 1.0, false),
                        AddConversionFactor(Toners._B641, Toners._B641, 1.0, false),
                        AddConversionFactor(Toners._B642, Toners._B642, 1.0, false),
                        AddConversionFactor(Toners._B645, Toners._B645, 1.0, false),
                        AddConversionFactor(Toners._B648, Toners._B648, 1.0, false),
                        AddConversionFactor(Toners._B649, Toners._B649, 1.0, false),
                        AddConversionFactor(Toners._B651, Toners._B651, 1.0, false),
                        AddConversionFactor(Toners._B653, Toners._B653, 1.0, false),
                        AddConversionFactor(Toners._B662, Toners._B662, 1.0, false),
                        AddConversionFactor(Toners._B664, Toners._B664, 1.0, false),
                        AddConversionFactor(Toners._B671, Toners._B671, 1.0, false),
                        AddConversionFactor(Toners._B673, Toners._B673, 1.0, false)
                    }.Contains(false))
                {
                    // Thrown after all the listed factors have been attempted. Factors added
                    // before the failure stay added unless the base class undoes them.
                    throw new Exception("Duplicate conversion factor found.");
                }
            }

            /// <summary>
            /// Nested collection registered for this product. It holds three handlers where the
            /// first class's collection holds four.
            /// </summary>
            public class DalvitiaBTLV151TCDTMCollection : ConversionHandlerCollection
            {
                /// <summary>
                /// The base constructor sets FamilyProduct and DerivedProductName before the
                /// handlers read them below.
                /// </summary>
                public DalvitiaBTLV151TCDTMCollection(ProductFamily family, ZENBEZAProduct derivedproduct)
                    : base(family, derivedproduct)
                {
                    // The handlers are added in order 30, 50, 70. Each gets the same family
                    // product and derived product name.
                    this.Add(new DalvitiaBTLV151TCDTM_GlossLevel30(this.FamilyProduct, this.DerivedProductName));

                    this.Add(new DalvitiaBTLV151TCDTM_GlossLevel50(this.FamilyProduct, this.DerivedProductName));

                    this.Add(new DalvitiaBTLV151TCDTM_GlossLevel70(this.FamilyProduct, this.DerivedProductName));
                }
            }

            /// <summary>
            /// The constants are kept apart from the first class's Toners. The shared codes carry
            /// identical strings, so a code looked up by value matches in both products.
            /// </summary>
            internal static class Toners
            {
                /// <summary>
                /// Converter codes, used only as ingredient keys in InitializeIngredients.
                /// </summary>
                internal const string _B151LG = "B151LG";
                internal const string _B151MG = "B151MG";

                /// <summary>
                /// Colour codes, each used as a key both for its ingredient and for its
                /// self-to-self conversion factor.
                /// </summary>
                internal const string _B610 = "B610";
                internal const string _B611 = "B611";
                internal const string _B615 = "B615";
                internal const string _B616 = "B616";
                internal const string _B617 = "B617";
                internal const string _B622 = "B622";

                internal const string _B623 = "B623";
                internal const string _B624 = "B624";
                internal const string _B625 = "B625";
                internal const string _B627 = "B627";
                internal const string _B628 = "B628";
                internal const string _B632 = "B632";

                internal const string _B640 = "B640";
                internal const string _B641 = "B641";
                internal const string _B642 = "B642";
                internal const string _B645 = "B645";
                internal const string _B648 = "B648";
                internal const string _B649 = "B649";

                internal const string _B651 = "B651";
                internal const string _B653 = "B653";

                internal const string _B662 = "B662";
                internal const string _B664 = "B664";

                internal const string _B671 = "B671";
                internal const string _B673 = "B673";



            }
        }




}

/*
 * Builds the family factory numbered 1650 and the product family behind it. FR2_55FamilyFactory's
 * static constructor creates one shared FR2_55Family and the list of derived products, which holds
 * only FR2_55. Each factory instance hands both to the base class. FR2_55Family's static
 * constructor reads the embedded resource "1650.product" into a byte array and shifts its bytes;
 * each family instance then decodes that array through a MemoryStream.
 * FR2_55FamilyFormulationSettings returns fixed formulation values, and FR2_55FormulationSettings
 * overrides a few of them for the product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{

    /// <summary>
    /// The attribute's number and name must stay equal to the Name and Number overrides and to the
    /// metadata passed in RegisterFR2_55FamilyFactory.
    /// </summary>
    [ColorProductProfileFactoryInfo(1650, "FR2-55 Family")]
    [ComVisible(false)]
    public sealed class FR2_55FamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static, so every factory instance wraps the same family object.
        /// </summary>
        private static ProductFamily family;
        /// <summary>
        /// Typed as IList but holds a fixed-size array, so adding to it would throw
        /// NotSupportedException.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs once, before the type is first used. Creating FR2_55Family here triggers that
        /// class's static constructor, so a missing resource surfaces on first use of this factory,
        /// wrapped in a TypeInitializationException.
        /// </summary>
        static FR2_55FamilyFactory()
        {
            family = new FR2_55Family();
            // The array has a single element. A further derived product would be added here,
            // constructed with its own number.
            derived = new ZENBEZAProduct[]
            {
                
                new FR2_55(),
            };
        }

        /// <summary>
        /// ToArray gives each factory instance a new array, but the product objects inside it are
        /// shared by all instances.
        /// </summary>
        public FR2_55FamilyFactory()
            : base(family, derived.ToArray())
        { }

        /// <summary>
        /// This static method is the delegate that RegisterFR2_55FamilyFactory hands to the agent.
        /// </summary>
        public static ProductProfileFactory CreateFactory() { return new FR2_55FamilyFactory(); }

        protected override string Name
        {
            get { return "FR2-55 Family"; }
        }

        protected override int Number
        {
            get { return 1650; }
        }

        /// <summary>
        /// For example, this returns "FR2-55 Family (1650)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }
    }

    [ComVisible(false)]
    public sealed class FR2_55Family : ProductFamily
    {
        /// <summary>
        /// The resource bytes are read once per process. Each family instance wraps them in its own
        /// MemoryStream over the same array.
        /// </summary>
        private static readonly byte[] ProductStream;

        static FR2_55Family()
        {
            // The name must match the manifest resource name exactly. GetManifestResourceStream
            // returns null when no resource of that name is found.
            string productResource = "1650.product";
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(productResource))
            {
                // A missing resource becomes a ProductProfileInitializationException naming the
                // resource, instead of a NullReferenceException at the next line.
                if (stream == null)
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", productResource), false);
                // The array is sized to the full stream length.
                ProductStream = new byte[stream.Length];
                // Fills the array from offset 0 with a single Read call.
                stream.Read(ProductStream, 0, ProductStream.Length);
                // Moves the bytes from index 8 onward down so that they start at index 2.
                // Array.Copy handles the overlap as if it used a temporary buffer. For a 20-byte
                // array, bytes 8 to 19 land at 2 to 13, bytes 0 and 1 stay as they were, and bytes
                // 14 to 19 keep their old values. A resource shorter than 8 bytes makes the length
                // negative, and Array.Copy throws.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }

        }

    /// <summary>
    /// Reading ProductStream here is only possible after the static constructor has run, which the
    /// language guarantees. The base receives the number 1650, the family name, a short code and a
    /// DecodeContext over the shifted bytes.
    /// </summary>
    internal FR2_55Family()
            : base(1650, @"FR2-55 Family", @"FR255PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Family-level settings binding; the product replaces it with its own subclass.
            RegisterServiceByType<IFormulationSettings, FR2_55FamilyFormulationSettings>();
        }

        /// <summary>
        /// Registers the same 19 keys as FR2_55 with the same type, value, colour group and
        /// description for each. Here the pigments come first and MP385, SF2297 and MP901 follow.
        /// The ids 40629 to 40647 end just below the product's range, which starts at 40648, so the
        /// two ranges do not overlap.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient(Toners._SF3065,
                new IngredientInfo(IngredientType.Pigment,
                            1.44000,
                            ColorGroup.White,
                            Availability.Available,
                            40629, false, 0, 1, 0, 0, 1,
                            @"White semi-finish (toner) for FR2-55 at 24%"));
            AddIngredient(Toners._SF3089,
                new IngredientInfo(IngredientType.Pigment,
                            1.17,
                            ColorGroup.Blue,
                            Availability.Available,
                            40630, false, 0, 1, 0, 0, 1,
                            @"Blue semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3090,
                new IngredientInfo(IngredientType.Pigment,
                            1.19000,
                            ColorGroup.Green,
                            Availability.Available,
                            40631, false, 0, 1, 0, 0, 1,
                            @"Green semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3097,
                new IngredientInfo(IngredientType.Pigment,
                            1.17,
                            ColorGroup.Green,
                            Availability.Available,
                            40632, false, 0, 1, 0, 0, 1,
                            @"Blue semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3100,
                new IngredientInfo(IngredientType.Pigment,
                            1.18,
                            ColorGroup.Black,
                            Availability.Available,
                            40633, false, 0, 1, 0, 0, 1,
                            @"Black semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3103,
                new IngredientInfo(IngredientType.Pigment,
                            1.18,
                            ColorGroup.Blue,
                            Availability.Available,
                            40634, false, 0, 1, 0, 0, 1,
                            @"Red semi-finish (toner) for FR2-55 at 9%"));
            AddIngredient(Toners._SF3105,
                new IngredientInfo(IngredientType.Pigment,
                            1.18000,
                            ColorGroup.Violet,
                            Availability.Available,
                            40635, false, 0, 1, 0, 0, 1,
                            @"Purple semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3109,
                new IngredientInfo(IngredientType.Pigment,
                            1.17,
                            ColorGroup.Red,
                            Availability.Available,
                            40636, false, 0, 1, 0, 0, 1,
                            @"Magenta semi-finish (toner) for FR2-55 at 7%"));
            AddIngredient(Toners._SF3110,
                new IngredientInfo(IngredientType.Pigment,
                            1.18,
                            ColorGroup.Yellow,
                            Availability.Available,
                            40637, false, 0, 1, 0, 0, 1,
                            @"Transparent yellow semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3115,
                new IngredientInfo(IngredientType.Pigment,
                            1.16,
                            ColorGroup.OrangeRed,
                            Availability.Available,
                            40638, false, 0, 1, 0, 0, 1,
                           @"Orange semi-finish (toner) for FR2-55 at 6%"));
            AddIngredient(Toners._SF3122,
                new IngredientInfo(IngredientType.Pigment,
                            1.38000,
                            ColorGroup.OrangeRed,
                            Availability.Available,
                            40639, false, 0, 1, 0, 0, 1,
                            @"Orange semi-finish (toner) for FR2-55 at 24%"));
            AddIngredient(Toners._SF3123,
                new IngredientInfo(IngredientType.Pigment,
                            1.29000,
                            ColorGroup.Yellow,
                            Availability.Available,
                            40640, false, 0, 1, 0, 0, 1,
                            @"Yellow semi-finish (toner) for FR2-55 at 15%"));
            AddIngredient(Toners._SF3124,
                new IngredientInfo(IngredientType.Pigment,
                            1.28000,
                            ColorGroup.Yellow,
                            Availability.Available,
                            40641, false, 0, 1, 0, 0, 1,
                            @"Yellow semi-finish (toner) for FR2-55 at 15%"));
            AddIngredient(Toners._SF3125,
                new IngredientInfo(IngredientType.Pigment,
                            1.29000,
                            ColorGroup.Yellow,
                            Availability.Available,
                            40642, false, 0, 1, 0, 0, 1,
                            @"Yellow semi-finish (toner) for FR2-55 at 12%"));
            AddIngredient(Toners._SF3128,
                new IngredientInfo(IngredientType.Pigment,
                            1.46000,
                            ColorGroup.Blue,
                            Availability.Available,
                            40643, false, 0, 1, 0, 0, 1,
                            @"Red oxide  semi-finish (toner) for FR2-55 at 24 %"));
            AddIngredient(Toners._SF3129,
                new IngredientInfo(IngredientType.Pigment,
                            1.31000,
                            ColorGroup.Yellow,
                            Availability.Available,
                            40644, false, 0, 1, 0, 0, 1,
                            @"Yellow oxide semi-finish (toner) for FR2-55 et 15%"));
            // In this table MP385 comes after all the pigments, while in the product table it
            // comes first. Its id, 40645, follows on from the pigment run.
            AddIngredient(Toners._MP385,
                new IngredientInfo(IngredientType.TitaniumAdditive,
                            1.86,
                            ColorGroup.None,
                            Availability.Available,
                            40645, false, 0, 1, 0, 0, 1,
                            @"Matting agent"));
            AddIngredient(Toners._SF2297,
                new IngredientInfo(IngredientType.OtherAdditive,
                            1.01000,
                            ColorGroup.None,
                            Availability.Available,
                            40646, false, 0, 1, 0, 0, 1,
                            @"Intermediates/ dispersion in water and ammonia of thickening agent"));
            // This is id 40647, the last in the family's range.
            AddIngredient(Toners._MP901,
                new IngredientInfo(IngredientType.OtherAdditive,
                            1,
                            ColorGroup.None,
                            Availability.Available,
                            40647,false,0,1,0,0,1, @"Water"));
        }

        /// <summary>
        /// These are the same key values as FR2_55.Toners, kept as a separate copy; a change to one
        /// copy does not reach the other.
        /// </summary>
        internal static class Toners
        {
            internal const string _MP385 = "MP385";
            internal const string _MP901 = "MP901";
            internal const string _SF2297 = "SF2297";
            internal const string _SF3065 = "SF3065";
            internal const string _SF3089 = "SF3089";
            internal const string _SF3090 = "SF3090";
            internal const string _SF3097 = "SF3097";
            internal const string _SF3100 = "SF3100";
            internal const string _SF3103 = "SF3103";
            internal const string _SF3105 = "SF3105";
            internal const string _SF3109 = "SF3109";
            internal const string _SF3110 = "SF3110";
            internal const string _SF3115 = "SF3115";
            internal const string _SF3122 = "SF3122";
            internal const string _SF3123 = "SF3123";
            internal const string _SF3124 = "SF3124";
            internal const string _SF3125 = "SF3125";
            internal const string _SF3128 = "SF3128";
            internal const string _SF3129 = "SF3129";
        }

        /// <summary>
        /// Adds no subsets. This fits with DefaultSubsetKM and DefaultSubsetSSM returning empty
        /// strings at family level.
        /// </summary>
        protected override void InitializeSubsets()
        {
        }


    }



    /// <summary>
    /// Every value is a fixed constant except Context. The members are virtual so that
    /// FR2_55FormulationSettings can replace them.
    /// </summary>
    internal class FR2_55FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <summary>
        /// An auto-property. The product subclass overrides it with its own field, so the two
        /// storages stay apart.
        /// </summary>
        public virtual object Context
        {
            get;
            set;
        }

        /// <summary>
        /// Minimum amount of non-time ingredient in formulations.
        /// </summary>
        public virtual double? MinimumAmount
        {
            // This is the same number as EffectColorantLowerbound, but here it is a nullable
            // double and there a plain double.
            get { return 0.003; }
        }



        /// <summary>
        /// The desired dry film thickness.
        /// This selects what kind of binder to select.
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            // Null here means no thickness is given.
            get { return null; }
        }




        /// <summary>
        /// Gloss percentage
        /// </summary>
        public virtual decimal? Gloss
        {
            // The M suffix makes the literal a decimal, which fits the decimal? type.
            get { return 0.032M; }
        }


        /// <summary>
        /// Max. amount of binder concentration.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            // The int literal 1 converts implicitly to double?.
            get { return 1; }
        }


        /// <summary>
        /// This configuration tells how to handle binder 
        /// in the process of formulation.
        /// True-- Add extra value of white toners to compensate the negative
        /// effect  of binder. 
        /// False-- Add extra n times of white toners. 
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            // Constant false, so the second of the two handling modes described above is always
            // chosen.
            get { return false; }
        }


        /// <summary>
        /// A lower bound of the concentration of pigments.
        /// Every pigments per volume concentration should 
        /// be greater than this value.
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            // This is the only non-nullable numeric setting, so it always has a value.
            get { return 0.003; }
        }


        /// <summary>
        /// Indicates wheather we should keep the hiding pigments
        /// in the formula.
        /// </summary>
        public virtual bool FilterHiding
        {
            // Constant false at family level.
            get { return false; }
        }




        /// <summary>
        /// Indicates wheather we should remove the effect of binders.
        /// </summary>
        public virtual bool RemoveBinder
        {
            // Constant false, so binder removal is never requested.
            get { return false; }
        }


        /// <summary>
        /// This product supports BYK MACBETH data.
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            // This is the only availability flag here that returns true.
            get { return true; }
        }


        /// <summary>
        /// This product doesn't support sleuthing
        /// feature that using BYK MACBETH data.
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            // Constant false, matching the summary above.
            get { return false; }
        }

        /// <summary>
        /// Identify wheather we should add binder.
        /// </summary>
        public virtual bool AddBinder
        {
            get
            {
                // Constant false. Together with RemoveBinder and an empty BinderIngredient, no
                // binder-related setting is turned on.
                return false;
            }
        }


        /// <summary>
        /// Constant false.
        /// </summary>
        public virtual bool KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Null, meaning no method number is given for solid colours.
        /// </summary>
        public virtual int? OCCMethodSolid
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Null, meaning no method number is given for effect colours.
        /// </summary>
        public virtual int? OCCMethodEffect
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Empty at family level. The product subclass returns its own field instead.
        /// </summary>
        public virtual string DefaultSubsetKM
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Empty at family level. The product subclass returns its own field instead.
        /// </summary>
        public virtual string DefaultSubsetSSM
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Empty at family level. The product subclass also returns an empty string.
        /// </summary>
        public virtual string BinderIngredient
        {
            get { return ""; }
        }
    }
}

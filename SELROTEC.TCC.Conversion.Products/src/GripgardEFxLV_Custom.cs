/*
 * Sets up a custom-specification conversion between the GripGard EFx-LV and Dalvitia BT LV650
 * products. It does this by handing the base ColorStrengthConversion a product pair, a creation
 * date, four additional toners and a table of colorant conversion entries. The table is filled in
 * InitializeConversionFactors, and this class's compatibility check accepts every imitation. Each
 * IConversionHandler member is implemented explicitly and forwards to the base member of the same
 * name, so callers holding the interface reach the base logic unchanged.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Sealed, so the conversion table and the compatibility rule can only be changed in this
    /// class, not in a subclass.
    /// </summary>
    public sealed class GripgardEFxLV_Custom : ColorStrengthConversion, IConversionHandler
    {
        #region Private fields

        /// <summary>
        /// These three entries reuse their own name and number on both sides of their conversion
        /// entries, each with a value of 100.
        /// </summary>
        private static readonly ColorantEntry SgConverter = new ColorantEntry("B60SG", 24);
        private static readonly ColorantEntry HgConverter = new ColorantEntry("B60HG", 49);
        private static readonly ColorantEntry RedAct = new ColorantEntry("RedAct", 52);

        /// <summary>
        /// B606, B607, B608 and EXR are passed to the base as additional toners, and none of them
        /// has an entry in the conversion table below.
        /// </summary>
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry Exr = new ColorantEntry("EXR", 46);
        private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);
        private static readonly string[] LowConcToners = { "B617", "B624", "B640", "B645" };
        #endregion

        #region Initialization

        /// <summary>
        /// The product pair, date and additional toners are fixed for every instance, and only
        /// Specification is assigned after the base constructor has run.
        /// </summary>
        public GripgardEFxLV_Custom() : 
            base(new ProductEntry("GripGard EFx-LV", 99),
                 new ProductEntry("Dalvitia BT LV650", 100),
                 new DateTime(2012, 6, 12), 
                 new[] { B606, B607, B608, Exr})
        {
            // This is the value returned by IConversionHandler.Specification for this class.
            Specification = "Custom";
        }

        /// <summary>
        /// Each Add registers a first name and number, a second name and number, and a final value.
        /// Most entries keep the same name and number on both sides with a value of 100. B617,
        /// B624, B640 and B645 each get two entries: one to a different toner with a value above
        /// 600, and one to their own name under a new number with 100. For example, B617 (26) goes
        /// to B616 (4) at 668.29998779 and to B617 (5105) at 100.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion(SgConverter.Name, 1568, SgConverter.Name, SgConverter.Number, 100));
            Add(new ColorantConversion(HgConverter.Name, 1567, HgConverter.Name, HgConverter.Number, 100));
            Add(new ColorantConversion(RedAct.Name, 1569, RedAct.Name, RedAct.Number, 100));
            // B605 is the only entry with a value of 400 rather than 100 or a value above 600.
            Add(new ColorantConversion("B605", 48, "B605", 48, 400));
            Add(new ColorantConversion("B610", 51, "B610", 51, 100));
            Add(new ColorantConversion("B611", 2, "B611", 2, 100));
            Add(new ColorantConversion("B615", 3, "B615", 3, 100));
            Add(new ColorantConversion("B616", 4, "B616", 4, 100));
            Add(new ColorantConversion("B617", 26, "B616", 4, 668.29998779));
            Add(new ColorantConversion("B617", 26, "B617", 5105, 100));
            Add(new ColorantConversion("B620", 30, "B620", 30, 100));
            Add(new ColorantConversion("B621", 5, "B621", 5, 100));
            Add(new ColorantConversion("B622", 6, "B622", 6, 100));
            Add(new ColorantConversion("B623", 7, "B623", 7, 100));
            Add(new ColorantConversion("B624", 27, "B623", 7, 628.400024414063));
            Add(new ColorantConversion("B624", 27, "B624", 5106, 100));
            Add(new ColorantConversion("B625", 8, "B625", 8, 100));
            Add(new ColorantConversion("B626", 9, "B626", 9, 100));
            // From here on several entries keep the name but change the number: B627 is 52 on the
            // first side and 53 on the second, and likewise B628, B632 and B649. Do not assume
            // equal numbers on both sides.
            Add(new ColorantConversion("B627", 52, "B627", 53, 100));
            Add(new ColorantConversion("B628", 53, "B628", 54, 100));
            Add(new ColorantConversion("B631", 11, "B631", 11, 100));
            Add(new ColorantConversion("B632", 54, "B632", 55, 100));
            // Unlike the other three double entries, B640 pairs with B642 rather than with the
            // toner one step below it by name. B642 also keeps its own entry at 100.
            Add(new ColorantConversion("B640", 28, "B642", 12, 614.5));
            Add(new ColorantConversion("B640", 28, "B640", 5107, 100));
            Add(new ColorantConversion("B641", 13, "B641", 13, 100));
            Add(new ColorantConversion("B642", 12, "B642", 12, 100));
            Add(new ColorantConversion("B644", 15, "B644", 15, 100));
            Add(new ColorantConversion("B645", 29, "B644", 15, 735.59997559));
            Add(new ColorantConversion("B645", 29, "B645", 5108, 100));
            Add(new ColorantConversion("B646", 31, "B646", 31, 100));
            Add(new ColorantConversion("B647", 32, "B647", 32, 100));
            Add(new ColorantConversion("B648", 47, "B648", 47, 100));
            Add(new ColorantConversion("B649", 55, "B649", 56, 100));
            Add(new ColorantConversion("B651", 16, "B651", 16, 100));
            Add(new ColorantConversion("B652", 17, "B652", 17, 100));
            Add(new ColorantConversion("B653", 57, "B653", 57, 100));
            Add(new ColorantConversion("B661", 18, "B661", 18, 100));
            Add(new ColorantConversion("B662", 20, "B662", 20, 100));
            Add(new ColorantConversion("B663", 33, "B663", 33, 100));
            Add(new ColorantConversion("B664", 58, "B664", 58, 100));
            Add(new ColorantConversion("B671", 23, "B671", 23, 100));
            Add(new ColorantConversion("B672", 10, "B672", 10, 100));
            Add(new ColorantConversion("B673", 59, "B673", 59, 100));
            Add(new ColorantConversion("B681D", 35, "B681D", 35, 100));
            Add(new ColorantConversion("B681E", 36, "B681E", 36, 100));
            Add(new ColorantConversion("B681M", 37, "B681M", 37, 100));
            Add(new ColorantConversion("B681P", 38, "B681P", 38, 100));
            Add(new ColorantConversion("B681R", 39, "B681R", 39, 100));
            Add(new ColorantConversion("B681U", 40, "B681U", 40, 100));
            Add(new ColorantConversion("B691M", 41, "B691M", 41, 100));
            Add(new ColorantConversion("B692M", 45, "B692M", 45, 100));
            Add(new ColorantConversion("B694M", 42, "B694M", 42, 100));
            Add(new ColorantConversion("B695S", 44, "B695S", 44, 100));
            Add(new ColorantConversion("B697R", 60, "B697R", 60, 100));
        }

        #endregion

        #region ColorStrengthConversion methods

        /// <summary>
        /// Returns true unconditionally, so this check never rejects an imitation. Any further
        /// conditions come only from the base.
        /// </summary>
        protected override bool CheckIsCompatible(IImitation imitation)
        {
            return true;
        }

        #endregion

        #region IConversionHandler members

        /// <summary>
        /// These explicit interface members return the values held by the base, which come from the
        /// constructor arguments and the Specification set above.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            get { return MotherProduct; }
        }

        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return DerivedProduct; }
        }

        string IConversionHandler.Specification
        {
            get { return Specification; }
        }

        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return DerivedCreationDate; }
        }

        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get { return AdditionalToners; }
        }

        /// <summary>
        /// Passes the imitation straight to the base Apply and returns its result. This class adds
        /// no layer handling of its own.
        /// </summary>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            return Apply(imitation);
        }

        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            return Invert(imitation);
        }

        /// <summary>
        /// The toner name is forwarded unchanged, and lookups run against the table built in
        /// InitializeConversionFactors.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return ApplyAll(sourceTonerName);
        }

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return InvertAll(targetTonerName);
        }

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return GetAll();
        }

        /// <summary>
        /// Interface compatibility goes through the base IsCompatible rather than directly to
        /// CheckIsCompatible.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            return IsCompatible(imitation);
        }

        #endregion
    }
}

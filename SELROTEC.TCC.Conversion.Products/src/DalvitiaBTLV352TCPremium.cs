using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Implements the Dalvitia BT LV352 TC Premium product conversion.
    /// </summary>
    public sealed class DalvitiaBTLV352TCPremium : ColorStrengthConversion , IConversionHandler
    { 
        #region Constructor / Destructor 
        /// <summary>
        /// Initializes a new instance of the <see cref="DalvitiaBTLV352TCPremium"/> class.
        /// </summary>
        public DalvitiaBTLV352TCPremium()
            : base(new ProductEntry("Dalvitia BT LV352 TC Premium", 140), new ProductEntry("Dalvitia BT LV352 TC Premium Family", 140), new DateTime(2017, 07, 03), null)
        {  
        }
        #endregion
 
        #region ColorStrengthConversion
        /// <summary>
        /// Each entry maps a mother toner to the derived toner of the same name and number at 100
        /// percent, so a converted formula keeps every colorant amount unchanged. An entry that is
        /// left out has no factor, so Apply and Invert cannot find it for that toner.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            #region 7 Generated From Excel File

            #region 1 Glänzend Rot

            // The arguments are the mother name and number, the derived name and number, then the
            // strength in percent. For example, B673/7270 converts to B673/7270 at 100d, so 12.5
            // parts of B673 stay 12.5 parts.
            this.Add(new ColorantConversion("B673" , 7270, "B673" , 7270, 100d));
            this.Add(new ColorantConversion("B671" , 7236, "B671" , 7236, 100d));
            this.Add(new ColorantConversion("B664" , 7269, "B664" , 7269, 100d));
            this.Add(new ColorantConversion("B662" , 7235, "B662" , 7235, 100d));
            this.Add(new ColorantConversion("B653" , 7268, "B653" , 7268, 100d));
            this.Add(new ColorantConversion("B651" , 7232, "B651" , 7232, 100d));
            // The M suffix is part of the toner name and must match formulas exactly as written,
            // so B650M is a separate entry from any B650.
            this.Add(new ColorantConversion("B650M", 7274, "B650M", 7274, 100d));
            this.Add(new ColorantConversion("B649" , 7267, "B649" , 7267, 100d));
            this.Add(new ColorantConversion("B648" , 7259, "B648" , 7259, 100d));
            this.Add(new ColorantConversion("B645" , 7241, "B645" , 7241, 100d));
            this.Add(new ColorantConversion("B642" , 7229, "B642" , 7229, 100d));
            this.Add(new ColorantConversion("B641" , 7230, "B641" , 7230, 100d));
            this.Add(new ColorantConversion("B640" , 7240, "B640" , 7240, 100d));

            #endregion

            #region 2 Glänzend Gelb + 8 Weiß/Orange

            this.Add(new ColorantConversion("B632" , 7266, "B632" , 7266, 100d));
            this.Add(new ColorantConversion("B628" , 7265, "B628" , 7265, 100d));
            this.Add(new ColorantConversion("B627" , 7264, "B627" , 7264, 100d));
            this.Add(new ColorantConversion("B625" , 7225, "B625" , 7225, 100d));
            this.Add(new ColorantConversion("B624" , 7239, "B624" , 7239, 100d));
            this.Add(new ColorantConversion("B623" , 7224, "B623" , 7224, 100d));
            this.Add(new ColorantConversion("B622" , 7223, "B622" , 7223, 100d));
            this.Add(new ColorantConversion("B617" , 7238, "B617" , 7238, 100d));
            this.Add(new ColorantConversion("B616" , 7221, "B616" , 7221, 100d));
            this.Add(new ColorantConversion("B615" , 7220, "B615" , 7220, 100d));
            this.Add(new ColorantConversion("B611" , 7219, "B611" , 7219, 100d));
            this.Add(new ColorantConversion("B610" , 7263, "B610" , 7263, 100d));

            #endregion

            #region 3 Wetcoat-Lacke

            // These toners use four-digit numbers in the 5059 to 5069 range instead of the 72xx
            // range of the other groups. The numbers are copied as they stand and must not be
            // renumbered to fit the pattern.
            this.Add(new ColorantConversion("B60S", 5059, "B60S", 5059, 100d));
            this.Add(new ColorantConversion("B60M", 5064, "B60M", 5064, 100d));
            this.Add(new ColorantConversion("B60C", 5069, "B60C", 5069, 100d));

            #endregion

            #region 4 Sonstige

            // B352S is listed with the other colorants so that formulas using it also find a
            // factor.
            this.Add(new ColorantConversion("B352S", 7275, "B352S", 7275, 100d));

            #endregion

            #endregion
        }
        /// <summary>
        /// The mother product of this conversion.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            // The explicit interface members only forward to the base class. They let the
            // conversion be used through IConversionHandler without adding public members to this
            // sealed class.
            get { return base.MotherProduct; }
        }
        /// <summary>
        /// Gets the derived product for this conversion.
        /// </summary>
        IProductEntry IConversionHandler.DerivedProduct
        {
            get { return base.DerivedProduct; }
        }
        /// <summary>
        /// Gets the specification for this conversion.
        /// </summary>
        string IConversionHandler.Specification
        {
            get { return base.Specification; }
        }
        /// <summary>
        /// Gets the creation date of the derived tint system.
        /// </summary>
        DateTime IConversionHandler.DerivedCreationDate
        {
            get { return base.DerivedCreationDate; }
        }
        /// <summary>
        /// Gets a list of additional toners that are needed for the derived tint system.
        /// </summary>
        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            // The constructor passes null for the additional toners, so this returns whatever the
            // base class stores for a null argument.
            get { return base.AdditionalToners; }
        }
        /// <summary>
        /// Applies all colorant factors to the given imitation of the mother product and creates a new 
        /// imitation which will be adjusted to fit the derived tint system. If all required colorant factors 
        /// were found then the result can be accepted without any hesitation, but if a warning message is 
        /// returned then the product density must be checked individually.
        /// </summary>
        /// <param name="imitation">The mother products imitation instance.</param>
        /// <returns>A new imitation instance that can be applied to the derived tint system.</returns>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            // The result is a new imitation. Because every factor here is 100 percent, the amounts
            // only change if the base class adjusts them beyond applying the factors.
            return base.Apply(imitation);
        }
        /// <summary>
        /// Inverts all colorant factors to the given imitation of the derived product and creates a new 
        /// imitation which will be adjusted to fit the mother tint system. If all required colorant factors 
        /// were found then the result can be accepted without any hesitation, but if a warning message is 
        /// returned then the product density must be checked individually.
        /// </summary>
        /// <param name="imitation">The mother products imitation instance.</param>
        /// <returns>A new imitation instance that can be applied to the mother tint system.</returns>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            // Inverting a 100 percent factor gives the same amount, so Apply followed by Invert
            // returns the mapped colorant amounts unchanged.
            return base.Invert(imitation);
        }
        /// <summary>
        /// Returns all colorant entries generated when applying all colorant factors for the given source toner.
        /// </summary>
        /// <param name="sourceTonerName">Name of the mother tint system toner.</param>
        /// <returns>An <see cref="IEnumerable{IColorantEntry}"/> collection or null if no colorant factor was found.</returns>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            // This returns null rather than an empty sequence when the toner has no entry, so
            // callers must check for null before enumerating.
            return base.ApplyAll(sourceTonerName);
        }
        /// <summary>
        /// Returns all colorant entries generated when inverting all colorant factors for the given target toner.
        /// </summary>
        /// <param name="targetTonerName">Name of the derived tint system toner.</param>
        /// <returns>An <see cref="IEnumerable{IColorantEntry}"/> collection or null if no colorant factor was found.</returns>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            // This has the same null result as ApplyAll when the derived toner name has no entry.
            return base.InvertAll(targetTonerName);
        }
        /// <summary>
        /// Returns all colorant conversion instances.
        /// </summary>
        /// <returns>A list of colorant conversion instances.</returns>
        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll()
        {
            return base.GetAll();
        }
        /// <summary>
        /// Determines if this instance is compatiable for conversion with the given imitation.
        /// </summary>
        /// <param name="imitation">The imitation.</param>
        /// <returns>True if the conversion is possible, else false.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="imitation"/> is <c>null</c> or empty.</exception>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            // A null imitation throws ArgumentNullException instead of returning false.
            return base.IsCompatible(imitation);
        }
        #endregion
    }
}

/*
 * Describes one paint product family to the base ProductFamily. A static constructor loads an
 * embedded binary profile once and shifts its bytes in place. Every instance then hands a fresh
 * MemoryStream over that shared array to the base constructor inside a DecodeContext. The instance
 * constructor registers a formulation-settings type and applies four Limits tables: a standard and
 * an extended one for the Kubelka-Munk model, and the same pair for the Saunderson-Kubelka-Munk
 * model. Two overrides then fill the family: InitializeIngredients registers each code with an
 * IngredientInfo, and InitializeSubsets groups codes into named subsets, each tied to one model
 * and two extra toners. The nested Toners constants supply the codes for both overrides, while the
 * limits tables spell the same codes as string literals.
 */
namespace JALRILIX.Products
{
    #region Namespace Import
    using System;
    using System.IO;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Interfaces;
    using static SELROTEC.DDC.Fractal.Model;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Exceptions;
    #endregion
    
    /// <summary>
    /// Sealed, and hidden from COM by ComVisible(false). Its only instance constructor is internal,
    /// so instances are created from inside this assembly. The only static state is the shared
    /// profile byte array.
    /// </summary>
    [ComVisible(false)]
    public sealed class DalvitiaBTLV650Family : ProductFamily
    {
        #region Static Fields

        /// <summary>
        /// Holds the embedded profile after the in-place shift in the static constructor. Every
        /// instance wraps this same array in its own MemoryStream, so nothing may write to it after
        /// type initialization.
        /// </summary>
        private static readonly Byte[] ProductStream;

        #endregion

        #region Static Constructors

        /// <summary>
        /// Runs once per AppDomain, before the first instance is built. Any exception thrown here
        /// makes every later use of the type fail with TypeInitializationException.
        /// </summary>
        static DalvitiaBTLV650Family()
        {
            // This resource name must match the manifest name the file was embedded under,
            // including any namespace prefix the build adds. Otherwise the stream is null and the
            // check below throws.
            var name = @"1100.product";
            // GetExecutingAssembly returns the assembly that holds this class, so the resource
            // must be embedded in that same assembly. The using block disposes the resource stream
            // once the bytes are read; only the array outlives it.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            {
                // This throw runs inside a static constructor, so the catch in the instance
                // constructor never sees it. The runtime wraps it in TypeInitializationException,
                // and the IsError test there does not apply.
                if (null == stream)
                {
                    // The message is formatted with the invariant culture, so its text does not
                    // depend on the thread culture. It carries the resource name that was looked
                    // up, which helps when the embedded name has a prefix.
                    throw new ProductProfileInitializationException(
                        string.Format(CultureInfo.InvariantCulture,
                                      "Cannot locate K&S data product file in assembly resource with name {0}.", name));
                }

                // The buffer is sized from the whole stream length up front, so the resource
                // stream must report a Length.
                DalvitiaBTLV650Family.ProductStream = new Byte[stream.Length];
                // The shift below works on the buffer exactly as this read leaves it, so the
                // resource bytes must sit at their original offsets before the copy starts.
                stream.Read(DalvitiaBTLV650Family.ProductStream, 0, DalvitiaBTLV650Family.ProductStream.Length);

                // Array.Copy treats overlapping source and destination as if it copied through a
                // temporary buffer, so this shift is well defined. It moves everything from offset
                // 8 onward down to offset 2. Bytes 0 and 1 stay as they were. The last 6 bytes
                // keep their old values and become a stale tail. For example, with a 20-byte
                // resource, bytes 8..19 land at 2..13 and bytes 14..19 are left unchanged. A
                // resource shorter than 8 bytes gives a negative length, which throws here; from a
                // static constructor that surfaces as a TypeInitializationException on first use
                // of the class.
                Array.Copy(DalvitiaBTLV650Family.ProductStream, 8, DalvitiaBTLV650Family.ProductStream, 2,
                           (DalvitiaBTLV650Family.ProductStream.Length - 8));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The family number 1100 matches the resource name loaded in the static constructor. Keep
        /// the two in step if either changes.
        /// </summary>
        internal DalvitiaBTLV650Family() : base(1100, "Dalvitia BT LV650 Family", "B650PF",
                                              new DecodeContext(new MemoryStream(DalvitiaBTLV650Family.ProductStream)))
        {
            // Registered before the limits are set, so the settings type is resolvable while the
            // rest of this constructor runs.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DalvitiaBTLV650FamilyFormulationSettings>();

            // Only ProductProfileInitializationException is caught here. When its IsError flag is
            // false, the exception is swallowed and construction finishes, possibly without one or
            // both sets of bounds applied. Any other exception type propagates unchanged.
            try
            {
                // Standard Kubelka-Munk bounds per toner code, as a lower and upper value each.
                // Most toners are capped at 0.770. B624, B617, B611, B645 and B640 are capped at
                // 0.100. The toners with a nonzero floor start at 0.002. Keys are string literals
                // rather than Toners constants, so renaming a constant does not update this table.
                // Each code appears once in each table.
                var limitsKM = new Limits(Limit.RatioLimited)
                                   {
                                       // Toners new
                                        { "B672", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B673", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B671", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B649", new Limit( 0.002, 0.770, RuleFlags.None) },
                                        { "B610", new Limit( 0.002, 0.770, RuleFlags.None) },
                                        { "B631", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B632", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B626", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B627", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B625", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B624", new Limit( 0.0, 0.100, RuleFlags.None) },
                                        { "B623", new Limit( 0.002, 0.770, RuleFlags.None) },
                                        { "B617", new Limit( 0.0, 0.100, RuleFlags.None) },
                                        { "B621", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B622", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B616", new Limit( 0.002, 0.770, RuleFlags.None) },
                                        { "B615", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B611", new Limit( 0.0, 0.100, RuleFlags.None) },
                                        { "B664", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B661", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B662", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B652", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B653", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B651", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B648", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B644", new Limit( 0.002, 0.770, RuleFlags.None) },
                                        { "B645", new Limit( 0.0, 0.100, RuleFlags.None) },
                                        { "B642", new Limit( 0.002, 0.770, RuleFlags.None) },
                                        { "B641", new Limit( 0.0, 0.770, RuleFlags.None) },
                                        { "B640", new Limit( 0.002, 0.100, RuleFlags.None) },
                                        { "B628", new Limit( 0.0, 0.770, RuleFlags.None) },
                                   };
                // Standard Saunderson-Kubelka-Munk bounds, capped at 0.700 rather than the 0.770
                // used for KM. This table adds the B681, B69x effect toners and B620, B646, B647,
                // B663, which appear only in the effect subsets. It has no B610, which is used
                // only by the KM subsets.
                var limitsSSM = new Limits(Limit.RatioLimited)
                                    {
                                        // Effect colors
                                        { "B672", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B673", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B671", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B649", new Limit( 0.002, 0.700, RuleFlags.None) },
                                        { "B681B", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B681D", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B681E", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B681M", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B681P", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B681R", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B681U", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B691M", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B692M", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B694M", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B695S", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B696R", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B697R", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B631", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B632", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B626", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B627", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B625", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B624", new Limit( 0.002, 0.100, RuleFlags.None) },
                                        { "B623", new Limit( 0.002, 0.700, RuleFlags.None) },
                                        { "B617", new Limit( 0.002, 0.100, RuleFlags.None) },
                                        { "B620", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B621", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B622", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B616", new Limit( 0.002, 0.700, RuleFlags.None) },
                                        { "B615", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B611", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B663", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B664", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B661", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B662", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B652", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B653", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B651", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B646", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B647", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B648", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B644", new Limit( 0.002, 0.700, RuleFlags.None) },
                                        { "B645", new Limit( 0.002, 0.100, RuleFlags.None) },
                                        { "B642", new Limit( 0.002, 0.700, RuleFlags.None) },
                                        { "B641", new Limit( 0.0, 0.700, RuleFlags.None) },
                                        { "B640", new Limit( 0.002, 0.100, RuleFlags.None) },
                                        { "B628", new Limit( 0.0, 0.700, RuleFlags.None) },
                                    };

                // Extended KM bounds, passed alongside limitsKM. They differ from the standard
                // table in raising the nonzero floors from 0.002 to 0.01 and tightening most 0.100
                // caps to 0.070; B640 stays at 0.100. B615 also gains a 0.01 floor here.
                var extLimitsKM = new Limits(Limit.RatioLimited)
                {
                    // Toners new
                    { "B672", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B673", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B671", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B649", new Limit( 0.01, 0.770, RuleFlags.None) },
                    { "B610", new Limit( 0.01, 0.770, RuleFlags.None) },
                    { "B631", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B632", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B626", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B627", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B625", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B624", new Limit( 0.01, 0.070, RuleFlags.None) },
                    { "B623", new Limit( 0.01, 0.770, RuleFlags.None) },
                    { "B617", new Limit( 0.01, 0.070, RuleFlags.None) },
                    { "B621", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B622", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B616", new Limit( 0.01, 0.770, RuleFlags.None) },
                    { "B615", new Limit( 0.01, 0.770, RuleFlags.None) },
                    { "B611", new Limit( 0.01, 0.070, RuleFlags.None) },
                    { "B664", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B661", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B662", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B652", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B653", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B651", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B648", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B644", new Limit( 0.01, 0.770, RuleFlags.None) },
                    { "B645", new Limit( 0.01, 0.070, RuleFlags.None) },
                    { "B642", new Limit( 0.01, 0.770, RuleFlags.None) },
                    { "B641", new Limit( 0.0, 0.770, RuleFlags.None) },
                    { "B640", new Limit( 0.01, 0.100, RuleFlags.None) },
                    { "B628", new Limit( 0.0, 0.770, RuleFlags.None) },
                };
                // Extended SSM bounds. They differ from limitsSSM in several ways. B631 and B632
                // get a 0.2 floor. B615 gets a 0.01 floor. B611 is capped at 0.350 with no floor.
                // The 0.100 caps drop to 0.070.
                var extLimitsSSM = new Limits(Limit.RatioLimited)
                {
                    // Toners new
                    { "B672", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B673", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B671", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B649", new Limit( 0.01, 0.700, RuleFlags.None) },
                    { "B681B", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B681D", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B681E", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B681M", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B681P", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B681R", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B681U", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B691M", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B692M", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B694M", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B695S", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B696R", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B697R", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B631", new Limit( 0.2, 0.700, RuleFlags.None) },
                    { "B632", new Limit( 0.2, 0.700, RuleFlags.None) },
                    { "B626", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B627", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B625", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B624", new Limit( 0.010, 0.070, RuleFlags.None) },
                    { "B623", new Limit( 0.010, 0.700, RuleFlags.None) },
                    { "B617", new Limit( 0.010, 0.070, RuleFlags.None) },
                    { "B620", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B621", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B622", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B616", new Limit( 0.010, 0.700, RuleFlags.None) },
                    { "B615", new Limit( 0.01, 0.700, RuleFlags.None) },
                    { "B611", new Limit( 0.0, 0.350, RuleFlags.None) },
                    { "B663", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B664", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B661", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B662", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B652", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B653", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B651", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B646", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B647", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B648", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B644", new Limit( 0.01, 0.700, RuleFlags.None) },
                    { "B645", new Limit( 0.01, 0.070, RuleFlags.None) },
                    { "B642", new Limit( 0.01, 0.700, RuleFlags.None) },
                    { "B641", new Limit( 0.0, 0.700, RuleFlags.None) },
                    { "B640", new Limit( 0.01, 0.070, RuleFlags.None) },
                    { "B628", new Limit( 0.0, 0.700, RuleFlags.None) },
                };
                // Each model takes its standard table first and its extended table second.
                // Swapping the arguments would apply the wrong ranges.
                this.SetBoundsForKM(limitsKM, extLimitsKM);
                // Both calls sit in the same try. If SetBoundsForKM throws a
                // ProductProfileInitializationException whose IsError is false, this call is
                // skipped too, so a KM failure also leaves the SSM bounds unset. A failure in this
                // call leaves the KM bounds already applied.
                this.SetBoundsForSSM(limitsSSM, extLimitsSSM);
            }
            catch (ProductProfileInitializationException exception)
            {
                // Only errors flagged with IsError abort construction. They are wrapped with the
                // family number and keep the original as the inner exception.
                if (exception.IsError)
                {
                    // The wrapper is a plain Exception, so a caller catching
                    // ProductProfileInitializationException will not match it and has to inspect
                    // InnerException instead. The family number in the message comes from the
                    // caught exception, not from the 1100 this class passes to its base.
                    throw new Exception(
                        string.Format(CultureInfo.InvariantCulture,
                                      "Initialization error occurred for family {0}.",
                                      exception.FamilyNumber), exception);
                }
            }
        }

        #endregion

        #region Initializer Methods

        /// <summary>
        /// The first ten entries use AddIngredient and the rest use UpdateIngredient. Keep that
        /// split when adding toners, so a code goes to the call that matches the other entries of
        /// its kind. The integer after the availability is kept exactly as given per ingredient.
        /// </summary>
        protected override void InitializeIngredients()
            {
                // B609 is the only ingredient of type SolventReducibleConverter that appears in a
                // subset; it is listed in both Matt subsets.
                this.AddIngredient(Toners._B609,
                                   new IngredientInfo(IngredientType.SolventReducibleConverter, 1.192,
                                                      ColorGroup.Clear,
                                                      Availability.StockColor, 61,
                                                      false,
                                                      0, 0, 0, 0,
                                                      0.8,
                                                      "Matt Reducer"));
                // Like B609, this is a SolventReducibleConverter, but its value after the four
                // zeros is 0.0 where B609 has 0.8. F100 is registered here but is referenced by no
                // subset and no limits table.
                this.AddIngredient(Toners._F100,
                                   new IngredientInfo(IngredientType.SolventReducibleConverter, 1.293,
                                                      ColorGroup.Clear,
                                                      Availability.StockColor, 589,
                                                      false,
                                                      0, 0, 0, 0,
                                                      0.0,
                                                      "Flatting Agent"));
                // B60HG and B60SG are the two SolidsConverter entries added with AddIngredient,
                // and neither is named in any subset or limits table. Their integers, 1567 and
                // 1568, run on to 1569 on RedAct.
                this.AddIngredient(Toners._B60HG,
                                   new IngredientInfo(IngredientType.SolidsConverter, 0.988,
                                                      ColorGroup.Clear,
                                                      Availability.StockColor, 1567,
                                                      false,
                                                      0, 0, 0, 0,
                                                      0.8,
                                                      "High Gloss Converter"));
                // Differs from B60HG only in the second argument (1.200 against 0.988), the
                // integer and the description. Type, group, availability and the trailing 0.8 are
                // the same.
                this.AddIngredient(Toners._B60SG,
                                   new IngredientInfo(IngredientType.SolidsConverter, 1.200,
                                                      ColorGroup.Clear,
                                                      Availability.StockColor, 1568,
                                                      false,
                                                      0, 0, 0, 0,
                                                      0.8,
                                                      "Satin Gloss Converter"));
                // This and B607, EXR, B606 and B608 are the TransparentConcentrate entries. They
                // carry a nonzero third value in the group of four zeros, unlike the other
                // entries.
                this.AddIngredient(Toners._RedAct,
                                   new IngredientInfo(IngredientType.TransparentConcentrate, 1.0,
                                                      ColorGroup.Clear,
                                                      Availability.StockColor, 1569,
                                                      false,
                                                      0, 0, 0.050, 0,
                                                      0.0,
                                                      "Red Activator SG"));
                // The four E87 entries are the only DecorativeIngredient entries added with
                // AddIngredient. Each is SpecialColor with 0.99 after the zeros, and none is used
                // by a subset or limits table. Their second arguments, from 2.1 to 3.1, are higher
                // than that of any B-coded entry, whose largest is 1.797 on B610.
                this.AddIngredient(Toners._E87NG,
                                   new IngredientInfo(IngredientType.DecorativeIngredient, 2.8,
                                                      ColorGroup.Magenta, Availability.SpecialColor, 28490,
                                                      false,
                                                      0, 0, 0, 0,
                                                      0.99,
                                                      "Silver Red pearl"));
                // Of the four E87 entries, only this one has ColorGroup.Clear rather than a hue
                // group.
                this.AddIngredient(Toners._E87NM,
                                   new IngredientInfo(IngredientType.DecorativeIngredient, 2.1,
                                                      ColorGroup.Clear, Availability.SpecialColor, 28509,
                                                      false,
                                                      0, 0, 0, 0,
                                                      0.99,
                                                      "glass flake"));
                // No two entries in this method share an integer. The E-coded and B612 integers
                // lie between 28490 and 29278. From 28490 up to 28794 they step by 19, and each
                // step is used by exactly one entry: for example 28490, 28509, 28528 and 28547
                // belong to E87NG, E87NM, E91H and E87NA.
                this.AddIngredient(Toners._E87NA,
                                   new IngredientInfo(IngredientType.DecorativeIngredient, 2.7,
                                                      ColorGroup.Blue, Availability.SpecialColor,
                                                      28547, false,
                                                      0, 0, 0, 0,
                                                      0.99,
                                                      "Red Blue Pearl"));
                // Of the four E87 entries this one has the highest second argument, 3.1, the same
                // value most of the later E9x entries use.
                this.AddIngredient(Toners._E87NC,
                                   new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                                                      ColorGroup.Orange, Availability.SpecialColor,
                                                      28680, false,
                                                      0, 0, 0, 0,
                                                      0.99,
                                                      "Green Gold Pearl"));
                // The last AddIngredient entry, and the only TransparentIngredient added that way.
                // Unlike its TransparentIngredient neighbours, it is SpecialColor with a trailing
                // 0.99, and no subset or limits table names it.
                this.AddIngredient(Toners._B612,
                                   new IngredientInfo(IngredientType.TransparentIngredient, 1.17,
                                                      ColorGroup.Yellow, Availability.SpecialColor,
                                                      28794, false,
                                                      0, 0, 0, 0,
                                                      0.99,
                                                      "Transparent White"));
                // B611 and B615 are passed as the two extra toners of every
                // Saunderson-Kubelka-Munk subset. B616 and B610 fill that role for the
                // Kubelka-Munk subsets.
                this.UpdateIngredient(Toners._B611,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.25,
                        ColorGroup.White, Availability.StockColor,
                        2, false,
                        0, 0, 0, 0,
                        1.0,
                        "White"));
                // B611, B615 and B616 are the first three codes of every subset list, whatever its
                // model. B615 shares ColorGroup.Black with B616 and B617.
                this.UpdateIngredient(Toners._B615,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.04,
                        ColorGroup.Black, Availability.StockColor,
                        3, false,
                        0, 0, 0, 0,
                        1.0,
                        "Deep black"));
                // Second argument 1.029, close to B615's 1.04. Besides being the first extra toner
                // of each KubelkaMunk subset, B616 is also listed in the toner list of each
                // SaundersonKubelkaMunk subset.
                this.UpdateIngredient(Toners._B616,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.029,
                        ColorGroup.Black, Availability.StockColor,
                        4, false,
                        0, 0, 0, 0,
                        1.0,
                        "Mixing black"));
                // Shares the description "Red maroon transparent" with B627. B621 appears only in
                // SOLID STANDARD, EFFECT STANDARD and ALL EFFECT, and B627 stands in the NEW and
                // Matt subsets instead, although both are StockColor.
                this.UpdateIngredient(Toners._B621,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.073,
                        ColorGroup.Magenta, Availability.StockColor, 5,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Red maroon transparent"));
                // Among the TransparentIngredient entries registered with UpdateIngredient, only
                // some Magenta, Violet and Orange toners use 1.35 as the trailing value, as here.
                // All the others use 1.0.
                this.UpdateIngredient(Toners._B622,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.054,
                        ColorGroup.Magenta, Availability.StockColor, 6,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Brilliant red orange"));
                // One of the toners whose floor is nonzero in all four limits tables: 0.002 in
                // both standard tables and 0.010 in both extended tables. B616, B642, B644, B649
                // and B640 follow the same pattern.
                this.UpdateIngredient(Toners._B623,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.287,
                        ColorGroup.Magenta, Availability.StockColor,
                        7, false,
                        0, 0, 0, 0,
                        1.0,
                        "Red oxide"));
                // B622, B623, B625, B641, B642, B651, B662, B671, B617, B624, B640 and B648,
                // together with B611, B615 and B616, are listed in all eight subsets.
                this.UpdateIngredient(Toners._B625,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.074,
                        ColorGroup.Magenta, Availability.StockColor, 8,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Brilliant red"));
                // Several codes are marked Discontinued: B626, B672, B631, B644, B652, B661 and
                // B696R. They still appear in the STANDARD and ALL EFFECT subsets, but most are
                // absent from the NEW subsets. B672 still appears in the Matt Solid subset.
                this.UpdateIngredient(Toners._B626,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.055,
                        ColorGroup.Violet, Availability.Discontinued, 9,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Violet red transparent"));
                // B672 and B673 share the description and the second argument, 1.052; only the
                // availability and the integer differ. B672 is Discontinued, B673 is StockColor,
                // and the NEW subsets list B673 where the STANDARD ones list B672.
                this.UpdateIngredient(Toners._B672,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.052,
                        ColorGroup.Violet, Availability.Discontinued, 10,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Bright maroon transparent"));
                // Has the same description as B632, "Dark orange", with 1.110 against 1.116. The
                // floor both codes get in the extended SSM table is the largest floor in any of
                // the four tables.
                this.UpdateIngredient(Toners._B631,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.110,
                        ColorGroup.Magenta, Availability.Discontinued,
                        11, false,
                        0, 0, 0, 0,
                        1.350,
                        "Dark orange"));
                // Its lower bounds are 0.002 in both standard tables and 0.01 in both extended
                // ones. Its caps are 0.770 under KM and 0.700 under SSM.
                this.UpdateIngredient(Toners._B642,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.255,
                        ColorGroup.Orange, Availability.StockColor,
                        12, false,
                        0, 0, 0, 0,
                        1.0,
                        "Bright yellow oxide"));
                // Its lower bound is 0.0 in all four limits tables, and it stays StockColor and in
                // all eight subsets.
                this.UpdateIngredient(Toners._B641,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.158,
                        ColorGroup.Orange, Availability.StockColor,
                        13, false,
                        0, 0, 0, 0,
                        1.350,
                        "Orange yellow"));
                // Discontinued and paired by description with B649, "Bright yellow", with 1.481
                // against 1.455. B644 appears only in the STANDARD and ALL EFFECT subsets.
                this.UpdateIngredient(Toners._B644,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.481,
                        ColorGroup.Orange, Availability.Discontinued,
                        15, false,
                        0, 0, 0, 0,
                        1.35,
                        "Bright yellow"));
                // ColorGroup.Transparent is shared by B651, B652, B653, B661, B662, B664 and E95G,
                // so that group holds both green and blue descriptions.
                this.UpdateIngredient(Toners._B651,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.079,
                        ColorGroup.Transparent, Availability.StockColor,
                        16, false,
                        0, 0, 0, 0,
                        1.0,
                        "Green transparent"));
                // Discontinued. B653 carries the same description and the same 1.056 and appears
                // in the NEW and Matt subsets in its place.
                this.UpdateIngredient(Toners._B652,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.056,
                        ColorGroup.Transparent, Availability.Discontinued, 17,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Dark green transparent"));
                // Discontinued and paired by description with B664, "Blue transparent", although
                // their second arguments differ, 1.043 against 1.056.
                this.UpdateIngredient(Toners._B661,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.043,
                        ColorGroup.Transparent, Availability.Discontinued,
                        18, false,
                        0, 0, 0, 0,
                        1.0,
                        "Blue transparent"));
                // Unlike the discontinued B661 beside it, this blue is StockColor and is listed in
                // all eight subsets.
                this.UpdateIngredient(Toners._B662,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.062,
                        ColorGroup.Transparent, Availability.StockColor,
                        20, false,
                        0, 0, 0, 0,
                        1.0,
                        "Bright blue transparent"));
                // Violet like B626, B672, B628 and B673, but with a trailing 1.0 where those four
                // use 1.35.
                this.UpdateIngredient(Toners._B671,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.027,
                        ColorGroup.Violet, Availability.StockColor,
                        23, false,
                        0, 0, 0, 0,
                        1.0,
                        "Violet blue transparent"));
                // Among the TransparentConcentrate entries this has the largest value in the third
                // zero slot, 0.3. RedAct has 0.050, EXR 0.2, and B606 and B608 0.23. B607 is
                // listed only in effect subsets, never in a solid one.
                this.UpdateIngredient(Toners._B607,
                    new IngredientInfo(IngredientType.TransparentConcentrate, 0.994,
                        ColorGroup.Clear, Availability.StockColor, 24,
                        false,
                        0, 0, 0.3, 0,
                        0.8,
                        "Binder"));
                // In the standard tables B617 has no KM floor but does have an SSM floor. Its
                // standard ranges are 0.0 to 0.100 under KM and 0.002 to 0.100 under SSM, and B624
                // and B645 have the same pair.
                this.UpdateIngredient(Toners._B617,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.010,
                        ColorGroup.Black, Availability.StockColor, 26,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Mixing black transparent"));
                // Shares the Magenta group with B623 "Red oxide". B624 sits on the lower caps in
                // all four tables: 0.100 in the standard ones and 0.070 in the extended ones.
                this.UpdateIngredient(Toners._B624,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.05,
                        ColorGroup.Magenta, Availability.StockColor, 27,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Red oxide transparent"));
                // Unlike B617, B624 and B645, whose standard KM floor is 0.0, B640 has a 0.002
                // floor in both standard tables.
                this.UpdateIngredient(Toners._B640,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.045,
                        ColorGroup.Orange, Availability.StockColor, 28,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Bright yellow oxide transparent"));
                // Listed in SOLID STANDARD, EFFECT STANDARD, ALL EFFECT and SOLID NEW, and in none
                // of the other four subsets.
                this.UpdateIngredient(Toners._B645,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.058,
                        ColorGroup.Orange, Availability.StockColor, 29,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Bright yellow transparent"));
                // B620, B646, B647 and B663 have entries only in the two SSM tables, each from 0.0
                // to 0.700, so no KM table bounds them.
                this.UpdateIngredient(Toners._B620,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.08,
                        ColorGroup.Magenta, Availability.StockColor, 30,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Brown red oxide transparent"));
                // Dark yellow oxide transparent in the Orange group. It is listed in all five
                // effect subsets, B650T Matt Effect included.
                this.UpdateIngredient(Toners._B646,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.074,
                        ColorGroup.Orange, Availability.StockColor,
                        31, false,
                        0, 0, 0, 0,
                        1.0,
                        "Dark yellow oxide transparent"));
                this.UpdateIngredient(Toners._B647,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.051,
                        ColorGroup.Orange, Availability.StockColor,
                        32, false,
                        0, 0, 0, 0,
                        1.0,
                        "Yellow"));
                // Blue group, not Transparent like B661, B662 and B664.
                this.UpdateIngredient(Toners._B663,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.037,
                        ColorGroup.Blue, Availability.StockColor, 33,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Blue"));
                // The B681 metallics use ColorGroup.Unknown, unlike every other entry, which all
                // name a colour group.
                this.UpdateIngredient(Toners._B681B,
                    new IngredientInfo(IngredientType.Metalic, 1.085, ColorGroup.Unknown,
                        Availability.StockColor, 34, false,
                        0, 0, 0, 0,
                        1.0,
                        "Metallic extra fine"));
                // B681B, B681D and B681E are the metallics listed in the two ALL EFFECT subsets
                // but not in EFFECT STANDARD or EFFECT NEW. B681D and B681E also appear in B650T
                // Matt Effect, which has no B681B.
                this.UpdateIngredient(Toners._B681D,
                    new IngredientInfo(IngredientType.Metalic, 1.078, ColorGroup.Unknown,
                        Availability.StockColor, 35, false,
                        0, 0, 0, 0,
                        1.0,
                        "Metallic fine, bright"));
                // B681D at 1.078 and B681E at 1.081 sit below the 1.085 shared by B681B, B681M,
                // B681P and B681R.
                this.UpdateIngredient(Toners._B681E,
                    new IngredientInfo(IngredientType.Metalic, 1.081, ColorGroup.Unknown,
                        Availability.StockColor, 36, false,
                        0, 0, 0, 0,
                        1.0,
                        "Metallic fine"));
                // B681M, B681P, B681R and B681U are the metallics present in all five effect
                // subsets.
                this.UpdateIngredient(Toners._B681M,
                    new IngredientInfo(IngredientType.Metalic, 1.085, ColorGroup.Unknown,
                        Availability.StockColor, 37, false,
                        0, 0, 0, 0,
                        1.0,
                        "Metallic medium coarse, sparkling"));
                // B681B, B681M, B681P and B681R differ only in integer and description. Type,
                // group, availability, the 1.085 and the trailing 1.0 match.
                this.UpdateIngredient(Toners._B681P,
                    new IngredientInfo(IngredientType.Metalic, 1.085, ColorGroup.Unknown,
                        Availability.StockColor, 38, false,
                        0, 0, 0, 0,
                        1.0,
                        "Metallic coarse"));
                this.UpdateIngredient(Toners._B681R,
                    new IngredientInfo(IngredientType.Metalic, 1.085, ColorGroup.Unknown,
                        Availability.StockColor, 39, false,
                        0, 0, 0, 0,
                        1.0,
                        "Metallic very coarse"));
                // At 1.087 this has the highest second argument among the seven metallics.
                this.UpdateIngredient(Toners._B681U,
                    new IngredientInfo(IngredientType.Metalic, 1.087, ColorGroup.Unknown,
                        Availability.StockColor, 40, false,
                        0, 0, 0, 0,
                        1.0,
                        "Metallic glitter"));
                // The B69x entries are DecorativeIngredient like the E-coded pearls. They are
                // StockColor, or Discontinued for B696R, with a trailing 1.0 and second arguments
                // from 1.117 to 1.145. Most E-coded pearls use SpecialColor, 0.99 and values of
                // 2.1 or more.
                this.UpdateIngredient(Toners._B691M,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 1.117,
                        ColorGroup.Yellow, Availability.StockColor, 41,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Pearl white, medium coarse"));
                this.UpdateIngredient(Toners._B694M,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 1.120,
                        ColorGroup.Orange, Availability.StockColor, 42,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Pearl Gold, medium coarse"));
                // Discontinued and paired by description with B697R, with 1.121 against 1.145.
                // B696R is in EFFECT STANDARD, ALL EFFECT and B650T Matt Effect, and B697R is in
                // the two effect NEW subsets.
                this.UpdateIngredient(Toners._B696R,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 1.121,
                        ColorGroup.Blue, Availability.Discontinued,
                        43, false,
                        0, 0, 0, 0,
                        1.0,
                        "Pearl blue, very coarse"));
                // The only B code in the Green group; E95H and E95T are the other Green entries.
                this.UpdateIngredient(Toners._B695S,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 1.125,
                        ColorGroup.Green, Availability.StockColor, 44,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "Pearl bright green, very coarse"));
                this.UpdateIngredient(Toners._B692M,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 1.125,
                        ColorGroup.Magenta, Availability.StockColor, 45,
                        false,
                        0, 0, 0, 0, 1.000, "Pearl red, medium coarse"));
                // Its second argument, 0.87, is the lowest in this method. EXR is one of the five
                // TransparentConcentrate entries, with 0.2 in the third zero slot.
                this.UpdateIngredient(Toners._EXR,
                    new IngredientInfo(IngredientType.TransparentConcentrate, 0.87,
                        ColorGroup.Clear, Availability.StockColor, 46,
                        false,
                        0, 0, 0.2, 0,
                        0.8,
                        "CV Excempt solvent"));
                // Listed in all eight subsets, with a lower bound of 0.0 in every limits table.
                this.UpdateIngredient(Toners._B648,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.119,
                        ColorGroup.Orange, Availability.StockColor,
                        47, false,
                        0, 0, 0, 0,
                        1.35,
                        "Light Yellow"));
                // Apart from E00, this is the only SolidsConverter registered with
                // UpdateIngredient. It shares the description "Binder" with B607, a
                // TransparentConcentrate, and no subset names it.
                this.UpdateIngredient(Toners._B605,
                    new IngredientInfo(IngredientType.SolidsConverter, 1.02, ColorGroup.Clear,
                        Availability.StockColor, 48,
                        false,
                        0, 0, 0, 0,
                        0.8,
                        "Binder"));
                // B606 and B608 differ only in second argument, integer and description, and both
                // carry 0.23 in the third slot. Both are listed in SOLID STANDARD and SOLID NEW
                // but not in B650T Matt Solid or any effect subset.
                this.UpdateIngredient(Toners._B606,
                    new IngredientInfo(IngredientType.TransparentConcentrate, 1.016,
                        ColorGroup.Clear, Availability.StockColor, 49,
                        false,
                        0, 0, 0.23, 0,
                        0.8,
                        "Solid Converter"));
                // Every converter and concentrate in this method uses ColorGroup.Clear, this
                // "Solid White Converter" included. Only B611 and B610 are in the White group.
                this.UpdateIngredient(Toners._B608,
                    new IngredientInfo(IngredientType.TransparentConcentrate, 1.010,
                        ColorGroup.Clear, Availability.StockColor, 50,
                        false,
                        0, 0, 0.23, 0,
                        0.8,
                        "Solid White Converter"));
                // Its second argument, 1.797, is the highest of any B-coded entry. Both KM tables
                // give it a nonzero floor: 0.002 in the standard table and 0.01 in the extended
                // one.
                this.UpdateIngredient(Toners._B610,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.797,
                        ColorGroup.White, Availability.StockColor, 51,
                        false,
                        0, 0, 0, 0,
                        1.0,
                        "High strenght white"));
                // B627, B628, B632, B649, B653, B664 and B673 are registered one after another
                // with integers 52 to 59, skipping 56. These are exactly the codes the NEW subsets
                // add.
                this.UpdateIngredient(Toners._B627,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.072,
                        ColorGroup.Magenta, Availability.StockColor, 52,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Red maroon transparent"));
                // Same description and the same 1.055 as the discontinued B626.
                this.UpdateIngredient(Toners._B628,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.055,
                        ColorGroup.Violet, Availability.StockColor, 53,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Violet red transparent"));
                this.UpdateIngredient(Toners._B632,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.116,
                        ColorGroup.Magenta, Availability.StockColor,
                        54, false,
                        0, 0, 0, 0,
                        1.350,
                        "Dark orange"));
                this.UpdateIngredient(Toners._B649,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.455,
                        ColorGroup.Orange, Availability.StockColor, 55,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Bright yellow"));
                this.UpdateIngredient(Toners._B653,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.056,
                        ColorGroup.Transparent, Availability.StockColor,
                        57, false,
                        0, 0, 0, 0,
                        1.0,
                        "Dark green transparent"));
                this.UpdateIngredient(Toners._B664,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.056,
                        ColorGroup.Transparent, Availability.StockColor,
                        58, false,
                        0, 0, 0, 0,
                        1.0,
                        "Blue transparent"));
                this.UpdateIngredient(Toners._B673,
                    new IngredientInfo(IngredientType.TransparentIngredient, 1.052,
                        ColorGroup.Violet, Availability.StockColor, 59,
                        false,
                        0, 0, 0, 0,
                        1.35,
                        "Bright maroon transparent"));
                // "Pearl blue, very coarse", like B696R, but StockColor. It is listed in EFFECT
                // NEW and ALL EFFECT NEW, not in B650T Matt Effect, which keeps B696R.
                this.UpdateIngredient(Toners._B697R,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 1.145,
                        ColorGroup.Blue, Availability.StockColor, 60,
                        false,
                        0, 0, 0, 0, 1.000, "Pearl blue, very coarse"));
                // The remaining E-coded entries are DecorativeIngredient, or SolidsConverter for
                // E00, and no subset or limits table names any of them.
                this.UpdateIngredient(Toners._E91H,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Yellow, Availability.SpecialColor,
                        28528, false,
                        0, 0, 0, 0,
                        0.99,
                        "White sparkle"));
                // Descriptions are not unique: "Red pearl" is used here and on E92N, and "Blue
                // pearl" on E96S and E96H. So an entry is told apart by its code, not its text.
                this.UpdateIngredient(Toners._E92S,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Magenta, Availability.SpecialColor,
                        28566, false,
                        0, 0, 0, 0,
                        0.99,
                        "Red pearl"));
                // At 4.20 this is the highest second argument in this method.
                this.UpdateIngredient(Toners._E92H,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 4.20,
                        ColorGroup.Magenta, Availability.SpecialColor,
                        28585, false,
                        0, 0, 0, 0,
                        0.99,
                        "Radiant Red Pearl"));
                this.UpdateIngredient(Toners._E92F,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Magenta, Availability.SpecialColor,
                        28604, false,
                        0, 0, 0, 0,
                        0.99,
                        "Red satin pearl"));
                // Besides E92H at 4.20, E93M at 3.2 and E95G at 3.40 are the E9x pearls whose
                // second argument is not 3.1.
                this.UpdateIngredient(Toners._E93M,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.2,
                        ColorGroup.Orange, Availability.SpecialColor,
                        28623, false,
                        0, 0, 0, 0,
                        0.99,
                        "Copper pearl"));
                this.UpdateIngredient(Toners._E94R,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Orange, Availability.SpecialColor,
                        28642, false,
                        0, 0, 0, 0,
                        0.99,
                        "Yellow (orange) pearl"));
                // E94H and E94R differ only in integer and description.
                this.UpdateIngredient(Toners._E94H,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Orange, Availability.SpecialColor,
                        28661, false,
                        0, 0, 0, 0,
                        0.99,
                        "Gold pearl"));
                this.UpdateIngredient(Toners._E95H,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Green, Availability.SpecialColor,
                        28699, false,
                        0, 0, 0, 0,
                        0.99,
                        "Stellar green pearl"));
                // E95G, E92N and E95T are the StockColor E codes; the other E9x entries and E00
                // are SpecialColor. E95G is also the only E code in the Transparent group.
                this.UpdateIngredient(Toners._E95G,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.40,
                        ColorGroup.Transparent, Availability.StockColor, 28718,
                        false,
                        0, 0, 0, 0,
                        0.99,
                        "Blue Green Pearl"));
                this.UpdateIngredient(Toners._E96S,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Blue, Availability.SpecialColor,
                        28737, false,
                        0, 0, 0, 0,
                        0.99,
                        "Blue pearl"));
                // Identical to E96S in every argument except the integer.
                this.UpdateIngredient(Toners._E96H,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Blue, Availability.SpecialColor,
                        28756, false,
                        0, 0, 0, 0,
                        0.99,
                        "Blue pearl"));
                this.UpdateIngredient(Toners._E97S,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Violet, Availability.SpecialColor,
                        28775, false,
                        0, 0, 0, 0,
                        0.99,
                        "Violet pearl"));
                // The only E code that is not DecorativeIngredient: a SolidsConverter in the Clear
                // group with 0.96.
                this.UpdateIngredient(Toners._E00,
                    new IngredientInfo(IngredientType.SolidsConverter, 0.96,
                        ColorGroup.Clear, Availability.SpecialColor,
                        28917, false,
                        0, 0, 0, 0,
                        0.99,
                        "Rheology modifier"));
                this.UpdateIngredient(Toners._E96G,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Blue, Availability.SpecialColor,
                        29121, false,
                        0, 0, 0, 0,
                        0.99,
                        "Blue Pearl"));
                // Here and on E95T the integers, 29277 and 29278, are adjacent rather than 19
                // apart as in the earlier E run.
                this.UpdateIngredient(Toners._E92N,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Magenta, Availability.StockColor,
                        29277, false,
                        0, 0, 0, 0,
                        0.99,
                        "Red pearl"));
                this.UpdateIngredient(Toners._E95T,
                    new IngredientInfo(IngredientType.DecorativeIngredient, 3.1,
                        ColorGroup.Green, Availability.StockColor, 29278,
                        false,
                        0, 0, 0, 0,
                        0.99,
                        "Green Pearl"));
            }

        /// <summary>
        /// Each subset pairs a toner list with one optical model and two extra toners. Every code
        /// listed must be registered in InitializeIngredients, and toners used here need an entry
        /// in the limits table for that model. Solid subsets use KubelkaMunk with B616 and B610.
        /// Effect subsets use SaundersonKubelkaMunk with B615 and B611.
        /// </summary>
        protected override void InitializeSubsets()
        {

            // B609 appears only in the two Matt subsets.
            base.DefineSubset("B650T Matt Solid", new[] {
                        Toners._B611,
                        Toners._B615,
                        Toners._B616,
                        Toners._B622,
                        Toners._B623,
                        Toners._B625,
                        Toners._B672,
                        Toners._B642,
                        Toners._B641,
                        Toners._B651,
                        Toners._B662,
                        Toners._B671,
                        Toners._B617,
                        Toners._B624,
                        Toners._B640,
                        Toners._B648,
                        Toners._B610,
                        Toners._B627,
                        Toners._B628,
                        Toners._B632,
                        Toners._B649,
                        Toners._B653,
                        Toners._B664,
                        Toners._B609,
                    }, PhysicalModel.KubelkaMunk, Toners._B616, Toners._B610);

            // STANDARD subsets keep the Discontinued toners. The matching NEW subsets drop them
            // and add B627, B628, B632, B649, B653, B664 and B673.
            base.DefineSubset("B650 SOLID STANDARD", new[] {
                    Toners._B611,
                    Toners._B615,
                    Toners._B616,
                    Toners._B621,
                    Toners._B622,
                    Toners._B623,
                    Toners._B625,
                    Toners._B626,
                    Toners._B672,
                    Toners._B631,
                    Toners._B642,
                    Toners._B641,
                    Toners._B644,
                    Toners._B651,
                    Toners._B652,
                    Toners._B661,
                    Toners._B662,
                    Toners._B671,
                    Toners._B617,
                    Toners._B624,
                    Toners._B640,
                    Toners._B645,
                    Toners._B648,
                    Toners._B606,
                    Toners._B608,
                    Toners._B610,
                }, PhysicalModel.KubelkaMunk, Toners._B616, Toners._B610);
            // Drops B621, B626, B672, B631, B644, B652 and B661 from SOLID STANDARD and adds seven
            // codes, so both lists have 26. Unlike B650T Matt Solid, it keeps B645, B606 and B608.
            base.DefineSubset("B650 SOLID NEW", new[] {
                    Toners._B611,
                    Toners._B615,
                    Toners._B616,
                    Toners._B622,
                    Toners._B623,
                    Toners._B625,
                    Toners._B642,
                    Toners._B641,
                    Toners._B651,
                    Toners._B662,
                    Toners._B671,
                    Toners._B617,
                    Toners._B624,
                    Toners._B640,
                    Toners._B645,
                    Toners._B648,
                    Toners._B606,
                    Toners._B608,
                    Toners._B610,
                    Toners._B627,
                    Toners._B628,
                    Toners._B632,
                    Toners._B649,
                    Toners._B653,
                    Toners._B664,
                    Toners._B673,
                }, PhysicalModel.KubelkaMunk, Toners._B616, Toners._B610);

            // B607 is in every effect subset except "B650T Matt Effect". EXR is only in the ALL
            // EFFECT variants and "B650T Matt Effect".
            base.DefineSubset("B650 EFFECT STANDARD", new[] {
                        Toners._B611, 
                        Toners._B615, 
                        Toners._B616,
                        Toners._B621, 
                        Toners._B622, 
                        Toners._B623, 
                        Toners._B625,
                        Toners._B626, 
                        Toners._B672, 
                        Toners._B631, 
                        Toners._B642, 
                        Toners._B641,
                        Toners._B644, 
                        Toners._B651, 
                        Toners._B652, 
                        Toners._B661, 
                        Toners._B662,
                        Toners._B671, 
                        Toners._B607, 
                        Toners._B617, 
                        Toners._B624, 
                        Toners._B640, 
                        Toners._B645, 
                        Toners._B620, 
                        Toners._B646, 
                        Toners._B647, 
                        Toners._B663, 
                        Toners._B681M, 
                        Toners._B681P, 
                        Toners._B681R,
                        Toners._B681U, 
                        Toners._B691M, 
                        Toners._B694M, 
                        Toners._B696R,
                        Toners._B695S, 
                        Toners._B692M, 
                        Toners._B648,
                }, PhysicalModel.SaundersonKubelkaMunk, Toners._B615, Toners._B611);

            // The same as EFFECT STANDARD with B681B, B681D, B681E and EXR added, giving 41 codes
            // against 37.
            base.DefineSubset("B650 ALL EFFECT", new[] {
                        Toners._B611, 
                        Toners._B615, 
                        Toners._B616,
                        Toners._B621, 
                        Toners._B622, 
                        Toners._B623, 
                        Toners._B625,
                        Toners._B626, 
                        Toners._B672, 
                        Toners._B631, 
                        Toners._B642, 
                        Toners._B641,
                        Toners._B644, 
                        Toners._B651, 
                        Toners._B652, 
                        Toners._B661, 
                        Toners._B662,
                        Toners._B671, 
                        Toners._B607, 
                        Toners._B617, 
                        Toners._B624, 
                        Toners._B640, 
                        Toners._B645, 
                        Toners._B620, 
                        Toners._B646, 
                        Toners._B647, 
                        Toners._B663, 
                        Toners._B681B,
                        Toners._B681D, 
                        Toners._B681E, 
                        Toners._B681M, 
                        Toners._B681P,
                        Toners._B681R, 
                        Toners._B681U, 
                        Toners._B691M, 
                        Toners._B694M,
                        Toners._B696R, 
                        Toners._B695S, 
                        Toners._B692M, 
                        Toners._EXR, 
                        Toners._B648,
                }, PhysicalModel.SaundersonKubelkaMunk, Toners._B615, Toners._B611);

            // Compared with ALL EFFECT, it drops B621, B626, B672, B631, B644, B645, B652, B661
            // and B696R. It adds B627, B628, B632, B649, B653, B664, B673 and B697R, leaving 40
            // codes.
            base.DefineSubset("B650 ALL EFFECT NEW", new[] {
                    Toners._B611,
                    Toners._B615,
                    Toners._B616,
                    Toners._B622,
                    Toners._B623,
                    Toners._B625,
                    Toners._B642,
                    Toners._B641,
                    Toners._B651,
                    Toners._B662,
                    Toners._B671,
                    Toners._B607,
                    Toners._B617,
                    Toners._B624,
                    Toners._B640,
                    Toners._B620,
                    Toners._B646,
                    Toners._B647,
                    Toners._B663,
                    Toners._B681B,
                    Toners._B681D,
                    Toners._B681E,
                    Toners._B681M,
                    Toners._B681P,
                    Toners._B681R,
                    Toners._B681U,
                    Toners._B691M,
                    Toners._B694M,
                    Toners._B695S,
                    Toners._B692M,
                    Toners._EXR,
                    Toners._B648,
                    Toners._B627,
                    Toners._B628,
                    Toners._B632,
                    Toners._B649,
                    Toners._B653,
                    Toners._B664,
                    Toners._B673,
                    Toners._B697R,
                }, PhysicalModel.SaundersonKubelkaMunk, Toners._B615, Toners._B611);

            // Equals ALL EFFECT NEW without B681B, B681D, B681E and EXR, the same four codes that
            // separate EFFECT STANDARD from ALL EFFECT. That leaves 36 codes.
            base.DefineSubset("B650 EFFECT NEW", new[] {
                    Toners._B611,
                    Toners._B615,
                    Toners._B616,
                    Toners._B622,
                    Toners._B623,
                    Toners._B625,
                    Toners._B642,
                    Toners._B641,
                    Toners._B651,
                    Toners._B662,
                    Toners._B671,
                    Toners._B607,
                    Toners._B617,
                    Toners._B624,
                    Toners._B640,
                    Toners._B620,
                    Toners._B646,
                    Toners._B647,
                    Toners._B663,
                    Toners._B681M,
                    Toners._B681P,
                    Toners._B681R,
                    Toners._B681U,
                    Toners._B691M,
                    Toners._B694M,
                    Toners._B695S,
                    Toners._B692M,
                    Toners._B648,
                    Toners._B627,
                    Toners._B628,
                    Toners._B632,
                    Toners._B649,
                    Toners._B653,
                    Toners._B664,
                    Toners._B673,
                    Toners._B697R,
                }, PhysicalModel.SaundersonKubelkaMunk, Toners._B615, Toners._B611);
            // Starts from ALL EFFECT NEW, takes out B607, B681B and B697R, and adds B696R and
            // B609, giving 39 codes. It is the only SaundersonKubelkaMunk subset that holds B609.
            base.DefineSubset("B650T Matt Effect", new[] {
                    Toners._B611,
                    Toners._B615,
                    Toners._B616,
                    Toners._B622,
                    Toners._B623,
                    Toners._B625,
                    Toners._B642,
                    Toners._B641,
                    Toners._B651,
                    Toners._B662,
                    Toners._B671,
                    Toners._B617,
                    Toners._B624,
                    Toners._B640,
                    Toners._B620,
                    Toners._B646,
                    Toners._B647,
                    Toners._B663,
                    Toners._B681D,
                    Toners._B681E,
                    Toners._B681M,
                    Toners._B681P,
                    Toners._B681R,
                    Toners._B681U,
                    Toners._B691M,
                    Toners._B694M,
                    Toners._B696R,
                    Toners._B695S,
                    Toners._B692M,
                    Toners._EXR,
                    Toners._B648,
                    Toners._B627,
                    Toners._B628,
                    Toners._B632,
                    Toners._B649,
                    Toners._B653,
                    Toners._B664,
                    Toners._B673,
                    Toners._B609,
                }, PhysicalModel.SaundersonKubelkaMunk, Toners._B615, Toners._B611);
        }

        #endregion

        #region Toner IDs
        
        /// <summary>
        /// These constants are the codes used for ingredient registration and subsets. The limits
        /// tables repeat the same codes as literals, so both places must be edited together.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// B605 is registered as SolidsConverter, while B606, B607 and B608, listed right after
            /// it, are registered as TransparentConcentrate.
            /// </summary>
            internal const string _B605 = "B605"; //SolidsCoverter
            internal const string _B606 = "B606";
            internal const string _B607 = "B607";
            internal const string _B608 = "B608";

            /// <summary>
            /// B609 is registered as SolventReducibleConverter, and B60HG and B60SG beside it as
            /// SolidsConverter.
            /// </summary>
            internal const string _B609 = "B609"; //SRCoverter //new Reducer
            internal const string _B60HG = "B60HG";
            internal const string _B60SG = "B60SG";

            /// <summary>
            /// Every code in this block, from B610 to B673, is registered as TransparentIngredient.
            /// </summary>
            internal const string _B610 = "B610"; //TransparentIngredient
            internal const string _B611 = "B611";
            internal const string _B612 = "B612";
            internal const string _B615 = "B615";
            internal const string _B616 = "B616";
            internal const string _B617 = "B617";
            internal const string _B620 = "B620";
            internal const string _B621 = "B621";
            internal const string _B622 = "B622";
            internal const string _B623 = "B623";
            internal const string _B624 = "B624";
            internal const string _B625 = "B625";
            internal const string _B626 = "B626";
            internal const string _B627 = "B627";
            internal const string _B628 = "B628";
            internal const string _B631 = "B631";
            internal const string _B632 = "B632";
            internal const string _B640 = "B640";
            internal const string _B641 = "B641";
            internal const string _B642 = "B642";
            internal const string _B644 = "B644";
            internal const string _B645 = "B645";
            internal const string _B646 = "B646";
            internal const string _B647 = "B647";
            internal const string _B648 = "B648";
            internal const string _B649 = "B649";
            internal const string _B651 = "B651";
            internal const string _B652 = "B652";
            internal const string _B653 = "B653";
            internal const string _B661 = "B661";
            internal const string _B662 = "B662";
            internal const string _B663 = "B663";
            internal const string _B664 = "B664";
            internal const string _B671 = "B671";
            internal const string _B672 = "B672";
            internal const string _B673 = "B673";

            /// <summary>
            /// The B681 codes are registered as Metalic, and the B69x codes that follow as
            /// DecorativeIngredient.
            /// </summary>
            internal const string _B681B = "B681B";
            internal const string _B681D = "B681D";
            internal const string _B681E = "B681E";
            internal const string _B681M = "B681M";
            internal const string _B681P = "B681P";
            internal const string _B681R = "B681R";
            internal const string _B681U = "B681U";
            internal const string _B691M = "B691M";
            internal const string _B692M = "B692M";
            internal const string _B694M = "B694M";
            internal const string _B695S = "B695S";
            internal const string _B696R = "B696R";
            internal const string _B697R = "B697R";

            /// <summary>
            /// The E-coded constants are used only in InitializeIngredients; no subset or limits
            /// table refers to them.
            /// </summary>
            internal const string _E00 = "E00";
            internal const string _E87NA = "E87NA";
            internal const string _E87NC = "E87NC";
            internal const string _E87NG = "E87NG";
            internal const string _E87NM = "E87NM";
            internal const string _E91H = "E91H";
            internal const string _E92F = "E92F";
            internal const string _E92H = "E92H";
            internal const string _E92N = "E92N";
            internal const string _E92S = "E92S";
            internal const string _E93M = "E93M";
            internal const string _E94H = "E94H";
            internal const string _E94R = "E94R";
            internal const string _E95G = "E95G";
            internal const string _E95H = "E95H";
            internal const string _E95T = "E95T";
            internal const string _E96G = "E96G";
            internal const string _E96H = "E96H";
            internal const string _E96S = "E96S";
            internal const string _E97S = "E97S";

            /// <summary>
            /// EXR and RedAct are registered as TransparentConcentrate and F100 as
            /// SolventReducibleConverter. Of the three, only EXR is listed in a subset.
            /// </summary>
            internal const string _EXR = "EXR";
            internal const string _F100 = "F100";
            internal const string _RedAct = "RedAct";
        }

        #endregion        
    }
}

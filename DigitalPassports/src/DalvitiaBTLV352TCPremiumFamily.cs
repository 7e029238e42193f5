/*
 * Sets up one paint product family, number 1140, on the ProductFamily base for a formulation
 * engine. A static constructor loads an embedded product resource once, shifts its bytes in place,
 * and every instance gives the base constructor a DecodeContext over a stream of those shared
 * bytes. The instance constructor then registers the family's formulation settings type, passes
 * two tables of per-toner ratio bounds to SetBoundsForKM, and appends 49 two-toner combinations to
 * dont. The two overrides add or update 29 ingredient records and define two KM subsets, all keyed
 * by the string codes in the nested Toners class.
 */
using System;
using System.IO;
using System.Reflection;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products
{
    /// <summary>
    ///     Defines the ingredients, limits and subsets of a paint product family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DalvitiaBTLV352TCPremiumFamily : ProductFamily
    {
        /// <summary>
        /// Product data shared by every instance of the family, filled once by the static
        /// constructor and read through a new MemoryStream in each instance constructor.
        /// </summary>
        private static readonly byte[] ProductStream;

        #region Ctors

        /// <summary>
        /// Runs once per application domain, before the first instance is built. Any exception
        /// thrown here reaches callers as a TypeInitializationException, and the type stays
        /// unusable for the rest of the process.
        /// </summary>
        static DalvitiaBTLV352TCPremiumFamily()
        {
            // The number in the resource name matches the family number 1140 passed to the base
            // constructor. GetManifestResourceStream matches the name exactly, so renaming or
            // moving the embedded file makes it return null.
            string resourceName = "1140.product";
            // The using block disposes the resource stream once its bytes are in ProductStream.
            // Every later read goes through the byte array.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // A missing resource is reported with the family's own exception type, with false
                // and null as its remaining arguments.
                if (stream == null)
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName), false, null);

                // The array is sized to the whole resource and keeps that length after the shift
                // below.
                ProductStream = new byte[stream.Length];
                stream.Read(ProductStream, 0, ProductStream.Length);
                // The overlapping copy moves everything from offset 8 down to offset 2, which
                // drops bytes 2 to 7 and keeps bytes 0 and 1. For a 100-byte resource, bytes 8 to
                // 99 land at 2 to 93, while 94 to 99 keep their old values. A resource shorter
                // than 8 bytes gives a negative count, so Array.Copy throws here.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DalvitiaBTLV352TCPremiumFamily"/> class.
        /// </summary>
        internal DalvitiaBTLV352TCPremiumFamily()
            : base(1140, "Dalvitia BT LV352 TC Premium Family", "BT352PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            // Maps IFormulationSettings to this family's own settings class. This happens after
            // the base constructor has already received the decode context built from
            // ProductStream.
            RegisterServiceByType<IFormulationSettings, DalvitiaBTLV352TCPremiumFamilyFormulationSettings>();

            // Only ProductProfileInitializationException is handled here. Any other exception from
            // building the limits or from SetBoundsForKM ends construction unchanged.
            try
            {
                // First bounds table: both tables are ratio-limited with unknown units, and each
                // lists the same 26 ingredient codes, excluding the three B60 pastes.
                Limits _res = new Limits(Limit.RatioLimited, Units.Unknown);
                // The converter's two bounds are equal, pinning it at 0.300 in both tables. That
                // value matches the 0.3 given to B352S in InitializeIngredients.
                _res.Add(Toners._B352S, new Limit(0.300, 0.300));
                // Most toners in this table run from 0.002 to 0.800. The narrower groups are
                // called out below.
                _res.Add(Toners._B673, new Limit(0.002, 0.800));
                _res.Add(Toners._B671, new Limit(0.002, 0.800));
                _res.Add(Toners._B610, new Limit(0.002, 0.800));
                // B611, B617, B624, B640 and B645 are capped at 0.100 in this table, with a lower
                // bound of zero.
                _res.Add(Toners._B611, new Limit(0.000, 0.100));
                _res.Add(Toners._B615, new Limit(0.002, 0.800));
                _res.Add(Toners._B617, new Limit(0.000, 0.100));
                _res.Add(Toners._B616, new Limit(0.002, 0.800));
                _res.Add(Toners._B622, new Limit(0.002, 0.800));
                _res.Add(Toners._B623, new Limit(0.002, 0.800));
                _res.Add(Toners._B624, new Limit(0.000, 0.100));
                _res.Add(Toners._B625, new Limit(0.002, 0.800));
                _res.Add(Toners._B628, new Limit(0.002, 0.800));
                _res.Add(Toners._B627, new Limit(0.002, 0.800));
                _res.Add(Toners._B632, new Limit(0.002, 0.800));
                _res.Add(Toners._B640, new Limit(0.000, 0.100));
                _res.Add(Toners._B641, new Limit(0.002, 0.800));
                _res.Add(Toners._B642, new Limit(0.002, 0.800));
                _res.Add(Toners._B645, new Limit(0.000, 0.100));
                _res.Add(Toners._B649, new Limit(0.002, 0.800));
                // The matting paste has the same 0.200 to 0.700 range in both tables.
                _res.Add(Toners._B650M, new Limit(0.200, 0.700));
                _res.Add(Toners._B651, new Limit(0.002, 0.800));
                _res.Add(Toners._B653, new Limit(0.002, 0.800));
                _res.Add(Toners._B662, new Limit(0.002, 0.800));
                // B648 is the only toner in this table besides the capped five that starts at
                // zero, but it keeps the wide 0.800 upper bound.
                _res.Add(Toners._B648, new Limit(0.000, 0.800));
                _res.Add(Toners._B664, new Limit(0.002, 0.800));

                // Second bounds table: it narrows the common range to 0.010 to 0.700. The order in
                // which both tables are passed to SetBoundsForKM decides which is which, so keep
                // them in step.
                Limits _newRes = new Limits(Limit.RatioLimited, Units.Unknown);
                _newRes.Add(Toners._B352S, new Limit(0.300, 0.300));
                _newRes.Add(Toners._B673, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B671, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B610, new Limit(0.010, 0.700));
                // The five capped toners have a lower bound of 0.010 and an upper bound of 0.070
                // here. In the first table they run from 0.000 to 0.100.
                _newRes.Add(Toners._B611, new Limit(0.010, 0.070));
                _newRes.Add(Toners._B615, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B617, new Limit(0.010, 0.070));
                _newRes.Add(Toners._B616, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B622, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B623, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B624, new Limit(0.010, 0.070));
                _newRes.Add(Toners._B625, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B628, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B627, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B632, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B640, new Limit(0.010, 0.070));
                _newRes.Add(Toners._B641, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B642, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B645, new Limit(0.010, 0.070));
                _newRes.Add(Toners._B649, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B650M, new Limit(0.200, 0.700));
                _newRes.Add(Toners._B651, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B653, new Limit(0.010, 0.700));
                _newRes.Add(Toners._B662, new Limit(0.010, 0.700));
                // B648 again keeps a zero lower bound, with its upper bound lowered to 0.700 like
                // the others.
                _newRes.Add(Toners._B648, new Limit(0.000, 0.700));
                _newRes.Add(Toners._B664, new Limit(0.010, 0.700));

                // Both tables are handed over in one call. An exception before this line means
                // neither table is applied.
                SetBoundsForKM(_res, _newRes);                
            }
            catch (ProductProfileInitializationException ex)
            {
                // A non-error profile exception is swallowed, and construction goes on to the dont
                // list with whatever bounds were already set. An error is rewrapped with the
                // family number and the original as inner exception, so none of the combinations
                // below are added.
                if (ex.IsError)
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", ex.FamilyNumber), ex);
            }

            // Each entry is built by Create from exactly two toner codes and appended to the
            // base-class collection dont. The pairs run through B622 to B648 in order and combine
            // each of them with some of B649, B651, B653, B662, B664, B671 and B673.
            dont.Add(Create(new string[] {
                 Toners._B622, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B622, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B622, Toners._B664}));    
            dont.Add(Create(new string[] {
                 Toners._B622, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B623, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B623, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B623, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B623, Toners._B664}));    
            dont.Add(Create(new string[] {
                 Toners._B623, Toners._B671}));    
            dont.Add(Create(new string[] {
                 Toners._B624, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B624, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B624, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B624, Toners._B664}));    
            dont.Add(Create(new string[] {
                 Toners._B624, Toners._B671}));    
            dont.Add(Create(new string[] {
                 Toners._B625, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B625, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B625, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B625, Toners._B664}));    
            dont.Add(Create(new string[] {
                 Toners._B627, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B627, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B627, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B627, Toners._B664}));    
            // B628 is the only code paired with B649. Its other pairs, with B651 and B653, stop
            // short of the B662 and B664 pairings most codes before it have.
            dont.Add(Create(new string[] {
                 Toners._B628, Toners._B649}));    
            dont.Add(Create(new string[] {
                 Toners._B628, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B628, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B632, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B632, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B632, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B632, Toners._B664}));    
            dont.Add(Create(new string[] {
                 Toners._B632, Toners._B671}));    
            dont.Add(Create(new string[] {
                 Toners._B640, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B640, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B640, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B640, Toners._B664}));    
            dont.Add(Create(new string[] {
                 Toners._B640, Toners._B671}));    
            dont.Add(Create(new string[] {
                 Toners._B641, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B641, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B641, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B641, Toners._B664}));    
            dont.Add(Create(new string[] {
                 Toners._B641, Toners._B671}));    
            dont.Add(Create(new string[] {
                 Toners._B642, Toners._B651}));    
            dont.Add(Create(new string[] {
                 Toners._B642, Toners._B653}));    
            dont.Add(Create(new string[] {
                 Toners._B642, Toners._B662}));    
            dont.Add(Create(new string[] {
                 Toners._B642, Toners._B664}));    
            dont.Add(Create(new string[] {
                 Toners._B642, Toners._B671}));    
            // B645 and B648 are paired only with B671 and B673. They have no pairs with the green
            // or blue codes.
            dont.Add(Create(new string[] {
                 Toners._B645, Toners._B671}));    
            dont.Add(Create(new string[] {
                 Toners._B645, Toners._B673}));    
            dont.Add(Create(new string[] {
                 Toners._B648, Toners._B671}));    
            dont.Add(Create(new string[] {
                 Toners._B648, Toners._B673}));    
        }

        #endregion

        /// Apply the changes in the product profile version present here
        protected override void InitializeIngredients()
        {
            // The three structure pastes are added rather than updated, and they appear in neither
            // bounds table nor either subset. They share the DispersionLV type with the matting
            // paste, and their integer identifiers, 5059 to 5069, sit apart from the 7xxx range
            // used below.
            AddIngredient(Toners._B60S, new IngredientInfo(IngredientType.DispersionLV, 0.931, ColorGroup.Neutral, Availability.Active, 5059, false, 0.000, 0, 0.000, 0.000, 0.800, "Structure Paste Fine"));
            AddIngredient(Toners._B60M, new IngredientInfo(IngredientType.DispersionLV, 0.938, ColorGroup.Neutral, Availability.Active, 5064, false, 0.000, 0, 0.000, 0.000, 0.800, "Structure Paste Medium"));
            AddIngredient(Toners._B60C, new IngredientInfo(IngredientType.DispersionLV, 0.968, ColorGroup.Neutral, Availability.Active, 5069, false, 0.000, 0, 0.000, 0.000, 0.800, "Structure Paste Coarse"));
            // The remaining 26 records are updates, one for each code in the bounds tables, with
            // integer identifiers rising from 7219 to 7275. Every toner here uses 0 or 0.0 for the
            // fifth to ninth arguments and false for the boolean. The last number is either 1.0 or
            // 1.35.
            UpdateIngredient(Toners._B611, new IngredientInfo(IngredientType.Toner, 1.25000000, ColorGroup.White, Availability.Active, 7219, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "White"));
            UpdateIngredient(Toners._B615, new IngredientInfo(IngredientType.Toner, 1.04000000, ColorGroup.Black, Availability.Active, 7220, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Deep black"));
            UpdateIngredient(Toners._B616, new IngredientInfo(IngredientType.Toner, 1.02900000, ColorGroup.Black, Availability.Active, 7221, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Mixing black"));
            UpdateIngredient(Toners._B622, new IngredientInfo(IngredientType.Toner, 1.05400000, ColorGroup.OrangeRed, Availability.Active, 7223, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Brilliant red orange"));
            UpdateIngredient(Toners._B623, new IngredientInfo(IngredientType.Toner, 1.28700000, ColorGroup.OrangeRed, Availability.Active, 7224, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Red oxide"));
            UpdateIngredient(Toners._B625, new IngredientInfo(IngredientType.Toner, 1.07400000, ColorGroup.OrangeRed, Availability.Active, 7225, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Brilliant red"));
            UpdateIngredient(Toners._B642, new IngredientInfo(IngredientType.Toner, 1.25500000, ColorGroup.Yellow, Availability.Active, 7229, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Bright yellow oxide"));
            UpdateIngredient(Toners._B641, new IngredientInfo(IngredientType.Toner, 1.15800000, ColorGroup.Yellow, Availability.Active, 7230, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Orange yellow"));
            // B651, B653, B662 and B664 have no color group. They are also the codes most often
            // paired in the constructor's dont list.
            UpdateIngredient(Toners._B651, new IngredientInfo(IngredientType.Toner, 1.07900000, ColorGroup.NoColorGroup, Availability.Active, 7232, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Green transparent"));
            UpdateIngredient(Toners._B662, new IngredientInfo(IngredientType.Toner, 1.06200000, ColorGroup.NoColorGroup, Availability.Active, 7235, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Bright blue transparent"));
            UpdateIngredient(Toners._B671, new IngredientInfo(IngredientType.Toner, 1.02700000, ColorGroup.Purple, Availability.Active, 7236, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Violet blue transparent"));
            UpdateIngredient(Toners._B617, new IngredientInfo(IngredientType.Toner, 1.01000000, ColorGroup.Black, Availability.Active, 7238, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Mixing black transparent"));
            UpdateIngredient(Toners._B624, new IngredientInfo(IngredientType.Toner, 1.05000000, ColorGroup.OrangeRed, Availability.Active, 7239, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Red oxide transparent"));
            UpdateIngredient(Toners._B640, new IngredientInfo(IngredientType.Toner, 1.04500000, ColorGroup.Yellow, Availability.Active, 7240, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Bright yellow oxide transparent"));
            UpdateIngredient(Toners._B645, new IngredientInfo(IngredientType.Toner, 1.05800000, ColorGroup.Yellow, Availability.Active, 7241, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Bright yellow transparent"));
            UpdateIngredient(Toners._B648, new IngredientInfo(IngredientType.Toner, 1.11900000, ColorGroup.Yellow, Availability.Active, 7259, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Light Yellow"));
            UpdateIngredient(Toners._B610, new IngredientInfo(IngredientType.Toner, 1.79700000, ColorGroup.White, Availability.Active, 7263, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "High strenght white"));
            UpdateIngredient(Toners._B627, new IngredientInfo(IngredientType.Toner, 1.07200000, ColorGroup.OrangeRed, Availability.Active, 7264, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Red maroon transparent"));
            UpdateIngredient(Toners._B628, new IngredientInfo(IngredientType.Toner, 1.05500000, ColorGroup.Purple, Availability.Active, 7265, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Violet red transparent"));
            UpdateIngredient(Toners._B632, new IngredientInfo(IngredientType.Toner, 1.11600000, ColorGroup.OrangeRed, Availability.Active, 7266, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Dark orange"));
            UpdateIngredient(Toners._B649, new IngredientInfo(IngredientType.Toner, 1.45500000, ColorGroup.Yellow, Availability.Active, 7267, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Bright yellow"));
            UpdateIngredient(Toners._B653, new IngredientInfo(IngredientType.Toner, 1.05600000, ColorGroup.NoColorGroup, Availability.Active, 7268, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Dark green transparent"));
            UpdateIngredient(Toners._B664, new IngredientInfo(IngredientType.Toner, 1.05600000, ColorGroup.NoColorGroup, Availability.Active, 7269, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.0000000000, "Blue transparent"));
            UpdateIngredient(Toners._B673, new IngredientInfo(IngredientType.Toner, 1.05200000, ColorGroup.Purple, Availability.Active, 7270, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 1.3500000000, "Bright maroon transparent"));
            // The matting paste is a dispersion, not a toner, and ends with 0.8, the same final
            // value as the structure pastes and the converter.
            UpdateIngredient(Toners._B650M, new IngredientInfo(IngredientType.DispersionLV, 1.03200000, ColorGroup.Neutral, Availability.Active, 7274, false, 0.0000000, 0, 0.0000000000, 0.0000000000, 0.8000000000, "Matting Paste"));
            // The converter is the only record with a nonzero ninth argument, 0.3, equal to its
            // pinned bound in both bounds tables. It is also the only one typed Converter.
            UpdateIngredient(Toners._B352S, new IngredientInfo(IngredientType.Converter, 1.03500000, ColorGroup.Neutral, Availability.Active, 7275, false, 0.0000000, 0, 0.3000000000, 0.0000000000, 0.8000000000, "Converter"));
        }

        /// Apply the changes in the product profile version present here
        protected override void InitializeSubsets()
        {
            // This subset holds the converter and 24 toners, every bounded code except the matting
            // paste. B616 and B610 are passed as the two trailing arguments of both subsets.
            DefineSubset("B352 KM", new string[] {
                        Toners._B352S, Toners._B610, Toners._B611, Toners._B615, Toners._B616,
                        Toners._B617, Toners._B622, Toners._B623, Toners._B624, Toners._B625,
                        Toners._B627, Toners._B628, Toners._B632, Toners._B640, Toners._B641,
                        Toners._B642, Toners._B645, Toners._B648, Toners._B649, Toners._B651,
                        Toners._B653, Toners._B662, Toners._B664, Toners._B671, Toners._B673}, PhysicalModel.KM, Toners._B616, Toners._B610);

            // This subset is the previous list with the matting paste B650M added, 26 codes in
            // all, and otherwise uses the same model and trailing arguments.
            DefineSubset("B352 Matt", new string[] {
                        Toners._B352S, Toners._B610, Toners._B611, Toners._B615, Toners._B616,
                        Toners._B617, Toners._B622, Toners._B623, Toners._B624, Toners._B625,
                        Toners._B627, Toners._B628, Toners._B632, Toners._B640, Toners._B641,
                        Toners._B642, Toners._B645, Toners._B648, Toners._B649, Toners._B650M,
                        Toners._B651, Toners._B653, Toners._B662, Toners._B664, Toners._B671,
                        Toners._B673 }, PhysicalModel.KM, Toners._B616, Toners._B610);
        }
        #region Helper Classes

        /// <summary>
        /// Holds every code used in this family: 26 bounded codes plus the three B60 pastes. Each
        /// constant's value is its name without the leading underscore, so a typo in a value
        /// silently splits one ingredient into two keys.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The converter code. It is listed first in both subsets and both bounds tables.
            /// </summary>
            internal const string _B352S = "B352S";
            internal const string _B60C = "B60C";
            internal const string _B60M = "B60M";
            internal const string _B60S = "B60S";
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
            internal const string _B650M = "B650M";
            internal const string _B651 = "B651";
            internal const string _B653 = "B653";
            internal const string _B662 = "B662";
            internal const string _B664 = "B664";
            internal const string _B671 = "B671";
            internal const string _B673 = "B673";

        }

        #endregion


    }

}

/*
 * Describes the single product of family 1212: its number 212, its ingredient table and its
 * conversion factors. It also registers its formulation settings type as the ISettings service.
 * The ZENBEZAProduct base calls the two initializer overrides, and both key their entries on the
 * string constants in Toners. Extension methods register the family factory with a
 * ColorProductProfileAgent and fetch the typed factory and product back by number. Those fetch
 * methods use as casts, so they give null when the object found has another type.
 */
using System;
using System.Linq;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

using ISettings = JALRILIX.Common.Engines.IFormulationSettings;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Aerodur500027343 : ZENBEZAProduct
    {
        /// <summary>
        /// The number 212 must match the GetDerivedProduct(212) lookup in GetAerodur500027343, or
        /// that method's cast yields null.
        /// </summary>
        internal Aerodur500027343() : base(212, "Aerodur 5000 27343", "5000")
        {
            // Requests for ISettings resolve to Aerodur500027343FormulationSettings, whose binder
            // name K661 matches Toners._K661 below.
            RegisterServiceByType<ISettings, Aerodur500027343FormulationSettings>();
        }

		/// <summary>
		/// It is the only product the family factory lists, so it is reported as the family's
		/// primary derived product.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return true; }
		}
		
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2010, 5, 12); }
		}

        /// <summary>
        /// Each call adds one toner keyed by a Toners constant, 24 in all. The integer after the
        /// availability cast rises in table order from 1 to 33, with gaps; the final row breaks
        /// this sequence.
        /// </summary>
        protected sealed override void InitializeIngredients()
        {
            // Every colour toner row uses the same ingredient type cast; only the Blank and Binder
            // rows further down use other type values.
            this.AddIngredient(Toners._40_4, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.761,(SELROTEC.DDC.Fractal.ColorGroup)164,(SELROTEC.DDC.Fractal.Availability)1,1,false,0.0,(uint)0.0,0.0,0.0,0.0,"White"));
            this.AddIngredient(Toners._40_13, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.321,(SELROTEC.DDC.Fractal.ColorGroup)35,(SELROTEC.DDC.Fractal.Availability)1,2,false,0.0,(uint)0.0,0.0,0.0,0.0,"Lamp Black"));
            this.AddIngredient(Toners._40_14, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.33,(SELROTEC.DDC.Fractal.ColorGroup)35,(SELROTEC.DDC.Fractal.Availability)1,3,false,0.0,(uint)0.0,0.0,0.0,0.0,"Carbon Black"));
            this.AddIngredient(Toners._40_21, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.329,(SELROTEC.DDC.Fractal.ColorGroup)107,(SELROTEC.DDC.Fractal.Availability)1,4,false,0.0,(uint)0.0,0.0,0.0,0.0,"Yellow Shade Violet"));
            this.AddIngredient(Toners._40_22, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.306,(SELROTEC.DDC.Fractal.ColorGroup)37,(SELROTEC.DDC.Fractal.Availability)1,5,false,0.0,(uint)0.0,0.0,0.0,0.0,"Blue"));
            this.AddIngredient(Toners._40_27, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.308,(SELROTEC.DDC.Fractal.ColorGroup)37,(SELROTEC.DDC.Fractal.Availability)1,6,false,0.0,(uint)0.0,0.0,0.0,0.0,"Blue"));
            this.AddIngredient(Toners._40_28, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.272,(SELROTEC.DDC.Fractal.ColorGroup)37,(SELROTEC.DDC.Fractal.Availability)1,7,false,0.0,(uint)0.0,0.0,0.0,0.0,"Blue"));
            this.AddIngredient(Toners._40_30, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.301,(SELROTEC.DDC.Fractal.ColorGroup)141,(SELROTEC.DDC.Fractal.Availability)1,8,false,0.0,(uint)0.0,0.0,0.0,0.0,"Red"));
            this.AddIngredient(Toners._40_33, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.19,(SELROTEC.DDC.Fractal.ColorGroup)141,(SELROTEC.DDC.Fractal.Availability)1,10,false,0.0,(uint)0.0,0.0,0.0,0.0,"Red"));
            this.AddIngredient(Toners._40_41, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.566,(SELROTEC.DDC.Fractal.ColorGroup)166,(SELROTEC.DDC.Fractal.Availability)1,12,false,0.0,(uint)0.0,0.0,0.0,0.0,"Yellow"));
            this.AddIngredient(Toners._40_44, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.698,(SELROTEC.DDC.Fractal.ColorGroup)166,(SELROTEC.DDC.Fractal.Availability)1,13,false,0.0,(uint)0.0,0.0,0.0,0.0,"Yellow"));
            this.AddIngredient(Toners._40_45, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.248,(SELROTEC.DDC.Fractal.ColorGroup)166,(SELROTEC.DDC.Fractal.Availability)1,14,false,0.0,(uint)0.0,0.0,0.0,0.0,"Yellow"));
            this.AddIngredient(Toners._40_48, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.234,(SELROTEC.DDC.Fractal.ColorGroup)166,(SELROTEC.DDC.Fractal.Availability)1,15,false,0.0,(uint)0.0,0.0,0.0,0.0,"Yellow"));
            this.AddIngredient(Toners._40_55, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.353,(SELROTEC.DDC.Fractal.ColorGroup)79,(SELROTEC.DDC.Fractal.Availability)1,17,false,0.0,(uint)0.0,0.0,0.0,0.0,"Green"));
            this.AddIngredient(Toners._40_56, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.321,(SELROTEC.DDC.Fractal.ColorGroup)79,(SELROTEC.DDC.Fractal.Availability)1,18,false,0.0,(uint)0.0,0.0,0.0,0.0,"Green"));
            this.AddIngredient(Toners._40_61, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.162,(SELROTEC.DDC.Fractal.ColorGroup)141,(SELROTEC.DDC.Fractal.Availability)1,20,false,0.0,(uint)0.0,0.0,0.0,0.0,"Orange"));
            this.AddIngredient(Toners._40_65, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.226,(SELROTEC.DDC.Fractal.ColorGroup)141,(SELROTEC.DDC.Fractal.Availability)1,22,false,0.0,(uint)0.0,0.0,0.0,0.0,"Orange"));
            this.AddIngredient(Toners._40_67, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.265,(SELROTEC.DDC.Fractal.ColorGroup)141,(SELROTEC.DDC.Fractal.Availability)1,23,false,0.0,(uint)0.0,0.0,0.0,0.0,"Orange"));
            this.AddIngredient(Toners._40_202, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.327,(SELROTEC.DDC.Fractal.ColorGroup)107,(SELROTEC.DDC.Fractal.Availability)1,25,false,0.0,(uint)0.0,0.0,0.0,0.0,"Violet"));
            this.AddIngredient(Toners._40_306, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.758,(SELROTEC.DDC.Fractal.ColorGroup)141,(SELROTEC.DDC.Fractal.Availability)1,28,false,0.0,(uint)0.0,0.0,0.0,0.0,"Red"));
            this.AddIngredient(Toners._40_307, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.291,(SELROTEC.DDC.Fractal.ColorGroup)107,(SELROTEC.DDC.Fractal.Availability)1,29,false,0.0,(uint)0.0,0.0,0.0,0.0,"Magenta"));
            // This row, labelled Blank, takes an ingredient type value that no other row uses.
            this.AddIngredient(Toners._40_1, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)1048576,1.344,(SELROTEC.DDC.Fractal.ColorGroup)1,(SELROTEC.DDC.Fractal.Availability)1,32,false,0.0,(uint)0.0,0.0,0.0,0.0,"Blank"));
            // K661 is the ingredient named by BinderIngredient in the formulation settings, and it
            // is the only row with this type value.
            this.AddIngredient(Toners._K661, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)1,1.042,(SELROTEC.DDC.Fractal.ColorGroup)1,(SELROTEC.DDC.Fractal.Availability)1,33,false,0.0,(uint)0.0,0.0,0.0,0.0,"Binder"));
            // _40_15 is the only row whose last numeric argument is 1.0 rather than 0.0. It is
            // also the one ingredient that gets no conversion factor in
            // InitializeConversionFactors.
            this.AddIngredient(Toners._40_15, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)2,1.306,(SELROTEC.DDC.Fractal.ColorGroup)35,(SELROTEC.DDC.Fractal.Availability)1,41696,false,0.0,(uint)0.0,0.0,0.0,1.0,"Lamp Black"));
        }

        /// <summary>
        /// Each of the other 23 ingredients gets a factor of 1.0 mapping it to itself.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The calls sit in an array initializer, so all of them run before Contains inspects
            // the results. If any single call returns false, the method throws only after every
            // factor has been attempted.
            if (new bool[] {
					this.AddConversionFactor(Toners._40_1, Toners._40_1, 1.0),
					this.AddConversionFactor(Toners._40_13, Toners._40_13, 1.0),
					this.AddConversionFactor(Toners._40_14, Toners._40_14, 1.0),
					this.AddConversionFactor(Toners._40_202, Toners._40_202, 1.0),
					this.AddConversionFactor(Toners._40_21, Toners._40_21, 1.0),
					this.AddConversionFactor(Toners._40_22, Toners._40_22, 1.0),
					this.AddConversionFactor(Toners._40_27, Toners._40_27, 1.0),
					this.AddConversionFactor(Toners._40_28, Toners._40_28, 1.0),
					this.AddConversionFactor(Toners._40_30, Toners._40_30, 1.0),
					this.AddConversionFactor(Toners._40_306, Toners._40_306, 1.0),
					this.AddConversionFactor(Toners._40_307, Toners._40_307, 1.0),
					this.AddConversionFactor(Toners._40_33, Toners._40_33, 1.0),
					this.AddConversionFactor(Toners._40_4, Toners._40_4, 1.0),
					this.AddConversionFactor(Toners._40_41, Toners._40_41, 1.0),
					this.AddConversionFactor(Toners._40_44, Toners._40_44, 1.0),
					this.AddConversionFactor(Toners._40_45, Toners._40_45, 1.0),
					this.AddConversionFactor(Toners._40_48, Toners._40_48, 1.0),
					this.AddConversionFactor(Toners._40_55, Toners._40_55, 1.0),
					this.AddConversionFactor(Toners._40_56, Toners._40_56, 1.0),
					this.AddConversionFactor(Toners._40_61, Toners._40_61, 1.0),
					this.AddConversionFactor(Toners._40_65, Toners._40_65, 1.0),
					this.AddConversionFactor(Toners._40_67, Toners._40_67, 1.0),
					this.AddConversionFactor(Toners._K661, Toners._K661, 1.0) }.Contains(false))
            {
                // The exception is thrown as a plain System.Exception, so a handler must catch
                // Exception itself to intercept it.
                throw (new Exception("Duplicate conversion factor found."));
            }
        }

        /// <summary>
        /// String keys shared by InitializeIngredients and InitializeConversionFactors; changing a
        /// value here changes the key in both tables at once.
        /// </summary>
        internal static class Toners
        {
            internal const string _40_1 = "40-1";
            internal const string _40_13 = "40-13";
            internal const string _40_14 = "40-14";
            internal const string _40_15 = "40-15";
            internal const string _40_202 = "40-202";
            internal const string _40_21 = "40-21";
            internal const string _40_22 = "40-22";
            internal const string _40_27 = "40-27";
            internal const string _40_28 = "40-28";
            internal const string _40_30 = "40-30";
            internal const string _40_306 = "40-306";
            internal const string _40_307 = "40-307";
            internal const string _40_33 = "40-33";
            internal const string _40_4 = "40-4";
            internal const string _40_41 = "40-41";
            internal const string _40_44 = "40-44";
            internal const string _40_45 = "40-45";
            internal const string _40_48 = "40-48";
            internal const string _40_55 = "40-55";
            internal const string _40_56 = "40-56";
            internal const string _40_61 = "40-61";
            internal const string _40_65 = "40-65";
            internal const string _40_67 = "40-67";
			/// <summary>
			/// The formulation settings write the same text separately as BinderIngredient, so a
			/// change to one string must be copied to the other.
			/// </summary>
			internal const string _K661 = "K661";
        }
    }

    #region product/family factory extension methods

    [System.Runtime.InteropServices.ComVisible(false)]
    public static partial class Aerodur500027343FamilyFactoryExtension
    {
        /// <summary>
        /// The as cast yields null when the object returned for number 212 is not an
        /// Aerodur500027343.
        /// </summary>
        public static Aerodur500027343 GetAerodur500027343(this Aerodur500027343FamilyFactory factory)
        {
            return (factory.GetDerivedProduct(212) as Aerodur500027343);
        }

        // the following static method extends ColorProductProfileAgent to add Aerodur500027343FamilyFactory registration
        public static void RegisterAerodur500027343FamilyFactory(this ColorProductProfileAgent agent)
        {
			// The number and name repeat the values in the factory's attribute and in its Name and
			// Number properties.
			var metadata = new ColorProductProfileFactoryMetadata(1212, "Aerodur 5000 27343 Family");
            // CreateFactory is passed as a method group, so the agent receives a way to build
            // factories rather than a built factory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(metadata, Aerodur500027343FamilyFactory.CreateFactory);
        }

        // the following static method extends ICPPFactoryAgent to add Aerodur500027343FamilyFactory specific method
        public static Aerodur500027343FamilyFactory GetAerodur500027343FamilyFactory(this ICPPFactoryAgent agent)
        {
			// The lookup uses 1212, the same number given at registration; the as cast gives null
			// if the entry found is not this factory type.
			return agent.GetProfileFactory(1212) as Aerodur500027343FamilyFactory;
        }
    }

    #endregion
}
